using System;
using System.IO;
using System.Windows.Forms;

namespace TalmeTor
{
  public partial class frmPrivacy : Form
  {
    //*** Constructor of the Class
    public frmPrivacy()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmPrivacy_Load( object sender, EventArgs e )
    {
      // The text ships as datenschutz.txt beside the program.
      txtPrivacy.Lines = File.ReadAllLines( Path.Combine( Application.StartupPath, "datenschutz.txt" ) );
      txtPrivacy.Select( 0, 0 );
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
