using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// The start window: the program's name and each start step with its progress. frmMain
    /// moves it on while it starts and hides it in its Load.
    /// </summary>
    public class SplashScreen : Form
    {
        private readonly Label lblStatus = new Label();
        private readonly ProgressBar progress = new ProgressBar();

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 160);
            BackColor = Color.White;
            ShowInTaskbar = false;

            Label lblTitle = new Label();
            lblTitle.Text = "ALTADEX Versandsoftware";
            lblTitle.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblTitle.ForeColor = Color.FromArgb(0, 0, 64);
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.SetBounds(10, 20, 380, 35);

            Label lblVersion = new Label();
            lblVersion.Text = "Ver.  " + Application.ProductVersion;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.SetBounds(10, 55, 380, 20);

            lblStatus.SetBounds(20, 95, 360, 20);
            progress.SetBounds(20, 120, 360, 18);

            Controls.AddRange(new Control[] { lblTitle, lblVersion, lblStatus, progress });
        }

        /// <summary>
        /// Shows the step's text and the share done (0 to 1), painted at once since the start
        /// runs before the message loop.
        /// </summary>
        public void SetProgress(string text, double fraction)
        {
            lblStatus.Text = text;
            progress.Value = (int)(fraction * 100);
            Refresh();
            Application.DoEvents();
        }
    }
}
