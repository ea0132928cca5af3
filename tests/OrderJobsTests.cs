using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // The order jobs through frmMain's menu items and the order form's buttons, on an
    // install with three orders: 1 and 2 of last week, 3 of today.
    public class OrderJobsTests
    {
        readonly ProgramInstall install = new ProgramInstall();
        static readonly string today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");

        public OrderJobsTests()
        {
            string before = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd 00:00:00");
            install.SetSetting("InternetSettings", "setupAlready", "yes");
            install.SetSetting("Orders", "countOrder", "3");
            install.SetSetting("main", "LastSuccessfull", "3");
            install.Sql("INSERT INTO absender (firma, kontakname) VALUES ('Absender AG', 'Hans');"
                + "INSERT INTO empfanger (firma, strasse, ort, land) VALUES ('Alpha SARL', 'Rue 1', 'Paris', 'Frankreich');"
                + "INSERT INTO empfanger (firma, strasse, ort, land) VALUES ('Beta Ltd', 'Road 2', 'London', 'England');"
                + Order(1, before, 2, "Alpha SARL", "Bücher") + Order(2, before, 3, "Beta Ltd", "Maschine")
                + Order(3, today, 2, "Alpha SARL", "Ersatzteile"));
        }

        // an order as saving one writes it: versandauftrag, complemento and one parcel in envio
        static string Order(int nr, string date, int receiver, string name, string goods)
        {
            return string.Format("INSERT INTO versandauftrag (numero, fecha, storno, absender, absendername, empfanger, empfangername, abhfirma, liefirma, imexp) "
                + "VALUES ({0}, '{1}', '0', 1, 'Absender AG', {2}, '{3}', 's.o.', 's.o.', 'E');"
                + "INSERT INTO complemento (numero, abholzeitdatum, abholzeitvon, abholzeitbis, transportversicherung, gefahrgut) VALUES ({0}, '{1}', '10:00', '12:00', 'Nein', 'Nein');"
                + "INSERT INTO envio VALUES ({0}, 1, 1, 'Karton', '{4}', 10, 10, 10, 1, 1);", nr, date, receiver, name, goods);
        }

        // The program started on the copy as one that has orders: the order form shows the last.
        frmMain Start()
        {
            var frm = new frmMain(new SplashScreen.SplashScreen());
            Module1.mainPath = install.Folder;
            Module1.mainDBPath = install.Folder;
            Module1.firstOrderReady = "yes";
            Module1.isRegistered = "yes";
            Module1.upOnStart = 0;
            Module1.newOrChangeM = 0;
            Module1.normalClosing = false;
            frm.Show();
            return frm;
        }

        static Form Orders(frmMain frm) { return frm.MdiChildren.OfType<frmWorking>().Single(); }

        static void Menu(frmMain frm, string item)
        {
            ((ToolStripItem)typeof(frmMain).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
        }

        static Control Get(Form form, string name) { return form.Controls.Find(name, true)[0]; }

        static void Click(Form form, string button) { ((Button)Get(form, button)).PerformClick(); }

        // First, next, previous, last; Aktualisieren brings in an order saved since. An order
        // without pickup date and parcels shows them empty.
        [Fact]
        public void BrowseAndReload()
        {
            using (var answers = new Answers())
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Assert.Equal("3", Get(orders, "lblAuftragNr").Text);
                Click(orders, "btnFirst");
                Assert.Equal("1", Get(orders, "lblAuftragNr").Text);
                Click(orders, "btnNext");
                Assert.Equal("Beta Ltd", Get(orders, "txtEmpFirma").Text);
                Assert.Equal("Maschine", Get(orders, "txtBez_0").Text);
                Click(orders, "btnPrev");
                Assert.Equal("Bücher", Get(orders, "txtBez_0").Text);
                Click(orders, "btnLast");
                Assert.Equal("3", Get(orders, "lblAuftragNr").Text);

                install.Sql(Order(4, today, 3, "Beta Ltd", "Werkzeug")
                    + "UPDATE complemento SET abholzeitdatum=NULL WHERE numero=2; DELETE FROM envio WHERE numero=2");
                Menu(frm, "tbarUpdate");
                Assert.Equal("4", Get(orders, "lblAuftragNr").Text);

                Click(orders, "btnFirst");
                Click(orders, "btnNext");
                Assert.Equal("", Get(orders, "txtAbhoDate").Text);
                Assert.Equal("", Get(orders, "txtBez_0").Text);
                Assert.Empty(answers.Texts);
            }
        }

        // Auftrag suchen by receiver keeps only the orders whose receiver starts with the
        // text, and shows the first of them; an empty text gets its message.
        [Fact]
        public void SearchByReceiverPrefix()
        {
            using (var answers = new Answers { Option = 1, Input = "al" })
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Menu(frm, "mnuMainAufSearch");
                Assert.Equal("1", Get(orders, "lblAuftragNr").Text);

                answers.Input = "be";
                Menu(frm, "mnuMainAufSearch");
                Assert.Equal("2", Get(orders, "lblAuftragNr").Text);
                Click(orders, "btnNext");
                Assert.Equal("2", Get(orders, "lblAuftragNr").Text);

                answers.Input = "";
                Menu(frm, "mnuMainAufSearch");
                Assert.Contains("Kein Suchkriteerium", answers.Texts.Last());
            }
        }

        // Today's order is changed and saved (the send dialog after it is closed), one
        // of last week may not be changed; order 2 is deleted from all three tables and the form
        // shows the order now in its place with that order's parcel.
        [Fact]
        public void ChangeTodaysOrderThenDeleteAnother()
        {
            using (var answers = new Answers(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Menu(frm, "mnuMainAufModify");
                Get(orders, "txtLieName").Text = "Max Lieferant";
                Get(orders, "txtInstr").Text = "Bitte klingeln";
                Click(orders, "btnSpeichern");
                Assert.Single(answers.Texts);

                Click(orders, "btnFirst");
                Menu(frm, "mnuMainAufModify");
                Assert.Contains("NUR Aufträge, die heute", answers.Texts[1]);

                Click(orders, "btnNext");
                Menu(frm, "mnuMainAufDelete");
                Assert.Contains("löschen", answers.Texts[2]);
                Assert.Equal("3", Get(orders, "lblAuftragNr").Text);
                Assert.Equal("Ersatzteile", Get(orders, "txtBez_0").Text);
            }
            Assert.Equal("Max Lieferant", install.Sql("SELECT liekontakname FROM versandauftrag WHERE numero=3"));
            Assert.Equal("Bitte klingeln", install.Sql("SELECT instruktion FROM complemento WHERE numero=3"));
            Assert.Equal(0L, install.Sql("SELECT (SELECT COUNT(*) FROM versandauftrag WHERE numero=2) + (SELECT COUNT(*) FROM complemento WHERE numero=2) + (SELECT COUNT(*) FROM envio WHERE numero=2)"));
            Assert.Equal(2L, install.Sql("SELECT COUNT(*) FROM envio"));
            // one up for the save, one down for the delete
            Assert.Equal("3", install.Setting("Orders", "countOrder"));
        }

        // A change whose number fields hold no number: an invoice value is marked before saving; a
        // size is saved as 0, and a line with only a weight gets 0 as its total.
        [Fact]
        public void ChangeWithFieldsThatHoldNoNumber()
        {
            using (var answers = new Answers())
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Menu(frm, "mnuMainAufModify");
                ((RadioButton)Get(orders, "rbtnWare")).Checked = true;
                Get(orders, "txtArt_0").Text = "Kiste";
                Get(orders, "txtBez_0").Text = "Teile";
                Get(orders, "txtRechValue").Text = ",,";
                Click(orders, "btnSpeichern");
                Assert.Contains("Rechnungswert", Assert.Single(answers.Texts));

                Get(orders, "txtRechValue").Text = "100";
                Get(orders, "txtLcm_0").Text = ",";
                Get(orders, "txtUnitGew_1").Text = "5";
                Click(orders, "btnSpeichern");
            }
            Assert.Equal("0.0|5.0|0.0", install.Sql("SELECT a.lcm || '|' || b.gewuni || '|' || b.gewkg FROM envio a, envio b WHERE a.numero=3 AND a.pos=1 AND b.numero=3 AND b.pos=2"));
        }

        // A sender whose number has two digits is shown in the order form by its name alone.
        [Fact]
        public void SenderWithTwoDigitNumber()
        {
            install.Sql("INSERT INTO absender (nrabsender, firma, kontakname) VALUES (12, 'Zeta Logistik', 'Eva')");
            using (new Answers())
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Menu(frm, "mnuMainAufNew");
                ((ComboBox)Get(orders, "cmbAbsFirma")).SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal("Zeta Logistik", Get(orders, "cmbAbsFirma").Text);
                Assert.Equal("Eva", Get(orders, "lblAbsName").Text);
            }
        }

        // Auftragsbearbeitung abbrechen during a change shows the order as stored again and
        // ends the editing; during a new order it stores nothing and goes back to the last order.
        [Fact]
        public void AbandonChangeAndNewOrder()
        {
            using (new Answers())
            using (frmMain frm = Start())
            {
                Form orders = Orders(frm);
                Menu(frm, "mnuMainAufModify");
                Get(orders, "txtInstr").Text = "Bitte klingeln";
                Menu(frm, "mnuMainAufCancel");
                Assert.Equal("", Get(orders, "txtInstr").Text);
                Assert.False(Get(orders, "btnSpeichern").Enabled);

                Menu(frm, "mnuMainAufNew");
                Get(orders, "txtEmpFirma").Text = "Gamma SA";
                Menu(frm, "mnuMainAufCancel");
                Assert.Equal("3", Get(orders, "lblAuftragNr").Text);
                Assert.Equal("Alpha SARL", Get(orders, "txtEmpFirma").Text);
            }
            Assert.Equal(DBNull.Value, install.Sql("SELECT instruktion FROM complemento WHERE numero=3"));
            Assert.Equal(3L, install.Sql("SELECT COUNT(*) FROM versandauftrag"));
            Assert.Equal(0L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Gamma SA'"));
        }

        // Auftrag drucken opens the preview on the shown order's PDF, or says that it
        // is missing; Gesendete Aufträge anschauen opens it on the PDF picked in Orders\.
        [Fact]
        public void PrintAndSentOrdersOpenThePreview()
        {
            install.CopyTemplates();
            string pdf = Path.Combine(install.Folder, "Orders", "auft-3.pdf");
            File.Copy(Path.Combine(install.Folder, "Templates", "ShippingOrder.pdf"), pdf);
            using (var answers = new Answers { Input = pdf })
            using (frmMain frm = Start())
            {
                Menu(frm, "mnuMainAufPrint");
                Assert.Contains("Auftrag drucken", answers.Texts[0]);
                Assert.Contains("auft-3.pdf", answers.Texts[0]);

                Click(Orders(frm), "btnPrev");
                Menu(frm, "tbarPrint");
                Assert.Contains("Die Datei wurde nicht gefunden", answers.Texts[1]);
                Assert.Contains("auft-2.pdf", answers.Texts[1]);

                Menu(frm, "mnuMainToolsOrdersView");
                Assert.Contains("Gesendete Auftrag", answers.Texts.Last());
                Assert.Contains(pdf + "\n\n1 Seite(n)", answers.Texts.Last());
            }
        }

        // The Hilfe menu's windows as frmMain opens them: the two PDFs in the preview, AGB and
        // Datenschutz with their texts, Info with the product.
        [Fact]
        public void HelpWindows()
        {
            install.CopyTemplates();
            foreach (string text in new[] { "agb.txt", "datenschutz.txt" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, text), Path.Combine(install.Folder, text));
            using (var answers = new Answers())
            using (frmMain frm = Start())
            {
                foreach (string item in new[] { "mnuMainHelpInfoInvoice", "mnuMainHelpSampleInvoice", "mnuMainHelpAGB", "mnuMainPrivacy", "mnuMainHelpAbout" })
                    Menu(frm, item);
                Assert.Equal(5, answers.Texts.Count);
                Assert.Contains("PR-preparation.pdf", answers.Texts[0]);
                Assert.Contains("PI-Sample.pdf", answers.Texts[1]);
                Assert.Contains("Platzhalter: Hier steht der Text der Allgemeinen Geschäftsbedingungen.", answers.Texts[2]);
                Assert.Contains("Platzhalter: Hier steht die Datenschutzerklärung.", answers.Texts[3]);
                Assert.Contains("Version", answers.Texts[4]);
            }
        }

        // Frachtbrief-Nr. eingeben (F5) stores the number in capitals with the courier picked,
        // UPS the second, for the order shown.
        [Fact]
        public void TrackingNumberWithCourier()
        {
            using (new Answers { Option = 1, Input = "1z999aa1" })
            using (frmMain frm = Start())
            {
                Menu(frm, "mnuMainToolsTrackingNr");
                Assert.Equal("1Z999AA1", Get(Orders(frm), "lblTrackingNr").Text);
            }
            Assert.Equal("1Z999AA1|UPS", install.Sql("SELECT trackinnr || '|' || courier FROM complemento WHERE numero=3"));
        }

        // Beenden in the menu bar records a normal end.
        [Fact]
        public void ExitRecordsClosedState()
        {
            using (new Answers())
            using (frmMain frm = Start())
            {
                Assert.Equal("opened", install.Setting("main", "appState"));
                Menu(frm, "mnuExit");
            }
            Assert.Equal("closed", install.Setting("main", "appState"));
        }
    }
}
