using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Diagnostics;
using System.Windows.Forms;
using garlevikConfigFile;

namespace TalmeTor
{
  public partial class frmFileDown : Form
  {
    // The files the updater (SyraLio) copies from the temp folder, and the updater itself with the
    // libraries its preserialized resources need beside it.
    private static readonly string[] updateFiles = { "ALTADEX Versandsoftware NET.exe", "export.exe", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf", "SyraLio.exe",
      "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll" };
    // The folder currentVer.txt and the update files sit in (setting "updateAddress" in section "main").
    private string updateAddress;
    System.Windows.Forms.DialogResult theMessage;

    //*** Constructor of the Class
    public frmFileDown()
    {
      InitializeComponent();
      ConfigXml cfG = new ConfigXml( asModule.mainPath + "\\mainSetting.cfg", true );
      updateAddress = cfG.GetValue( "main", "updateAddress", "https://versand.example/Installs/" );
    } //*** End of Constructor

    //*** Load event ***//
    private void frmFileDown_Load( object sender, EventArgs e )
    {
      try
      {
        if ( isNewer() )
        {
          lblMessage.Text = "Eine neue Version (" + asModule.newVersion + ") der Versandsoftware ist verfügbar.\n\nMit „Aktualisieren“ werden die Dateien heruntergeladen und die Aktualisierung gestartet; die Versandsoftware wird dabei beendet.";
          return;
        }
        theMessage = theMessageBox.Show( 380, 150, "Sie benutzen bereits die aktuelle Version der Versandsoftware.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
      }
      catch ( WebException )
      {
        theMessage = theMessageBox.Show( 380, 150, "Der Update-Server ist nicht erreichbar,\n\nbitte versuchen Sie es später noch einmal.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
      }
      this.Close();
    }

    //*** Reads currentVer.txt from the update address and compares it with this program's version, as frmMain does at start
    public bool isNewer()
    {
      WebClient webCl = new WebClient();
      webCl.CachePolicy = new RequestCachePolicy( RequestCacheLevel.NoCacheNoStore );
      using ( Stream data = webCl.OpenRead( updateAddress + "currentVer.txt" ) )
      using ( StreamReader newNumber = new StreamReader( data ) )
      {
        asModule.newVersion = newNumber.ReadLine();
      }
      return new Version( asModule.newVersion ) > new Version( Application.ProductVersion );
    }

    //*** Downloads the update files into the temp folder, where the updater takes them from
    public void downloadFiles()
    {
      WebClient webCl = new WebClient();
      webCl.CachePolicy = new RequestCachePolicy( RequestCacheLevel.NoCacheNoStore );
      foreach ( string fileName in updateFiles )
      {
        lblMessage.Text = "Die Datei (" + fileName + ") wird heruntergeladen...";
        lblMessage.Refresh();
        webCl.DownloadFile( updateAddress + Uri.EscapeDataString( fileName ), Path.Combine( Path.GetTempPath(), fileName ) );
      }
    }

    private void btnDownload_Click( object sender, EventArgs e )
    {
      btnDownload.Enabled = false;
      btnClose.Enabled = false;
      try
      {
        downloadFiles();
      }
      catch ( WebException )
      {
        theMessage = theMessageBox.Show( 380, 150, "Der Update-Server ist nicht erreichbar,\n\nbitte versuchen Sie es später noch einmal.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.Close();
        return;
      }
      // Under Mono an .exe is run by mono.
      string updater = Path.Combine( Path.GetTempPath(), "SyraLio.exe" );
      if ( Type.GetType( "Mono.Runtime" ) != null )
        Process.Start( "mono", "\"" + updater + "\"" );
      else
        Process.Start( updater );
      asModule.thereisNewVer = true;
      Application.Exit();
      // Under Mono the quit message of Application.Exit ends only this dialog's loop, not the program.
      Environment.Exit( 0 );
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
