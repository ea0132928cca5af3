using System;
using System.IO;
using System.Windows.Forms;

namespace TalmeTor
{
  public partial class frmAgb : Form
  {
    //*** Constructor of the Class
    public frmAgb()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmAgb_Load( object sender, EventArgs e )
    {
      // The text ships as agb.txt beside the program.
      txtAgb.Lines = File.ReadAllLines( Path.Combine( Application.StartupPath, "agb.txt" ) );
      txtAgb.Select( 0, 0 );
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
