// Stand-in for AxAcroPDFLib.AxAcroPDF, the Adobe Reader ActiveX viewer that frmPreview hosts.
// No PDF renderer is rebuilt here: the control loads the file and shows which file it holds
// (its path and number of pages).
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : UserControl
    {
        readonly Label lblFile = new Label();

        public AxAcroPDF()
        {
            lblFile.Dock = DockStyle.Fill;
            lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(lblFile);
        }

        public bool LoadFile(string fileName)
        {
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(fileName);
            lblFile.Text = fileName + "\n\n" + reader.NumberOfPages + " Seite(n)";
            reader.Close();
            return true;
        }
    }
}
