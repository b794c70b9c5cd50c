using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BRIRATEC.Common;
using BRIRATEC.Product;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The data-package download (MainForm's PromptTopicUpdate opens UpdateDataForm type 2): a folder
    /// served on this machine holds the package; the form downloads it, unpacks it into the startup
    /// folder and saves the package version.
    /// </summary>
    public class UpdateDataTests : TestDatabase
    {
        [Fact]
        public void TopicPackageIsDownloadedUnpackedAndItsVersionSaved()
        {
            string served = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(served);
            using (ZipArchive zip = ZipFile.Open(Path.Combine(served, "topic-test.zip"), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("TopicTest_detail/index.html").Open()))
            {
                w.Write("<html>detail</html>");
            }
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext c = http.GetContext();
                        string file = Path.Combine(served, Path.GetFileName(c.Request.Url.AbsolutePath));
                        if (File.Exists(file))
                        {
                            byte[] body = File.ReadAllBytes(file);
                            c.Response.ContentLength64 = body.Length;
                            c.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        else
                        {
                            c.Response.StatusCode = 404;
                        }
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            });
            server.IsBackground = true;
            server.Start();
            string oldUrl = ClientManager.UpdateFLFGYWFileUrl;
            string oldDir = Environment.CurrentDirectory;
            string unpacked = Path.Combine(Application.StartupPath, "TopicTest_detail");
            try
            {
                ClientManager.UpdateFLFGYWFileUrl = "http://127.0.0.1:" + port + "/FLFGYW/";
                // the download lands in the working folder, which the program expects to be its own
                Environment.CurrentDirectory = Application.StartupPath;

                UpdateDataForm form = new UpdateDataForm(new string[] { "2.0.0.0,TopicTest,topic-test.zip" }, 2);
                // the form's closing message box is answered by this timer
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                answer.Interval = 200;
                answer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f != form && f.Modal)
                        {
                            f.Close();
                            return;
                        }
                    }
                };
                answer.Start();
                form.Show();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (!form.IsDisposed && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                answer.Stop();

                Assert.True(form.IsDisposed, "the form closes after a successful update");
                Assert.True(File.Exists(Path.Combine(unpacked, "index.html")));
                Assert.Equal("2.0.0.0", ClientManager.FLFGYWVersion);
                Assert.Equal("2.0.0.0", NHDBHelper.ExecuteScalar("SELECT fcEPLYg4dXV FROM FLFGYW WHERE xgmzjI6=1"));
            }
            finally
            {
                ClientManager.UpdateFLFGYWFileUrl = oldUrl;
                Environment.CurrentDirectory = oldDir;
                http.Close();
                if (Directory.Exists(unpacked)) Directory.Delete(unpacked, true);
                Directory.Delete(served, true);
            }
        }
    }
}
