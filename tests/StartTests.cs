using System;
using System.IO;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // A start after an unclean exit (appState opened) repairs the orders of the last 60 days.
    public class StartTests
    {
        [Fact]
        public void StartAfterUncleanExitRepairsRecentOrders()
        {
            var install = new ProgramInstall();
            install.SetSetting("main", "appState", "opened");
            install.SetSetting("InternetSettings", "setupAlready", "yes");
            string recent = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd 00:00:00");
            install.Sql("INSERT INTO versandauftrag (numero, fecha) VALUES (5, '" + DateTime.Today.AddDays(-90).ToString("yyyy-MM-dd 00:00:00") + "');"
                + "INSERT INTO versandauftrag (numero, fecha) VALUES (7, '" + recent + "');"
                + "INSERT INTO versandauftrag (numero, fecha) VALUES (8, '" + recent + "');"
                + "INSERT INTO complemento (numero, frankatur) VALUES (8, 'unfrei');"
                // the order form shows the last one and reads its sender and receiver numbers
                + "UPDATE versandauftrag SET absender=1, empfanger=1;");

            using (var answers = new Answers())
            using (var frm = new frmMain(new SplashScreen.SplashScreen()))
            {
                // The constructor reads the folder of the running program; Load then works on the
                // copy, as a program that has sent orders before.
                Module1.mainPath = install.Folder;
                Module1.mainDBPath = install.Folder;
                Module1.firstOrderReady = "yes";
                Module1.isRegistered = "yes";
                Module1.upOnStart = 0;
                Module1.newOrChangeM = 0;
                frm.Show();
                Assert.Contains("nicht ordnungsgemäß gesschlossen", Assert.Single(answers.Texts));
            }
            Assert.Equal("frei Haus", install.Sql("SELECT frankatur FROM complemento WHERE numero=7"));
            Assert.Equal("unfrei", install.Sql("SELECT frankatur FROM complemento WHERE numero=8"));
            Assert.Equal(2L, install.Sql("SELECT COUNT(*) FROM envio WHERE numero IN (7, 8)"));
            Assert.Equal(0L, install.Sql("SELECT COUNT(*) FROM complemento WHERE numero=5"));
            Assert.Equal("8", install.Setting("main", "LastSuccessfull"));
            Assert.Equal("8", install.Setting("Orders", "countOrder"));
        }

        // A registered start whose update server does not answer still reads the first-run flags.
        [Fact]
        public void StartWithUpdateServerNotAnswering()
        {
            // the constructor reads the settings beside the running program
            string cfg = Path.Combine(Application.StartupPath, "mainSetting.cfg");
            File.WriteAllText(cfg, "<configuration><section name=\"main\"><entry name=\"registered\" value=\"yes\"/>"
                + "<entry name=\"firstReceiverAlready\" value=\"yes\"/><entry name=\"updateAddress\" value=\"http://127.0.0.1:1/\"/></section>"
                + "<section name=\"InternetSettings\"><entry name=\"direct\" value=\"0\"/></section></configuration>");
            Module1.firstReceiverReady = "";
            try
            {
                using (new Answers())
                using (new frmMain(new SplashScreen.SplashScreen()))
                    Assert.Equal("yes", Module1.firstReceiverReady);
            }
            finally
            {
                File.Delete(cfg);
            }
        }
    }
}
