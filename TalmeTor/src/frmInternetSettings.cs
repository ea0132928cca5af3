/*
 * Loads the InternetSettings section of the config file into the dialog's controls on load. On
 * save, it checks the SMTP fields, copies every value into asModule's shared static fields and
 * writes them back to the same section. Each radio group maps to the codes "0", "1" and "2" in
 * both directions. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using garlevikConfigFile;

namespace TalmeTor
{
  // Edits the InternetSettings of mainSetting.cfg that frmMain reads at the start. direct: 0 a
  // direct connection, 1 no internet, 2 through a proxy. sendingEmail: 0 SMTP, 1 the mail client
  // without its window, 2 the mail client with its window.
  public partial class frmInternetSettings : Form
  {
    ConfigXml mCfg;
    System.Windows.Forms.DialogResult theMessage;

    //*** Constructor of the Class
    public frmInternetSettings()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmInternetSettings_Load( object sender, EventArgs e )
    {
      mCfg = new ConfigXml( asModule.configFile, true );
      rBtnOhne.Checked = mCfg.GetValue( "InternetSettings", "direct" ) == "1";
      rBtnProxy.Checked = mCfg.GetValue( "InternetSettings", "direct" ) == "2";
      // Direct connection is the fallback, so any stored value other than "1" or "2", including an
      // empty or missing one, selects it.
      rBtnDirekt.Checked = !rBtnOhne.Checked && !rBtnProxy.Checked;
      txtProxy.Text = mCfg.GetValue( "InternetSettings", "theProxy" );
      txtProxyPort.Text = mCfg.GetValue( "InternetSettings", "proxyPort" );
      txtSmtp.Text = mCfg.GetValue( "InternetSettings", "theSmtp" );
      txtSmtpPort.Text = mCfg.GetValue( "InternetSettings", "theSmtpPort" );
      txtSmtpUser.Text = mCfg.GetValue( "InternetSettings", "theSmtpUser" );
      txtSmtpPass.Text = mCfg.GetValue( "InternetSettings", "theSmtpPass" );
      // Only the exact string "yes" checks the box, and saving writes back either "yes" or "no".
      chkSSL.Checked = mCfg.GetValue( "InternetSettings", "withSSL" ) == "yes";
      rBtnMapi.Checked = mCfg.GetValue( "InternetSettings", "sendingEmail" ) == "1";
      rBtnMapiPopup.Checked = mCfg.GetValue( "InternetSettings", "sendingEmail" ) == "2";
      // SMTP is the fallback in the same way, so a stored "0" or any unknown value selects it.
      rBtnSmtp.Checked = !rBtnMapi.Checked && !rBtnMapiPopup.Checked;
    } //*** End of Load event ***//

    private void btnSave_Click( object sender, EventArgs e )
    {
      int port;
      // Sending by SMTP needs the server and a numeric port, which the sending code converts.
      if ( rBtnSmtp.Checked && ( txtSmtp.Text == "" || !int.TryParse( txtSmtpPort.Text, out port ) ) )
      {
        // Focus goes to the server box even when only the port failed, for example a port of
        // "25a", which TryParse rejects.
        theMessage = theMessageBox.Show( 250, 150, "Es fehlt Information über:\nSMTP-SERVER PORT\nOhne diese Information kann nicht gespeichert werden", "Fehlende Information", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        txtSmtp.Focus();
        return;
      }
      // The proxy button gives "2", no internet gives "1" and the direct button falls through to
      // "0", which mirrors how Load decodes the value.
      asModule.ohneInternet = rBtnOhne.Checked ? "1" : rBtnProxy.Checked ? "2" : "0";
      asModule.myProxy = txtProxy.Text;
      asModule.myProxyPort = txtProxyPort.Text;
      asModule.mySmtp = txtSmtp.Text;
      asModule.mySmtpPort = txtSmtpPort.Text;
      asModule.mySmtpUser = txtSmtpUser.Text;
      asModule.mySmtpPass = txtSmtpPass.Text;
      asModule.mySSL = chkSSL.Checked ? "yes" : "no";
      asModule.emailLauncher = rBtnMapi.Checked ? "1" : rBtnMapiPopup.Checked ? "2" : "0";
      // The same flag is written to the file as setupAlready, so memory and file agree after a
      // save.
      asModule.interSetupAlready = "yes";
      mCfg = new ConfigXml( asModule.configFile, true );
      mCfg.SetValue( "InternetSettings", "direct", asModule.ohneInternet );
      mCfg.SetValue( "InternetSettings", "theProxy", asModule.myProxy );
      mCfg.SetValue( "InternetSettings", "proxyPort", asModule.myProxyPort );
      mCfg.SetValue( "InternetSettings", "theSmtp", asModule.mySmtp );
      mCfg.SetValue( "InternetSettings", "theSmtpPort", asModule.mySmtpPort );
      mCfg.SetValue( "InternetSettings", "theSmtpUser", asModule.mySmtpUser );
      mCfg.SetValue( "InternetSettings", "theSmtpPass", asModule.mySmtpPass );
      mCfg.SetValue( "InternetSettings", "withSSL", asModule.mySSL );
      mCfg.SetValue( "InternetSettings", "sendingEmail", asModule.emailLauncher );
      mCfg.SetValue( "InternetSettings", "setupAlready", "yes" );
      mCfg.Save();
      // The form closes only after Save has run.
      this.Close();
    }

    private void btnCancel_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
