using System;
using System.IO;
using System.Windows.Forms;

namespace TalmeTor
{
  public partial class frmAgb : Form
  {
    // the text file beside the program that the window shows
    protected string textFile = "agb.txt";

    //*** Constructor of the Class
    public frmAgb()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmAgb_Load( object sender, EventArgs e )
    {
      txtAgb.Lines = File.ReadAllLines( asModule.mainPath + "\\" + textFile );
      txtAgb.Select( 0, 0 );
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
