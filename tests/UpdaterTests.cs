using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Mono.Data.Sqlite;
using SyraLio;
using Xunit;

namespace Tests
{
    // The updater's window, driven as the program does (the folder the file dialog would give
    // is set into thePath, then the Load and Fortfahren handlers run). The new files lie in the temp folder.
    public class UpdaterTests
    {
        const string ExeName = "ALTADEX Versandsoftware NET.exe";

        /// <summary>
        /// Compiles an empty program whose only content is the file version, so the updater has a
        /// real exe whose version it can read.
        /// </summary>
        static void BuildExe(string folder, string version)
        {
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(folder, ExeName) };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")] class P { static void Main() { } }");
            Assert.False(result.Errors.HasErrors);
        }

        static frmMainUpdate Start(string folder)
        {
            var form = new frmMainUpdate();
            // thePath is private, so it is set by reflection in place of the folder a file dialog
            // would give.
            typeof(frmMainUpdate).GetField("thePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            Handler(form, "frmMainUpdate_Load");
            return form;
        }

        static void Handler(frmMainUpdate form, string name)
        {
            // The handlers take (sender, EventArgs), and the form itself is passed as the sender.
            typeof(frmMainUpdate).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        static T Control<T>(frmMainUpdate form, string name)
        {
            // The controls are private fields; the cast throws if the field holds a different type
            // than T.
            return (T)typeof(frmMainUpdate).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets an empty
            // folder of its own; the folders are never deleted.
            string folder = Path.Combine(Path.GetTempPath(), "syralio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // An install of 3.0.0.1 with LZL.mdb from the schema, less the columns the update adds.
        static string OldInstall(string dropColumns)
        {
            string folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "BCKs"));
            Directory.CreateDirectory(Path.Combine(folder, "Templates"));
            BuildExe(folder, "3.0.0.1");
            foreach (string file in new[] { "garlevikInputBox.dll", "Templates/ShippingOrder.pdf", "Templates/ShippingOrderIm.pdf" })
                File.WriteAllText(Path.Combine(folder, file), "alt");
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(folder, "LZL.mdb")))
            {
                db.Open();
                var cmd = db.CreateCommand();
                // The path climbs four folders up from the test output to the program's schema.
                // dropColumns runs after the schema and before the inserts, so both orders, 1 and
                // 2, exist without the columns the update adds.
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../TalmeTor/LZL.sql"))
                    + dropColumns + "INSERT INTO versandauftrag (numero) VALUES (1); INSERT INTO versandauftrag (numero) VALUES (2);";
                cmd.ExecuteNonQuery();
            }
            return folder;
        }

        // Runs Fortfahren on the install with the new files (but leaveOut) in the temp folder and the desktop in the install.
        static frmMainUpdate Update(string folder, string leaveOut = null)
        {
            string temp = Path.GetTempPath();
            BuildExe(temp, "3.0.0.9");
            foreach (string file in new[] { "export.exe", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf" })
                if (file != leaveOut)
                    File.WriteAllText(Path.Combine(temp, file), "neu");
            // Pointing the desktop at the install folder puts the shortcut the update writes where
            // the test can read it.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", folder);
            try
            {
                var form = Start(folder);
                Handler(form, "btnContinue_Click");
                return form;
            }
            finally
            {
                // The finally runs even when a handler throws, so the next test never finds stale
                // files of the same names in temp. File.Delete does not throw for the file that
                // leaveOut skipped.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
                foreach (string file in new[] { ExeName, "export.exe", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf" })
                    File.Delete(Path.Combine(temp, file));
            }
        }

        static long RowsWith(string folder, string where)
        {
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(folder, "LZL.mdb")))
            {
                db.Open();
                var cmd = db.CreateCommand();
                // where is spliced in as raw SQL text.
                cmd.CommandText = "SELECT COUNT(*) FROM versandauftrag WHERE " + where;
                // SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long.
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void VersionOfTheExeDecidesWhetherToUpdate()
        {
            string folder = NewFolder();
            // With the same version as the new exe, the form says the install is current and keeps
            // the continue button disabled.
            BuildExe(folder, "3.0.0.9");
            var form = Start(folder);
            Assert.Equal("Sie benutzen gerade die aktuelle Version der Versandsoftware.", Control<Label>(form, "lblErrorMessage").Text);
            Assert.False(Control<Button>(form, "btnContinue").Enabled);

            BuildExe(folder, "3.0.0.5");
            form = Start(folder);
            Assert.Equal("Ihre aktuelle Version 3.0.0.5 wird auf 3.0.0.9 aktualisiert...", Control<Label>(form, "lblVersion").Text);
            Assert.True(Control<Button>(form, "btnContinue").Enabled);
        }

        [Fact]
        public void FolderOfAPickedFileSplitsAtThisSystemsSeparator()
        {
            // getOnlyPath is private and static, so it is invoked with a null target.
            var getOnlyPath = typeof(frmMainUpdate).GetMethod("getOnlyPath", BindingFlags.NonPublic | BindingFlags.Static);
            string folder = Path.Combine(Path.GetTempPath(), "ALTADEX Versandsoftware");
            // The expected folder is built with Path.Combine, so the test passes only if the split
            // uses the separator of the running system.
            Assert.Equal(folder, getOnlyPath.Invoke(null, new object[] { Path.Combine(folder, ExeName) }));
        }

        [Fact]
        public void UpdateOfAnOldInstallBacksUpAndMarksOrdersAsExport()
        {
            string folder = OldInstall("ALTER TABLE versandauftrag DROP COLUMN imexp; ALTER TABLE complemento DROP COLUMN courier;");
            var form = Update(folder);
            Assert.Equal("Die Aktualisierung wurde erfolgreich durchgeführt", Control<Label>(form, "lblMessage").Text);
            // Both inserted orders, 1 and 2, get the new imexp column filled with 'E'.
            Assert.Equal(2, RowsWith(folder, "imexp = 'E'"));
            // Each replaced file, and the database, must first be copied into BCKs.
            foreach (string file in new[] { ExeName, "LZL.mdb", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf" })
                Assert.True(File.Exists(Path.Combine(folder, "BCKs", file)), file);
            Assert.Equal("3.0.0.9", System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(folder, ExeName)).FileVersion);
            Assert.Contains("preisabfrageOnline.exe", File.ReadAllText(Path.Combine(folder, "ALTADEX Preisabfrage [ online ].lnk")));
        }

        [Fact]
        public void ExistingColumnIsReportedAndTheUpdateGoesOn()
        {
            // Only courier is dropped, so adding imexp meets an existing column. That is reported,
            // and the update still finishes.
            string folder = OldInstall("ALTER TABLE complemento DROP COLUMN courier;");
            var form = Update(folder);
            Assert.Equal("Das Feld 'imexp' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.", Control<Label>(form, "lblErrorMessage").Text);
            Assert.Equal("Die Aktualisierung wurde erfolgreich durchgeführt", Control<Label>(form, "lblMessage").Text);
            Assert.Equal(2, RowsWith(folder, "imexp = 'E'"));
        }

        [Fact]
        public void MissingNewFileAbortsTheUpdateAndPutsTheBackupBack()
        {
            string folder = OldInstall("ALTER TABLE versandauftrag DROP COLUMN imexp; ALTER TABLE complemento DROP COLUMN courier;");
            // ShippingOrderIm.pdf is left out of temp, so the update cannot find all its new
            // files.
            var form = Update(folder, "ShippingOrderIm.pdf");
            Assert.Contains("abgebrochen", Control<Label>(form, "lblErrorMessage").Text);
            // After the abort the exe keeps its old version, and each old file still holds "alt".
            Assert.Equal("3.0.0.1", System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(folder, ExeName)).FileVersion);
            foreach (string file in new[] { "garlevikInputBox.dll", "Templates/ShippingOrder.pdf", "Templates/ShippingOrderIm.pdf" })
                Assert.Equal("alt", File.ReadAllText(Path.Combine(folder, file)));
        }
    }
}
