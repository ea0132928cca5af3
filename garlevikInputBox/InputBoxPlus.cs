/*
 * Builds a fixed dialog at run time, runs it modally and reads the checked radio button and the
 * text box before the form is disposed. The two public methods differ only in how many options
 * they pass. All layout below the prompt hangs off y, the top of the radio row, so a prompt that
 * wraps onto more lines moves the radios, text box and buttons down, and the form grows to match.
 */
using System.Drawing;
using System.Windows.Forms;

namespace garlevikInputBox
{
    /// <summary>
    /// An input box with a choice of options: the prompt, one radio button per option (the first
    /// one chosen) and a text box. The answer is { "option1".."option3", text }, the text
    /// "canceled" when the box is left with the cancel button or closed.
    /// </summary>
    public static class InputBoxPlus
    {
        public static string[] Show(string title, string okText, string cancelText, string prompt, string option1, string option2)
        {
            return ShowBox(title, okText, cancelText, prompt, new string[] { option1, option2 });
        }

        public static string[] Show2(string title, string okText, string cancelText, string prompt, string option1, string option2, string option3)
        {
            return ShowBox(title, okText, cancelText, prompt, new string[] { option1, option2, option3 });
        }

        private static string[] ShowBox(string title, string okText, string cancelText, string prompt, string[] options)
        {
            using (Form frm = new Form())
            {
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterScreen;

                Label lbl = new Label();
                lbl.Text = prompt;
                // A height of 0 with WordBreak measures the prompt wrapped to the label's
                // 400-pixel width; 6 pixels are added as a margin.
                Size textSize = TextRenderer.MeasureText(prompt, lbl.Font, new Size(400, 0), TextFormatFlags.WordBreak);
                lbl.SetBounds(12, 12, 400, textSize.Height + 6);
                frm.Controls.Add(lbl);

                int y = lbl.Bottom + 8;
                RadioButton[] radios = new RadioButton[options.Length];
                for (int i = 0; i < options.Length; i++)
                {
                    radios[i] = new RadioButton();
                    radios[i].Text = options[i];
                    // The radios sit 130 pixels apart, at x 12, 142 and 272; the third ends at
                    // 397, inside the 424-pixel client width.
                    radios[i].SetBounds(12 + i * 130, y, 125, 22);
                    frm.Controls.Add(radios[i]);
                }
                // All radios share the form as their container, so they form one group, and this
                // check gives the group a chosen option from the start.
                radios[0].Checked = true;

                TextBox txt = new TextBox();
                txt.SetBounds(12, y + 30, 400, 22);
                frm.Controls.Add(txt);

                Button btnOk = new Button();
                btnOk.Text = okText;
                btnOk.DialogResult = DialogResult.OK;
                btnOk.SetBounds(232, y + 64, 85, 25);
                Button btnCancel = new Button();
                btnCancel.Text = cancelText;
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(327, y + 64, 85, 25);
                frm.Controls.Add(btnOk);
                frm.Controls.Add(btnCancel);
                frm.AcceptButton = btnOk;
                frm.CancelButton = btnCancel;
                // The width is a 12-pixel margin, plus the 400-pixel text box, plus 12 more; the
                // height is the bottom of the buttons at y + 89, plus 12.
                frm.ClientSize = new Size(424, y + 101);
                frm.Shown += delegate { txt.Focus(); };

                DialogResult result = frm.ShowDialog();
                string option = "option1";
                for (int i = 0; i < radios.Length; i++)
                    if (radios[i].Checked) option = "option" + (i + 1);
                return new string[] { option, result == DialogResult.OK ? txt.Text : "canceled" };
            }
        }
    }
}
