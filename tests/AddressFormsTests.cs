using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
  // The sender, pickup-address and internet-settings windows, each on a copy of
  // the shipped (first-run) database and settings.
  public class AddressFormsTests
  {
    readonly ProgramInstall install = new ProgramInstall();

    static Control Get( Form form, string name ) => form.Controls.Find( name, true )[0];

    static void Fill( Form form, params string[] boxAndText )
    {
      for ( int i = 0; i < boxAndText.Length; i += 2 )
        Get( form, boxAndText[i] ).Text = boxAndText[i + 1];
    }

    static void Click( Form form, string name ) => ( (Button)Get( form, name ) ).PerformClick();

    // First start: the window opens for a new sender; a missing Ort is refused with its message,
    // then the first sender is stored, counted and registers the program.
    [Fact]
    public void FirstSenderNeedsOrtThenRegisters()
    {
      using ( var answers = new Answers() )
      using ( var form = new frmAbsender1() )
      {
        form.Show();
        Fill( form, "txtAbsFirma", "Muster GmbH", "txtAbsStrasse", "Hauptstr. 1", "txtAbsLand", "Deutschland", "txtAbsFax", "030-2" );
        Click( form, "btnSave" );
        Assert.Contains( "ORT", Assert.Single( answers.Texts ) );
        Assert.Equal( 0L, install.Sql( "SELECT COUNT(*) FROM absender" ) );
        Assert.Equal( "no", install.Setting( "main", "registered" ) );

        Fill( form, "txtAbsOrt", "Berlin" );
        Click( form, "btnSave" );
      }
      Assert.Equal( "030-2", install.Sql( "SELECT fax FROM absender WHERE firma='Muster GmbH'" ) );
      Assert.Equal( "yes", install.Setting( "main", "registered" ) );
      Assert.Equal( "1", install.Setting( "sender", "countSender" ) );
    }

    // A pickup address saved in frmAbhol is offered by the order form's pickup lookup.
    [Fact]
    public void PickupAddressIsFoundByTheOrderForm()
    {
      using ( var form = new frmAbhol() )
      {
        form.Show();
        Fill( form, "txtAbsFirma", "Lager Nord", "txtAbsStrasse", "Hafenweg 5", "txtAbsOrt", "Hamburg", "txtAbsLand", "Deutschland" );
        Click( form, "btnSave" );
      }
      Assert.Equal( "Hamburg", install.Sql( "SELECT ort FROM abhol WHERE firma='Lager Nord'" ) );

      // The order form on a new order after the first receiver, pickup field entered: a typed
      // key loads the table, the text then picks the rows.
      Module1.firstReceiverReady = "yes";
      Module1.newOrChangeM = 1;
      Module1.startSearchAbh = 1;
      Module1.abhFoundM = 1;
      using ( var order = new frmWorking() )
      {
        typeof( frmWorking ).GetMethod( "txtAbhFirma_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( order, new object[] { null, new KeyPressEventArgs( 'L' ) } );
        Get( order, "txtAbhFirma" ).Text = "Lag";
        Assert.Equal( "Lager Nord", ( (ListView)Get( order, "listViewEmpFound" ) ).Items.Cast<ListViewItem>().Single().Text );

        // texts that match nothing, one with a bracket, then a match again: one set of columns
        foreach ( string text in new[] { "Lagx", "L[", "La" } )
        {
          typeof( frmWorking ).GetMethod( "txtAbhFirma_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( order, new object[] { null, new KeyPressEventArgs( 'L' ) } );
          Get( order, "txtAbhFirma" ).Text = text;
        }
        Assert.Single( ( (ListView)Get( order, "listViewEmpFound" ) ).Items );
        Assert.Equal( 9, ( (ListView)Get( order, "listViewEmpFound" ) ).Columns.Count );
      }
    }

    // The receiver lookup keeps one set of columns when the field is entered again and after
    // a text that matched nothing.
    [Fact]
    public void ReceiverLookupKeepsOneSetOfColumns()
    {
      install.Sql( "INSERT INTO empfanger (firma, ort, land) VALUES ('Alpha KG', 'Hamburg', 'Deutschland')" );
      Module1.firstReceiverReady = "yes";
      Module1.newOrChangeM = 1;
      Module1.empFoundM = 1;
      Module1.activateEmpAutoSearch = false;
      using ( var order = new frmWorking() )
      {
        var list = (ListView)Get( order, "listViewEmpFound" );
        void Enter() => typeof( frmWorking ).GetMethod( "txtEmpFirma_Enter", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( order, new object[] { null, null } );
        void Type( string text, int columns )
        {
          typeof( frmWorking ).GetMethod( "txtEmpFirma_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( order, new object[] { null, new KeyPressEventArgs( 'A' ) } );
          Get( order, "txtEmpFirma" ).Text = text;
          Assert.Equal( columns, list.Columns.Count );
        }
        Enter();
        Type( "Al", 10 );
        Enter();
        Type( "Alp", 10 );
        Type( "Q", 0 );
        Type( "Al", 10 );
        Assert.Equal( "Alpha KG", list.Items.Cast<ListViewItem>().Single().Text );
      }
      Module1.newOrChangeM = 0;
    }

    // Saved settings are in mainSetting.cfg and in Module1 at once, with setupAlready yes.
    [Fact]
    public void SettingsAreSavedAndUsedAtOnce()
    {
      using ( var form = new frmInternetSettings() )
      {
        form.Show();
        ( (RadioButton)Get( form, "rBtnProxy" ) ).Checked = true;
        ( (RadioButton)Get( form, "rBtnSmtp" ) ).Checked = true;
        ( (CheckBox)Get( form, "chkSSL" ) ).Checked = true;
        Fill( form, "txtProxy", "127.0.0.1", "txtProxyPort", "3128", "txtSmtp", "127.0.0.1", "txtSmtpPort", "2525", "txtSmtpUser", "u", "txtSmtpPass", "p" );
        Click( form, "btnSave" );
      }
      string[] saved = { "2", "127.0.0.1", "3128", "127.0.0.1", "2525", "u", "p", "yes", "0", "yes" };
      Assert.Equal( saved, new[] { "direct", "theProxy", "proxyPort", "theSmtp", "theSmtpPort", "theSmtpUser", "theSmtpPass", "withSSL", "sendingEmail", "setupAlready" }
        .Select( k => install.Setting( "InternetSettings", k ) ) );
      Assert.Equal( saved, new[] { Module1.ohneInternet, Module1.myProxy, Module1.myProxyPort, Module1.mySmtp, Module1.mySmtpPort, Module1.mySmtpUser, Module1.mySmtpPass, Module1.mySSL, Module1.emailLauncher, Module1.interSetupAlready } );
    }
  }
}
