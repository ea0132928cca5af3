/*
 * Tests for the receiver editing form. Each test builds a fresh ProgramInstall, sets
 * Module1.firstReceiverReady to match its settings file, and opens frmEmpfanger while an Answers
 * instance closes any modal box and records its text. The tests click the form's buttons as a user
 * would, then check the empfanger rows with SQL and the countReceiver value in mainSetting.cfg.
 * Because Module1 is static and shared by all tests, each test sets the flag itself before it
 * opens the form.
 */
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // Empfänger bearbeiten (frmEmpfanger) on a copy of the shipped database and settings.
    public class ReceiverTests
    {
        /// <summary>
        /// Find searches nested containers too; if no control has the name, [0] throws
        /// IndexOutOfRangeException, and if the control has another type, the cast throws.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Passing "" leaves a field empty, which is how the first test leaves the street out.
        /// </summary>
        static void Fill(Form form, string firma, string strasse, string ort, string land)
        {
            Get<TextBox>(form, "txtEmpFirma").Text = firma;
            Get<TextBox>(form, "txtEmpStrasse").Text = strasse;
            Get<TextBox>(form, "txtEmpOrt").Text = ort;
            Get<TextBox>(form, "txtEmpLand").Text = land;
        }

        // First start: the form opens for a new receiver, and Abbrechen and the arrows find no row;
        // a missing street is refused with its message, then the receiver is stored and the
        // settings marked, and a second new receiver in the same opening is stored too.
        [Fact]
        public void FirstReceiverNeedsStreetAndMarksSettings()
        {
            var install = new ProgramInstall();
            // The form reads the static flag rather than the file, so it is copied from the fresh
            // settings to give the form the same first-start state as the file it will mark.
            Module1.firstReceiverReady = install.Setting("main", "firstReceiverAlready");
            using (var answers = new Answers())
            using (var form = new frmEmpfanger())
            {
                form.Show();
                // No box may open for these clicks on an empty table; the single recorded text
                // asserted below proves this.
                Click(form, "btnCancel");
                Click(form, "btnNext");
                Click(form, "btnNew");
                Fill(form, "Müller GmbH", "", "Berlin", "Deutschland");
                Click(form, "btnSave");
                // Assert.Single checks that exactly one box opened, the street refusal, and
                // returns its text for the Contains check.
                Assert.Contains("STRASSE", Assert.Single(answers.Texts));
                Assert.Equal(0L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Müller GmbH'"));

                Get<TextBox>(form, "txtEmpStrasse").Text = "Hauptstr. 1";
                Click(form, "btnSave");
                // Still one text: the save that succeeds opens no box of its own.
                Assert.Single(answers.Texts);
                Assert.Equal("yes", install.Setting("main", "firstReceiverAlready"));
                Assert.Equal("yes", Module1.firstReceiverReady);
                Click(form, "btnLast");
                Assert.Equal("Müller GmbH", Get<TextBox>(form, "txtEmpFirma").Text);

                Click(form, "btnNew");
                Fill(form, "Beta Imports SA", "Rue 3", "Genf", "Schweiz");
                Click(form, "btnSave");
                // The second new receiver in the same opening is also saved without any box.
                Assert.Single(answers.Texts);
            }
            Assert.Equal("Berlin", install.Sql("SELECT ort FROM empfanger WHERE firma='Müller GmbH'"));
            Assert.Equal("Genf", install.Sql("SELECT ort FROM empfanger WHERE firma='Beta Imports SA'"));
            // the shipped import_import row counts too
            Assert.Equal("3", install.Setting("receiver", "countReceiver"));
        }

        // New, search by Ort, change and delete, with the receiver count kept in mainSetting.cfg.
        [Fact]
        public void NewSearchChangeDelete()
        {
            var install = new ProgramInstall();
            // With the shipped import_import row, this gives two receivers, so countReceiver reads
            // 2 once the form has opened.
            install.Sql("INSERT INTO empfanger (firma, strasse, ort, land) VALUES ('Alpha KG', 'Weg 2', 'Hamburg', 'Deutschland')");
            install.SetSetting("main", "firstReceiverAlready", "yes");
            Module1.firstReceiverReady = "yes";
            // Yes answers the first box, the delete confirmation; any later box would get OK.
            using (var answers = new Answers(DialogResult.Yes))
            using (var form = new frmEmpfanger())
            {
                form.Show();
                Assert.Equal("2", install.Setting("receiver", "countReceiver"));

                Click(form, "btnNew");
                Fill(form, "Zeta AG", "Ring 5", "Wien", "Österreich");
                Click(form, "btnSave");
                Assert.Equal("Wien", install.Sql("SELECT ort FROM empfanger WHERE firma='Zeta AG'"));
                Assert.Equal("3", install.Setting("receiver", "countReceiver"));

                Click(form, "btnSearch");
                Get<RadioButton>(form, "rBtnEmpOrt").Checked = true;
                Get<TextBox>(form, "txtSuchen").Text = "Wi";
                Click(form, "btnStart");
                Assert.Equal("Zeta AG", Get<TextBox>(form, "txtEmpFirma").Text);

                Click(form, "btnChange");
                Get<TextBox>(form, "txtEmpLand").Text = "AT";
                Click(form, "btnSave");
                Assert.Equal("AT", install.Sql("SELECT land FROM empfanger WHERE firma='Zeta AG'"));

                Click(form, "btnDelete");
                // The delete confirmation is the only box this test sees.
                Assert.Single(answers.Texts);
            }
            Assert.Equal(0L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Zeta AG'"));
            Assert.Equal(1L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Alpha KG'"));
        }

        // After a delete the form shows the receiver now in its place, so a change goes to that one.
        [Fact]
        public void DeleteShowsTheNextReceiver()
        {
            var install = new ProgramInstall();
            install.Sql("INSERT INTO empfanger (firma, strasse, ort, land) VALUES ('Alpha KG', 'Weg 2', 'Hamburg', 'Deutschland');"
                + "INSERT INTO empfanger (firma, strasse, ort, land) VALUES ('Beta AG', 'Ring 1', 'Basel', 'Schweiz')");
            install.SetSetting("main", "firstReceiverAlready", "yes");
            Module1.firstReceiverReady = "yes";
            using (new Answers(DialogResult.Yes))
            using (var form = new frmEmpfanger())
            {
                form.Show();
                // The form opens on Alpha KG, so Yes deletes that row and Beta AG takes its place.
                Click(form, "btnDelete");
                Assert.Equal("Beta AG", Get<TextBox>(form, "txtEmpFirma").Text);
                Click(form, "btnChange");
                Get<TextBox>(form, "txtEmpLand").Text = "CH";
                Click(form, "btnSave");
            }
            // Ort is still Basel and only Land has changed, so the change went to Beta AG's own
            // row.
            Assert.Equal("Basel|CH", install.Sql("SELECT ort || '|' || land FROM empfanger WHERE firma='Beta AG'"));
            Assert.Equal(0L, install.Sql("SELECT COUNT(*) FROM empfanger WHERE firma='Alpha KG'"));
        }

        // With a single receiver at opening, deleting it is refused.
        [Fact]
        public void LastReceiverIsNotDeleted()
        {
            // Only the shipped import_import row exists, so the form opens with a single receiver.
            var install = new ProgramInstall();
            install.SetSetting("main", "firstReceiverAlready", "yes");
            Module1.firstReceiverReady = "yes";
            using (var answers = new Answers(DialogResult.Yes))
            using (var form = new frmEmpfanger())
            {
                form.Show();
                Click(form, "btnDelete");
                // The first box is answered Yes, and the second holds the refusal.
                Assert.Equal(2, answers.Texts.Count);
                Assert.Contains("Einzelner Empfänger kann nicht gelöscht werden", answers.Texts[1]);
            }
            // The shipped row is still there after the refused delete.
            Assert.Equal(1L, install.Sql("SELECT COUNT(*) FROM empfanger"));
        }
    }
}
