using System;
using System.Windows.Forms;

namespace garlevikTransPanel
{
    /// <summary>
    /// A transparent panel laid over the order form: it paints no background, so the controls
    /// below stay visible, and while it is visible it lies on top and takes the mouse from them.
    /// </summary>
    public class garlevikTransPanel : Panel
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
                return cp;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) BringToFront();
        }
    }
}
