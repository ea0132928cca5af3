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
    // A temp copy of what 002 ships (LZL.mdb from its schema, mainSetting.cfg), with the paths in
    // Module1 pointed at it as frmMain sets them.
    sealed class Install002
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "t002-" + Guid.NewGuid().ToString("N"));

        public Install002()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_TalmeTor/");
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
    // them), and keeps the texts of their labels.
    sealed class Answers : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        // an input box (InputBoxPlus) gets this option (0 the first) and text before its OK
        public int Option;
        public string Input;
        readonly Timer timer = new Timer { Interval = 50 };

        public Answers(params DialogResult[] results)
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        Texts.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        if (Input != null && f.Controls.OfType<TextBox>().Any())
                        {
                            f.Controls.OfType<RadioButton>().ElementAt(Option).Checked = true;
                            f.Controls.OfType<TextBox>().Single().Text = Input;
                        }
                        f.DialogResult = Texts.Count <= results.Length ? results[Texts.Count - 1] : DialogResult.OK;
                        return;
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
