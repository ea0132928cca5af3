using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // T4 and T10: the order PDF from the template, sending it by SMTP, and the "only saved" branch.
    public class OrderDocumentTests
    {
        // A new export order saved and sent by SMTP: Orders\auft-17.pdf carries the number, the
        // receiver and the parcel line, and the listener gets the mail with the PDF attached.
        [Fact]
        public void T4_ExportOrderPdfIsFilledAndSentBySmtp()
        {
            using (SmtpReceiver rx = new SmtpReceiver())
            {
                SetUp("yes", rx.Port);
                List<string> boxes = Answering(() => RunSenden(false));

                string pdf = PdfText(Path.Combine(Module1.mainPath, "Orders", "auft-17.pdf"));
                Assert.Contains("[Auftrag-Nr.: 17]", pdf);
                Assert.Contains("Empfänger GmbH", pdf);
                Assert.Contains("Ersatzteile", pdf);
                Assert.Contains(boxes, b => b.Contains("erfolgreich gesendet"));
                string mail = rx.Messages.Single();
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
                SetUp("no", rx.Port);
                List<string> boxes = Answering(() => RunSenden(false));

                Assert.True(File.Exists(Path.Combine(Module1.mainPath, "Orders", "auft-17.pdf")));
                Assert.Contains(boxes, b => b.Contains("noch nicht konfiguriert"));
                Assert.Empty(rx.Messages);
            }
        }

        // a program folder with the templates and the settings the send dialog reads
        static void SetUp(string setupAlready, int smtpPort)
        {
            string dir = Path.Combine(Path.GetTempPath(), "order-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Orders"));
            Directory.CreateDirectory(Path.Combine(dir, "Templates"));
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
                File.Copy(f, Path.Combine(dir, "Templates", Path.GetFileName(f)));
            garlevikConfigFile.ConfigXml cfg = new garlevikConfigFile.ConfigXml(Path.Combine(dir, "mainSetting.cfg"), true);
            cfg.SetValue("InternetSettings", "direct", "0");
            cfg.SetValue("Orders", "path", dir + "\\Orders");
            cfg.Save();
            Module1.mainPath = dir;
            Module1.interSetupAlerady = setupAlready;
            Module1.emailLauncher = "0";
            Module1.mySmtp = "127.0.0.1";
            Module1.mySmtpPort = smtpPort.ToString();
            Module1.mySmtpUser = "";
            Module1.mySmtpPass = "";
            Module1.mySSL = "no";
            Module1.readyToSendAs = 1;
            Module1.newOrChangeM = 1;
        }

        // frmSenden as frmMain opens it after saving order 17, then Weiter
        static void RunSenden(bool onlySave)
        {
            object[] v = Enumerable.Repeat((object)"", 96).ToArray();
            v[0] = "Export"; v[1] = "17"; v[2] = "Absender AG"; v[10] = "kunde@example.org";
            v[11] = "Empfänger GmbH"; v[16] = "Lyon"; v[17] = "Frankreich";
            v[36] = "1"; v[41] = "2"; v[46] = "Karton"; v[51] = "Ersatzteile"; v[76] = "12,5";
            frmSenden frm = (frmSenden)Activator.CreateInstance(typeof(frmSenden), v);
            frm.Show();
            ((RadioButton)frm.Controls.Find(onlySave ? "rbtnOnlySave" : "rbtnEmail", true)[0]).Checked = true;
            ((Button)frm.Controls.Find("btnContinue", true)[0]).PerformClick();
            if (!frm.IsDisposed) frm.Close();
        }

        // Runs act while a timer answers every modal box with "Ja"/"OK" and keeps its texts.
        internal static List<string> Answering(Action act)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    List<Control> all = new List<Control>();
                    Collect(f, all);
                    seen.Add(f.Text + "\n" + string.Join("\n", all.Select(c => c.Text)));
                    Button yes = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Ja" || b.Text.Replace("&", "") == "OK");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        static void Collect(Control c, List<Control> all)
        {
            foreach (Control x in c.Controls) { all.Add(x); Collect(x, all); }
        }

        // the text the flattened fields left in the PDF's content streams
        internal static string PdfText(string file)
        {
            iTextSharp.text.pdf.PdfReader r = new iTextSharp.text.pdf.PdfReader(file);
            StringBuilder sb = new StringBuilder();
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
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Messages = new List<string>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpReceiver()
        {
            listener.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        void Run()
        {
            try
            {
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

        public void Dispose() { listener.Stop(); }
    }
}
