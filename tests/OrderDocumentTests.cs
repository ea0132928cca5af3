/*
 * Drives the send dialog frmSenden and the main window's cancel action end to end, with mail going
 * to an in-process SMTP listener. SetUp gives each test a copy of the shipped install with its
 * templates and points the Module1 SMTP fields at the listener. RunSenden builds frmSenden from a
 * 96-value array, presses Weiter and returns the message box texts that Answers collected. PdfText
 * reads every stream of a written PDF so the filled-in values can be searched. SmtpReceiver serves
 * one client at a time on a random loopback port and keeps each DATA body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // The order PDF from the template, sending it by SMTP, the "only saved" branch,
    // and the cancellation notice.
    public class OrderDocumentTests
    {
        // A new export order saved and sent by SMTP, then sent again (Auftrag senden): Orders\auft-17.pdf
        // carries the number, the receiver and the parcel line, and the listener gets each mail
        // with the PDF attached.
        [Fact]
        public void T4_ExportOrderPdfIsFilledAndSentBySmtp()
        {
            // Disposing the receiver stops its listener, which ends its thread.
            using (SmtpReceiver rx = new SmtpReceiver())
            {
                // setupAlready "yes" takes the branch that mails the order, not the one that only
                // saves it.
                ProgramInstall install = SetUp("yes", rx.Port);
                RunSenden();
                // Only the boxes of the second run are checked, but both runs mail the listener,
                // hence the two messages below.
                List<string> boxes = RunSenden();

                string pdf = PdfText(Path.Combine(install.Folder, "Orders", "auft-17.pdf"));
                Assert.Contains("[Auftrag-Nr.: 17]", pdf);
                Assert.Contains("Empfänger GmbH", pdf);
                Assert.Contains("Ersatzteile", pdf);
                Assert.Contains("erfolgreich gesendet", Assert.Single(boxes));
                Assert.Equal(2, rx.Messages.Count);
                // Messages[1] is the mail from the second, resending run.
                string mail = rx.Messages[1];
                Assert.Contains("To: info@carrier.example", mail);
                Assert.Contains("filename=auft-17.pdf", mail);
            }
        }

        // With the SMTP access not set up the order is only saved, and the user is told so.
        [Fact]
        public void SendingWithoutSmtpSetupOnlySaves()
        {
            using (SmtpReceiver rx = new SmtpReceiver())
            {
                // setupAlready "no" takes the branch that only writes the PDF.
                ProgramInstall install = SetUp("no", rx.Port);
                List<string> boxes = RunSenden();

                Assert.True(File.Exists(Path.Combine(install.Folder, "Orders", "auft-17.pdf")));
                Assert.Contains("noch nicht konfiguriert", Assert.Single(boxes));
                Assert.Empty(rx.Messages);
            }
        }

        // Storno of today's order: storno is set in the database and the notice goes out by SMTP.
        // While the database refuses the storno, no notice goes out.
        [Fact]
        public void T10_CancelTodaysOrderSetsStornoAndSendsNotice()
        {
            using (SmtpReceiver rx = new SmtpReceiver())
            {
                ProgramInstall install = SetUp("yes", rx.Port);
                // The SMTP access is also written into the InternetSettings section of the copied
                // settings, next to the Module1 values SetUp set.
                foreach (string[] kv in new[] { new[] { "setupAlready", "yes" }, new[] { "theSmtp", "127.0.0.1" }, new[] { "theSmtpPort", rx.Port.ToString() } })
                    install.SetSetting("InternetSettings", kv[0], kv[1]);
                // Order 17 is dated today at midnight with storno '0' and points at absender 1 and
                // empfanger 2; complemento and envio add its freight term and one parcel line.
                install.Sql("INSERT INTO absender (firma, email) VALUES ('Absender AG', 'kunde@example.org');"
                    + "INSERT INTO empfanger (firma, ort, land) VALUES ('Empfänger GmbH', 'Lyon', 'Frankreich');"
                    + "INSERT INTO versandauftrag (numero, fecha, storno, absender, empfanger, imexp) VALUES (17, '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "', '0', 1, 2, 'E');"
                    + "INSERT INTO complemento (numero, frankatur) VALUES (17, 'frei Haus');"
                    + "INSERT INTO envio (numero, pos, anz, artverp, waren, lcm, bcm, hcm, gewuni, gewkg) VALUES (17, 1, 2, 'Karton', 'Ersatzteile', 40, 30, 20, 6.25, 12.5);");
                List<string> boxes;
                // Answers holds the replies Yes, OK, Yes for the boxes raised across both cancel
                // runs.
                using (Answers answers = new Answers(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
                using (frmMain frm = new frmMain(new SplashScreen.SplashScreen()))
                {
                    // Set after the frmMain constructor and before Show, pointing the window at
                    // the copied install.
                    Module1.mainPath = install.Folder;
                    Module1.mainDBPath = install.Folder;
                    Module1.firstOrderReady = "yes";
                    Module1.isRegistered = "yes";
                    Module1.upOnStart = 0;
                    frm.Show();
                    // The trigger aborts every UPDATE on versandauftrag, so the first cancel
                    // cannot set storno.
                    install.Sql("CREATE TRIGGER refuse BEFORE UPDATE ON versandauftrag BEGIN SELECT RAISE(ABORT, 'gesperrt'); END");
                    typeof(frmMain).GetMethod("tbarCancel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
                    // Two boxes and no mail: the refused update stops the action before a notice
                    // is sent.
                    Assert.Equal(2, answers.Texts.Count);
                    Assert.Empty(rx.Messages);
                    // With the trigger dropped, the second cancel can update the row.
                    install.Sql("DROP TRIGGER refuse");
                    typeof(frmMain).GetMethod("tbarCancel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
                    boxes = answers.Texts;
                }
                Assert.Equal("1", install.Sql("SELECT storno FROM versandauftrag WHERE numero=17"));
                Assert.Contains("erfolgreich gesendet", boxes.Last());
                string mail = Assert.Single(rx.Messages);
                Assert.Contains("STORNO!!", mail);
                // Searching from 'Auftragsnummer' on ties 17 to that label and not to another 17
                // elsewhere in the mail.
                Assert.Contains("17", mail.Substring(mail.IndexOf("Auftragsnummer")));
            }
        }

        // the shipped settings and database with the templates, SMTP pointed at the listener
        static ProgramInstall SetUp(string setupAlready, int smtpPort)
        {
            ProgramInstall install = new ProgramInstall();
            install.CopyTemplates();
            // User and password stay empty and SSL off, since the listener offers neither login
            // nor TLS.
            Module1.interSetupAlready = setupAlready;
            Module1.emailLauncher = "0";
            Module1.mySmtp = "127.0.0.1";
            Module1.mySmtpPort = smtpPort.ToString();
            Module1.mySmtpUser = "";
            Module1.mySmtpPass = "";
            Module1.mySSL = "no";
            // Reset here, then set to 1 again by RunSenden before the dialog opens.
            Module1.newOrChangeM = 0;
            return install;
        }

        // frmSenden as frmMain opens it after saving order 17, then Weiter with "per E-Mail"
        static List<string> RunSenden()
        {
            // Activator.CreateInstance spreads the array over the constructor's parameters, so the
            // 96 values match a constructor that takes 96 arguments; unused slots stay empty
            // strings.
            object[] v = Enumerable.Repeat((object)"", 96).ToArray();
            v[0] = "Export"; v[1] = "17"; v[2] = "Absender AG"; v[10] = "kunde@example.org";
            v[11] = "Empfänger GmbH"; v[16] = "Lyon"; v[17] = "Frankreich";
            v[36] = "1"; v[41] = "2"; v[46] = "Karton"; v[51] = "Ersatzteile"; v[76] = "12,5";
            Module1.readyToSendAs = 1;
            Module1.newOrChangeM = 1;
            using (Answers answers = new Answers())
            using (frmSenden frm = (frmSenden)Activator.CreateInstance(typeof(frmSenden), v))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnContinue", true)[0]).PerformClick();
                // The list is taken before Answers and the form are disposed and read by the
                // caller afterwards.
                return answers.Texts;
            }
        }

        // the text the flattened fields left in the PDF's content streams
        internal static string PdfText(string file)
        {
            iTextSharp.text.pdf.PdfReader r = new iTextSharp.text.pdf.PdfReader(file);
            StringBuilder sb = new StringBuilder();
            // Object 0 heads the xref free list and is never a stream, so the loop starts at 1;
            // every stream is decoded and read as code page 1252, so 'ä' comes back as one
            // character.
            for (int i = 1; i < r.XrefSize; i++)
                if (r.GetPdfObject(i) is iTextSharp.text.pdf.PrStream s)
                    sb.Append(Encoding.GetEncoding(1252).GetString(iTextSharp.text.pdf.PdfReader.GetStreamBytes(s)));
            r.Close();
            return sb.ToString();
        }
    }

    // A tiny SMTP server on 127.0.0.1 that keeps every message it is given.
    class SmtpReceiver : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which Port reads back once Start has
        /// run in the constructor.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Filled on the server thread and read by the tests; adds lock on the list itself.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpReceiver()
        {
            listener.Start();
            // A background thread, so a blocked AcceptTcpClient cannot keep the process alive.
            new Thread(Run) { IsBackground = true }.Start();
        }

        void Run()
        {
            try
            {
                // Each connection is served until QUIT or end of stream before the next one is
                // accepted.
                while (true)
                    using (TcpClient c = listener.AcceptTcpClient())
                    using (StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII))
                    using (StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        w.WriteLine("220 localhost");
                        string line;
                        while ((line = r.ReadLine()) != null && !line.StartsWith("QUIT"))
                        {
                            if (!line.StartsWith("DATA")) { w.WriteLine("250 ok"); continue; }
                            w.WriteLine("354 go on");
                            StringBuilder sb = new StringBuilder();
                            while ((line = r.ReadLine()) != null && line != ".") sb.AppendLine(line);
                            lock (Messages) Messages.Add(sb.ToString());
                            w.WriteLine("250 ok");
                        }
                        w.WriteLine("221 bye");
                    }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (IOException) { }
        }

        /// <summary>
        /// Stopping the listener makes the blocked AcceptTcpClient throw, and one of Run's catches
        /// ends the thread.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }
}
