using System;
using System.Windows.Forms;

namespace TalmeTor
{
    /// <summary>
    /// Shows a PDF (an order, a sent order, a help page) in the PDF viewer. The caller sets
    /// titlePreview, fileNamePreview, and OrderPreview or previewOrderFound before it opens the form.
    /// </summary>
    public partial class frmPreview : Form
    {
        public frmPreview()
        {
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e)
        {
            this.Text = asModule.titlePreview;
            if (asModule.OrderPreview)
            {
                axAcroPDF1.LoadFile(asModule.fileNamePreview);
                asModule.OrderPreview = false; //*** only One PDF Viewer ***
            }
            else if (!asModule.previewOrderFound)
            {
                axAcroPDF1.Visible = false;
                lblNotFound.Text = "Die Datei wurde nicht gefunden:\n\n" + asModule.fileNamePreview;
                lblNotFound.Visible = true;
            }
        }
    }
}
