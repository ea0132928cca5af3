using System;
using System.Drawing;
using System.Windows.Forms;

namespace garlevikTransPanel
{
    /// <summary>
    /// A transparent panel laid over the order form: while it is visible, mouse clicks and typed
    /// characters for the controls of its parent inside its area are dropped, so the form takes
    /// no input there. It
    /// keeps behind its siblings and paints only the parent's background, so the controls stay
    /// to be seen (a window on top of them cannot show them through on every system).
    /// </summary>
    public class garlevikTransPanel : Panel, IMessageFilter
    {
        public garlevikTransPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Application.AddMessageFilter(this);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            SendToBack();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            SendToBack();
        }

        /// <summary>
        /// Drops the mouse buttons and wheel (WM_LBUTTONDOWN .. WM_MOUSEHWHEEL) aimed at a control
        /// of the parent while the pointer is inside this panel, and the characters (WM_CHAR)
        /// typed into a control of the parent that lies inside it.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            bool mouse = m.Msg >= 0x201 && m.Msg <= 0x20E;
            if ((!mouse && m.Msg != 0x102) || !Visible || Parent == null)
                return false;
            Control target = Control.FromHandle(m.HWnd);
            if (target == null || !Parent.Contains(target))
                return false;
            Rectangle area = RectangleToScreen(ClientRectangle);
            return mouse ? area.Contains(Control.MousePosition) : area.Contains(target.RectangleToScreen(target.ClientRectangle));
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }
}
