using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TalmeTor;
using Xunit;

namespace Tests
{
    // frmFileDown against an update folder served on 127.0.0.1 by a listener of the test.
    public class FileDownTests
    {
        [Fact]
        public void NewerVersionDownloadsTheUpdateFiles_CurrentVersionDownloadsNothing()
        {
            string[] files = { "ALTADEX Versandsoftware NET.exe", "export.exe", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf", "SyraLio.exe",
                "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll" };
            // Copies from an earlier run are deleted first, so the content check below only passes
            // for files this run wrote.
            foreach (string f in files) File.Delete(Path.Combine(Path.GetTempPath(), f));

            // Port 0 makes the system pick a free port; the TcpListener is stopped at once and
            // only the number is reused in the HTTP prefix.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/Installs/";
            free.Stop();
            string served = "3.0.0.10";
            HttpListener http = new HttpListener();
            http.Prefixes.Add(address);
            http.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = http.GetContext();
                        // The path is unescaped so names with spaces match, and only the last
                        // segment is kept.
                        string name = Path.GetFileName(Uri.UnescapeDataString(c.Request.Url.AbsolutePath));
                        byte[] body = Encoding.UTF8.GetBytes(name == "currentVer.txt" ? served : name);
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            // A background thread cannot keep the process alive; http.Stop in finally makes the
            // blocked GetContext throw, and the empty catch ends the loop.
            server.IsBackground = true;
            server.Start();

            string dir = Path.Combine(Path.GetTempPath(), "t21-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "mainSetting.cfg"), "<configuration><section name=\"main\"><entry name=\"updateAddress\" value=\"" + address + "\"/></section></configuration>");
            Module1.mainPath = dir;
            try
            {
                using (frmFileDown frm = new frmFileDown())
                {
                    Assert.True(frm.isNewer());
                    frm.downloadFiles();
                }
                foreach (string f in files)
                {
                    // Each file must hold exactly its own name, the body the listener sent for it.
                    Assert.Equal(f, File.ReadAllText(Path.Combine(Path.GetTempPath(), f)));
                    File.Delete(Path.Combine(Path.GetTempPath(), f));
                }

                // The server lambda captures served, so this changes the next currentVer.txt
                // reply.
                served = "3.0.0.9";
                using (frmFileDown frm = new frmFileDown())
                    Assert.False(frm.isNewer());
            }
            finally
            {
                http.Stop();
                Directory.Delete(dir, true);
            }
        }
    }
}
