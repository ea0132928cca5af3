using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using garlevikConfigFile;
using Mono.Data.Sqlite;
using TalmeTor;
using Xunit;

namespace Tests
{
  // T16, T17, T20: the sender, pickup-address and internet-settings windows, each on a copy of
  // the shipped (first-run) database and settings.
  [Collection( "asModule" )]
  public class AddressFormsTests
  {
    readonly string dir;

    public AddressFormsTests()
    {
      string from = AppDomain.CurrentDomain.BaseDirectory;
      dir = Path.Combine( Path.GetTempPath(), "addr" + Guid.NewGuid().ToString( "N" ) );
      Directory.CreateDirectory( dir );
      File.Copy( Path.Combine( from, "LZL.mdb" ), Path.Combine( dir, "LZL.mdb" ) );
      File.Copy( Path.Combine( from, "mainSetting.cfg" ), Path.Combine( dir, "mainSetting.cfg" ) );
      Module1.mainPath = Module1.mainDBPath = dir;
      Module1.configFile = Path.Combine( dir, "mainSetting.cfg" );
      Module1.sCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine( dir, "LZL.mdb" );
    }

    static Control Find( Form frm, string name ) => frm.Controls.Find( name, true )[0];

    static void Enter( Form frm, params string[] boxAndText )
    {
      for ( int i = 0; i < boxAndText.Length; i += 2 )
        Find( frm, boxAndText[i] ).Text = boxAndText[i + 1];
    }

    static void Click( Form frm, string button ) => ( (Button)Find( frm, button ) ).PerformClick();

    static string Texts( Control c ) => c.Text + " " + string.Concat( c.Controls.Cast<Control>().Select( Texts ) );

    // Reads the database file straight through SQLite, not through the program's OleDb stand-in.
    DataTable Rows( string table, string firma )
    {
      using ( var con = new SqliteConnection( "Data Source=" + Path.Combine( dir, "LZL.mdb" ) ) )
      {
        con.Open();
        var cmd = new SqliteCommand( "SELECT * FROM " + table + " WHERE firma = @f", con );
        cmd.Parameters.AddWithValue( "@f", firma );
        var dt = new DataTable();
        dt.Load( cmd.ExecuteReader() );
        return dt;
      }
    }

    static string Cfg( string section, string key ) => new ConfigXml( Module1.configFile, true ).GetValue( section, key );

    [Fact]
    public void FirstSenderIsSavedAndRegistersTheProgram()
    {
      Assert.Equal( "no", Cfg( "main", "registered" ) );
      using ( var frm = new frmAbsender1() )
      {
        frm.Show();   // no sender yet: the window opens in New mode
        Enter( frm, "txtAbsFirma", "Muster GmbH", "txtAbsStrasse", "Hauptstr. 1", "txtAbsOrt", "Berlin", "txtAbsLand", "Deutschland", "txtAbsFax", "030-2" );
        Click( frm, "btnSave" );
      }
      DataTable dt = Rows( "absender", "Muster GmbH" );
      Assert.Equal( "030-2", dt.Rows.Cast<DataRow>().Single()["fax"] );
      Assert.Equal( "yes", Cfg( "main", "registered" ) );
      Assert.Equal( "1", Cfg( "sender", "countSender" ) );
    }

    [Fact]
    public void PickupAddressIsSaved()
    {
      using ( var frm = new frmAbhol() )
      {
        frm.Show();
        Enter( frm, "txtAbsFirma", "Lager Nord", "txtAbsStrasse", "Hafenweg 5", "txtAbsOrt", "Hamburg", "txtAbsLand", "Deutschland" );
        Click( frm, "btnSave" );
      }
      Assert.Equal( "Hamburg", Rows( "abhol", "Lager Nord" ).Rows[0]["ort"] );
    }

    [Fact]
    public void EmptyRequiredFieldIsRefusedWithTheWindowsMessage()
    {
      string said = "";
      using ( var frm = new frmAbsender1() )
      {
        frm.Show();
        Enter( frm, "txtAbsFirma", "Ohne Ort", "txtAbsStrasse", "Weg 1", "txtAbsLand", "Deutschland" );
        // The message is modal: a timer reads and closes it.
        var t = new Timer { Interval = 300 };
        t.Tick += ( s, e ) =>
        {
          Form box = Application.OpenForms.Cast<Form>().FirstOrDefault( f => f != frm );
          if ( box == null ) return;
          t.Stop();
          said = Texts( box );
          box.Close();
        };
        t.Start();
        Click( frm, "btnSave" );
        t.Stop();
      }
      Assert.Contains( "Fehlende Information", said );
      Assert.Contains( "ORT", said );
      Assert.Empty( Rows( "absender", "Ohne Ort" ).Rows );
      Assert.Equal( "no", Cfg( "main", "registered" ) );
    }

    [Fact]
    public void SettingsAreSavedAndUsedAtOnce()
    {
      using ( var frm = new frmInternetSettings() )
      {
        frm.Show();
        ( (RadioButton)Find( frm, "rBtnProxy" ) ).Checked = true;
        ( (RadioButton)Find( frm, "rBtnSmtp" ) ).Checked = true;
        ( (CheckBox)Find( frm, "chkSSL" ) ).Checked = true;
        Enter( frm, "txtProxy", "127.0.0.1", "txtProxyPort", "3128", "txtSmtp", "127.0.0.1", "txtSmtpPort", "2525", "txtSmtpUser", "u", "txtSmtpPass", "p" );
        Click( frm, "btnSave" );
      }
      Assert.Equal( "yes", Cfg( "InternetSettings", "setupAlready" ) );
      Assert.Equal( new[] { "2", "127.0.0.1", "3128", "127.0.0.1", "2525", "u", "p", "yes", "0" },
        new[] { "direct", "theProxy", "proxyPort", "theSmtp", "theSmtpPort", "theSmtpUser", "theSmtpPass", "withSSL", "sendingEmail" }.Select( k => Cfg( "InternetSettings", k ) ) );
      Assert.Equal( new[] { "2", "127.0.0.1", "3128", "127.0.0.1", "2525", "u", "p", "yes", "0", "yes" },
        new[] { Module1.ohneInternet, Module1.myProxy, Module1.myProxyPort, Module1.mySmtp, Module1.mySmtpPort, Module1.mySmtpUser, Module1.mySmtpPass, Module1.mySSL, Module1.emailLauncher, Module1.interSetupAlerady } );
    }
  }
}
