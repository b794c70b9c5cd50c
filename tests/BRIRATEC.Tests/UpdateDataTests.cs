using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using App.Main;
using BRIRATEC.Common;
using BRIRATEC.Product;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The update checks of the main window's Load: with the update folder served on the update address,
    /// the program (its version set) is up to date, so a newer regulation-text package is offered; answered
    /// yes, UpdateDataForm type 2 downloads it, unpacks it into the startup folder and saves its version.
    /// </summary>
    public class UpdateDataTests : TestDatabase
    {
        [Fact]
        public void MainWindowOffersTheNewerPackageWhichIsInstalledAndShowsTheVersion()
        {
            string served = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(served, "BRIRATECALL"));
            Directory.CreateDirectory(Path.Combine(served, "FLFGYW"));
            File.WriteAllText(Path.Combine(served, "BRIRATECALL", "UpdateConfig.xml"), "<Info><LastVer>1.0.0.0</LastVer></Info>");
            File.WriteAllText(Path.Combine(served, "FLFGYW", "PharmacistD.xml"), "2.0.0.0,TopicTest,topic-test.zip");
            using (ZipArchive zip = ZipFile.Open(Path.Combine(served, "FLFGYW", "topic-test.zip"), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("TopicTest_detail/index.html").Open()))
            {
                w.Write("<html>detail</html>");
            }
            HttpListener http = new HttpListener();
            http.Prefixes.Add(new Uri(new Uri(ClientManager.UpdateFileUrl), "/").ToString());
            http.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext c = http.GetContext();
                        string file = Path.Combine(served, c.Request.Url.AbsolutePath.TrimStart('/'));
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
            string oldDir = Environment.CurrentDirectory;
            string unpacked = Path.Combine(Application.StartupPath, "TopicTest_detail");
            // the offer and the closing message are answered yes
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = DialogResult.OK;
                }
            };
            try
            {
                // the downloads land in the working folder, which the program expects to be its own
                Environment.CurrentDirectory = Application.StartupPath;
                answer.Start();
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Assert.Equal("1.0.0.0", Field<DevExpress.XtraBars.BarItem>(form, "itemSKGL").Caption);
                    DateTime until = DateTime.Now.AddSeconds(60);
                    while (!"2.0.0.0".Equals(NHDBHelper.ExecuteScalar("SELECT fcEPLYg4dXV FROM FLFGYW WHERE xgmzjI6=1")) && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.True(File.Exists(Path.Combine(unpacked, "index.html")));
                    Assert.Equal("2.0.0.0", ClientManager.FLFGYWVersion);
                    foreach (UpdateDataForm f in Application.OpenForms.OfType<UpdateDataForm>().ToList())
                    {
                        f.Close();
                    }
                }
            }
            finally
            {
                answer.Dispose();
                Environment.CurrentDirectory = oldDir;
                http.Close();
                if (Directory.Exists(unpacked)) Directory.Delete(unpacked, true);
                Directory.Delete(served, true);
            }
        }
    }
}
