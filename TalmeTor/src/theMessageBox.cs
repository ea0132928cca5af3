/*
 * Builds a modal dialog of the given outer size with an icon, a text label and either an OK button
 * or Yes/No buttons, then shows it and returns the DialogResult of the button used. The
 * constructor places every control from ClientSize, which follows from the Size set first, so that
 * assignment must stay ahead of the layout. Show makes, runs and disposes one box per call.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalmeTor
{
    /// <summary>
    /// The message box of every form, in the size the caller gives. It is centred on the screen
    /// while asModule.messageScreenCenter is set, else on the form in front.
    /// </summary>
    public class theMessageBox : Form
    {
        public enum CYButtons { OK, YesNo }
        public enum CYIcon { Information, Question }

        private theMessageBox(int width, int height, string text, string caption, CYButtons buttons, CYIcon icon)
        {
            Text = caption;
            Size = new Size(width, height);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            PictureBox pic = new PictureBox();
            pic.Image = (icon == CYIcon.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap();
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            pic.Location = new Point(12, 12);
            Controls.Add(pic);

            Label lbl = new Label();
            lbl.Text = text;
            lbl.Location = new Point(56, 12);
            // The label fills the client area right of the icon column (56 plus an 8-pixel right
            // margin, so width minus 64) and stops 52 pixels above the bottom, clear of the button
            // row.
            lbl.Size = new Size(ClientSize.Width - 64, ClientSize.Height - 52);
            lbl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(lbl);

            if (buttons == CYButtons.YesNo)
            {
                // Yes ends 5 pixels left of the centre and No starts 5 pixels right of it; with a
                // client width of 300, Yes spans 70 to 145 and No spans 155 to 230.
                AcceptButton = AddButton("Ja", DialogResult.Yes, ClientSize.Width / 2 - 80);
                CancelButton = AddButton("Nein", DialogResult.No, ClientSize.Width / 2 + 5);
            }
            else
            {
                AcceptButton = AddButton("OK", DialogResult.OK, (ClientSize.Width - 75) / 2);
                // With only one button, Esc also clicks OK, so the box returns DialogResult.OK.
                CancelButton = (IButtonControl)AcceptButton;
            }

            if (asModule.messageScreenCenter || Form.ActiveForm == null)
                StartPosition = FormStartPosition.CenterScreen;
            else
            {
                Rectangle owner = Form.ActiveForm.Bounds;
                StartPosition = FormStartPosition.Manual;
                Location = new Point(owner.X + (owner.Width - width) / 2, owner.Y + (owner.Height - height) / 2);
            }
        }

        private Button AddButton(string caption, DialogResult result, int x)
        {
            Button btn = new Button();
            btn.Text = caption;
            btn.DialogResult = result;
            btn.Size = new Size(75, 23);
            btn.Location = new Point(x, ClientSize.Height - 33);
            Controls.Add(btn);
            return btn;
        }

        public static DialogResult Show(int width, int height, string text, string caption, CYButtons buttons, CYIcon icon)
        {
            using (theMessageBox box = new theMessageBox(width, height, text, caption, buttons, icon))
            {
                return box.ShowDialog();
            }
        }
    }
}
