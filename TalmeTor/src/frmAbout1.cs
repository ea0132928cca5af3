/*
 * Shows the program's name and version in a small dialog that the OK button closes.
 */
using System;
using System.Windows.Forms;

namespace TalmeTor
{
  public partial class frmAbout1 : Form
  {
    //*** Constructor of the Class
    public frmAbout1()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmAbout1_Load( object sender, EventArgs e )
    {
      lblProduct.Text = Application.ProductName;
      lblVersion.Text = "Version " + Application.ProductVersion;
    }

    private void btnOk_Click( object sender, EventArgs e )
    {
      // Enter and Escape reach this handler too, because OK is the dialog's accept and cancel
      // button.
      this.Close();
    }
  }
}
