using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // The order form through its designer: its controls and handlers joined as frmMain uses them.
    public class OrderFormTests
    {
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // The first start of a program with one sender and nothing else, as frmMain_Load sees it.
        static frmMain Start(ProgramInstall install)
        {
            install.SetSetting("InternetSettings", "setupAlready", "yes");
            install.Sql("INSERT INTO absender (firma, kontakname, ort, land) VALUES ('Acme GmbH', 'Max Muster', 'Berlin', 'Deutschland')");
            var frm = new frmMain(new SplashScreen.SplashScreen());
            Module1.mainPath = install.Folder;
            Module1.mainDBPath = install.Folder;
            Module1.isRegistered = "yes";
            Module1.firstReceiverReady = "no";
            Module1.firstOrderReady = "no";
            Module1.upOnStart = 0;
            frm.Show();
            return frm;
        }

        // a new order from the Auftrag menu, in the order form
        static Form New(frmMain frm, string item)
        {
            ((ToolStripMenuItem)typeof(frmMain).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
            return frm.MdiChildren.OfType<frmWorking>().Single();
        }

        // First order: Auftrag › Neuer Auftrag Export, a receiver typed in and asked about once,
        // at the change to the parcel tab ("Ja" stores it), "Dokumente" (whose handler fills the
        // first parcel line) and a weight, then Speichern: the order lands in versandauftrag,
        // complemento and envio. The next new order starts with an empty, locked parcel tab.
        [Fact]
        public void NewExportOrderIsSavedBySpeichern()
        {
            var install = new ProgramInstall();
            using (var answers = new Answers(DialogResult.Yes))
            using (frmMain frm = Start(install))
            {
                Form form = New(frm, "mnuMainAufNew");
                Assert.Equal("Export", Get<Label>(form, "lblExpOrImp").Text);
                Assert.Equal("Max Muster", Get<Label>(form, "lblAbsName").Text);

                Get<TextBox>(form, "txtEmpFirma").Focus();
                Get<TextBox>(form, "txtEmpFirma").Text = "Alpen AG";
                Get<TextBox>(form, "txtEmpStrasse").Text = "Ring 5";
                Get<TextBox>(form, "txtEmpOrt").Text = "Wien";
                Get<TextBox>(form, "txtEmpLand").Text = "Österreich";
                Get<TabControl>(form, "tabMain").SelectTab(1);
                Assert.Contains("neue Empfänger", Assert.Single(answers.Texts));
                Get<RadioButton>(form, "rbtnDocs").Checked = true;
                Get<TextBox>(form, "txtAnz_0").Text = "1";
                Get<TextBox>(form, "txtUnitGew_0").Text = "2,5";
                Get<TextBox>(form, "txtTotalGew_0").Text = "2,5";
                Get<CheckBox>(form, "chkAGB").Checked = true;
                Get<Button>(form, "btnSpeichern").PerformClick();

                Assert.DoesNotContain(answers.Texts.Skip(1), t => t.Contains("Empfänger"));
                Assert.Equal("1", Get<Label>(form, "lblAuftragNr").Text);

                New(frm, "mnuMainAufNew");
                Assert.Equal("", Get<TextBox>(form, "txtAnz_0").Text);
                Assert.False(Get<TextBox>(form, "txtAnz_0").Enabled);
            }
            Assert.Equal(1L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Alpen AG'"));
            Assert.Equal("1", install.Setting("receiver", "countReceiver"));
            Assert.Equal("Alpen AG", install.Sql("SELECT empfangername FROM versandauftrag WHERE numero=1 AND imexp='E' AND absendername='Acme GmbH'"));
            Assert.Equal("Wien", install.Sql("SELECT ort FROM empfanger WHERE nrempfanger=(SELECT empfanger FROM versandauftrag WHERE numero=1)"));
            Assert.Equal("Nein", install.Sql("SELECT gefahrgut FROM complemento WHERE numero=1"));
            Assert.Equal("Envelope|Dokumente|2.5", install.Sql("SELECT artverp || '|' || waren || '|' || gewkg FROM envio WHERE numero=1 AND pos=1 AND anz=1"));
            Assert.Equal("1", install.Setting("main", "LastSuccessfull"));
            Assert.Equal("1", install.Setting("Orders", "countOrder"));
        }

        // Auftrag › Neuer Auftrag Import with the pickup address abroad; Speichern stores an
        // import order for the import_import receiver, and "nur speichern" in the send dialog
        // writes its PDF from the import template.
        [Fact]
        public void NewImportOrderGoesToImportReceiverAndTemplate()
        {
            var install = new ProgramInstall();
            install.CopyTemplates();
            using (var answers = new Answers { Press = new[] { "rbtnOnlySave", "btnContinue" } })
            using (frmMain frm = Start(install))
            {
                Form form = New(frm, "mnuMainAufNewIm");
                Assert.Equal("Import", Get<Label>(form, "lblExpOrImp").Text);
                Get<TextBox>(form, "txtAbhFirma").Text = "Lyon Export SA";
                Get<TextBox>(form, "txtAbhStrasse").Text = "Rue 1";
                Get<TextBox>(form, "txtAbhOrt").Text = "Lyon";
                Get<TextBox>(form, "txtAbhLand").Text = "Frankreich";
                Get<RadioButton>(form, "rbtnDocs").Checked = true;
                Get<TextBox>(form, "txtAnz_0").Text = "1";
                Get<TextBox>(form, "txtUnitGew_0").Text = "1";
                Get<TextBox>(form, "txtTotalGew_0").Text = "1";
                Get<CheckBox>(form, "chkAGB").Checked = true;
                Get<Button>(form, "btnSpeichern").PerformClick();
                Assert.Equal("1", Get<Label>(form, "lblAuftragNr").Text);
            }
            Assert.Equal("import_import|Lyon Export SA", install.Sql("SELECT e.firma || '|' || v.abhfirma FROM versandauftrag v, empfanger e WHERE v.numero=1 AND v.imexp='I' AND e.nrempfanger=v.empfanger"));
            string pdf = OrderDocumentTests.PdfText(Path.Combine(install.Folder, "Orders", "auft-1.pdf"));
            Assert.Contains("Versandauftrag Import", pdf);
            Assert.Contains("Lyon Export SA", pdf);
        }
    }
}
