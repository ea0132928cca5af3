using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using garlevikConfigFile;
using Mono.Data.Sqlite;
using TalmeTor;

namespace Tests
{
    // A temp copy of what the program ships (LZL.mdb from its schema, mainSetting.cfg), with the paths in
    // Module1 pointed at it as frmMain sets them.
    sealed class ProgramInstall
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "talmetor-" + Guid.NewGuid().ToString("N"));

        public ProgramInstall()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../TalmeTor/");
            Directory.CreateDirectory(Folder);
            File.Copy(source + "mainSetting.cfg", Path.Combine(Folder, "mainSetting.cfg"));
            Sql(File.ReadAllText(source + "LZL.sql"));
            Module1.mainPath = Folder;
            Module1.mainDBPath = Folder;
            Module1.configFile = Folder + "\\mainSetting.cfg";
            Module1.sCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Folder + "\\LZL.mdb";
        }

        public object Sql(string sql)
        {
            using (var db = new SqliteConnection("Data Source=" + Path.Combine(Folder, "LZL.mdb")))
            {
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        // Templates\ with what the build copies there, and an empty Orders\
        public void CopyTemplates()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Orders"));
            Directory.CreateDirectory(Path.Combine(Folder, "Templates"));
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
                File.Copy(f, Path.Combine(Folder, "Templates", Path.GetFileName(f)));
        }

        public string Setting(string section, string key)
        {
            return new ConfigXml(Path.Combine(Folder, "mainSetting.cfg"), false).GetValue(section, key);
        }

        public void SetSetting(string section, string key, string value)
        {
            var cfg = new ConfigXml(Path.Combine(Folder, "mainSetting.cfg"), false);
            cfg.SetValue(section, key, value);
            cfg.Save();
        }
    }

    // Answers the modal boxes that open while it runs, with the given results in turn (OK after
    // them), and keeps the title and the texts of the labels and text boxes of each.
    sealed class Answers : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        // an input box (InputBoxPlus) gets this option (0 the first) and text before its OK; a
        // file dialog gets the text as its file name and is opened
        public int Option;
        public string Input;
        // a box holding a visible control of the last of these names gets these radio buttons
        // checked and buttons pressed in turn
        public string[] Press;
        readonly Timer timer = new Timer { Interval = 50 };

        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public Answers(params DialogResult[] results)
        {
            timer.Tick += delegate
            {
                // the box in front
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal);
                if (f == null)
                    return;
                Texts.Add(f.Text + " " + string.Join(" ", All(f).Where(c => c is Label || c is TextBox).Select(c => c.Text)));
                if (Press != null && f.Controls.Find(Press.Last(), true).Any(c => c.Visible))
                {
                    foreach (string name in Press)
                    {
                        Control c = f.Controls.Find(name, true)[0];
                        if (c is RadioButton) ((RadioButton)c).Checked = true; else ((Button)c).PerformClick();
                    }
                    return;
                }
                ComboBox fileName = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (Input != null && fileName != null && f.AcceptButton != null)
                {
                    fileName.Text = Input;
                    ((Button)f.AcceptButton).PerformClick();
                    return;
                }
                if (Input != null && f.Controls.OfType<TextBox>().Any())
                {
                    f.Controls.OfType<RadioButton>().ElementAt(Option).Checked = true;
                    f.Controls.OfType<TextBox>().Single().Text = Input;
                }
                f.DialogResult = Texts.Count <= results.Length ? results[Texts.Count - 1] : DialogResult.OK;
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
