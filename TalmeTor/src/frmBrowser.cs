using System;
using System.Windows.Forms;
using belviRo;

namespace TalmeTor
{
  public partial class frmBrowser : Form
  {
    // The page handed to the browser (Mono's WebBrowser does not give DocumentText back).
    internal string trackingPage = "";

    //*** Constructor of the Class
    public frmBrowser()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmBrowser_Load( object sender, EventArgs e )
    {
      // An unknown courier: no carrier page, the user searches by hand with the address line.
      if ( asModule.falseTrackingNr )
      {
        asModule.falseTrackingNr = false;
        this.Text = "Sendungsverfolgung - Frachtbrief-Nr. " + asModule.trackingNr + " (manuell suchen)";
        return;
      }

      this.Text = "Sendungsverfolgung - " + asModule.toTrackingCourier + " " + asModule.trackingNr;
      if ( asModule.toTrackingCourier == "DHL" ) trackingPage = Courier.CallerDhl( asModule.trackingNr );
      if ( asModule.toTrackingCourier == "UPS" ) trackingPage = Courier.CallerUps( asModule.trackingNr );
      if ( asModule.toTrackingCourier == "TNT" ) trackingPage = Courier.CallerTnt( asModule.trackingNr );
      webBrowser1.DocumentText = trackingPage;
    }

    private void btnGo_Click( object sender, EventArgs e )
    {
      if ( txtAddress.Text != "" ) webBrowser1.Navigate( txtAddress.Text );
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
