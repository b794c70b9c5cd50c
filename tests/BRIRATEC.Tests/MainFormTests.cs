/*
 * Tests the main window and the windows its ribbon items open, using the test database. Item finds
 * a ribbon item by caption. Click presses it while a 100 ms Windows Forms timer records and closes
 * any modal dialogs, then records and closes the new non-modal windows, returning the window types
 * in that order. The first test serves a temporary update folder through HttpListener on a
 * background thread and answers dialogs with a reply it later switches. The other tests check the
 * date-range report's search and the skin that is saved and then read back by a new window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using App.Main;
using BRIRATEC.Common;
using BRIRATEC.Product;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The main window behind the licence check: its items and the windows they open.</summary>
    public class MainFormTests : TestDatabase
    {
        /// <summary>
        /// Single throws when no item has the caption, or when more than one does, so a renamed or
        /// duplicated caption fails the test here.
        /// </summary>
        private static BarItem Item(MainForm form, string caption)
        {
            return Field<RibbonControl>(form, "ribbon").Items.Single(i => i.Caption == caption);
        }

        /// <summary>Clicks the item and returns the types of the windows it opened; dialogs are closed as they come.</summary>
        private static List<Type> Click(MainForm form, string caption)
        {
            List<Type> opened = new List<Type>();
            // Only forms missing from this snapshot are counted or closed, so the main window and
            // anything already open are never touched.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the UI thread, so its handler runs inside a modal
            // dialog's message loop while PerformClick is still blocked; this is how those dialogs
            // get seen and closed.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList copies the matching forms first because Close changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal && !f.IsDisposed).ToList())
                {
                    opened.Add(f.GetType());
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                Item(form, caption).PerformClick();
                // DoEvents lets messages queued by the click run before the new windows are
                // counted.
                Application.DoEvents();
            }
            finally
            {
                // Disposing the timer in finally stops it even when the click throws, so the
                // exception still reaches the caller, as several cases in ItemsOpenTheirWindows
                // expect.
                timer.Dispose();
            }
            // Non-modal windows are added after the modal ones, so a click that shows a dialog and
            // then a window returns the dialog's type first.
            opened.AddRange(Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && !f.Modal && !f.IsDisposed).Select(f => f.GetType()));
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && !f.Modal).ToList())
            {
                f.Close();
            }
            return opened;
        }

        /// <summary>
        /// The window shown, with the update folder served on the update address: its items, its services, the
        /// program's version in the status bar; the program being up to date, a newer regulation-text package is
        /// offered and, answered yes, UpdateDataForm type 2 downloads it, unpacks it into the startup folder and
        /// saves its version; a newer one declined leaves the folder of the one installed. (One window a process is
        /// shown: its service hosts keep their ports.)
        /// </summary>
        [Fact]
        public void MainWindowOpensHostsItsServicesAndInstallsTheNewerPackageItOffers()
        {
            // A Guid in "N" format gives each run its own folder, so leftovers from an earlier run
            // are never served.
            string served = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(served, "BRIRATECALL"));
            Directory.CreateDirectory(Path.Combine(served, "FLFGYW"));
            File.WriteAllText(Path.Combine(served, "BRIRATECALL", "UpdateConfig.xml"), "<Info><LastVer>1.0.0.0</LastVer></Info>");
            File.WriteAllText(Path.Combine(served, "FLFGYW", "PharmacistD.xml"), "2.0.0.0,TopicTest,topic-test.zip");
            // The entry path TopicTest_detail/index.html is what produces the unpacked folder and
            // file checked after the download.
            using (ZipArchive zip = ZipFile.Open(Path.Combine(served, "FLFGYW", "topic-test.zip"), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("TopicTest_detail/index.html").Open()))
            {
                w.Write("<html>detail</html>");
            }
            HttpListener http = new HttpListener();
            // The prefix is the root of UpdateFileUrl, so any request path on that host and port
            // is served from the temporary folder.
            http.Prefixes.Add(new Uri(new Uri(ClientManager.UpdateFileUrl), "/").ToString());
            http.Start();
            // Each request path, with its leading slash removed, is joined to the served folder:
            // an existing file is sent with its length, anything else gets 404. Closing the
            // listener in finally makes GetContext throw, and the two catches end the loop
            // quietly.
            System.Threading.Thread server = new System.Threading.Thread(() =>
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
            // A background thread does not keep the test process alive if the listener loop never
            // ends.
            server.IsBackground = true;
            server.Start();
            string unpacked = Path.Combine(Application.StartupPath, "TopicTest_detail");
            string installed = Path.Combine(Application.StartupPath, "PharmacistD_detail");
            // the offer and the closing message are answered yes
            List<string> shown = new List<string>();
            // The tick handler captures this variable, so setting it to Cancel later changes how
            // the following dialogs are answered.
            DialogResult reply = DialogResult.OK;
            // Every modal form found on a tick gets this DialogResult, which closes it; the text
            // of a message box is recorded first from its msgbox_text field.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add(Field<string>(f, "msgbox_text"));
                    }
                    f.DialogResult = reply;
                }
            };
            try
            {
                answer.Start();
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Application.DoEvents();
                    RibbonControl ribbon = Field<RibbonControl>(form, "ribbon");
                    Assert.Equal(new[] { "系统", "报表", "基础资料", "业务窗口" }, ribbon.Pages.Select(p => p.Text));
                    // 55 counts every ribbon item across all four pages.
                    Assert.Equal(55, ribbon.Items.Count);
                    Assert.True(form.IsMdiContainer);
                    using (TcpClient client = new TcpClient())
                    {
                        // Connect throws when nothing listens on the port taken from
                        // WebService4Address, so getting through shows the window has started that
                        // service host.
                        client.Connect("127.0.0.1", new Uri(System.Configuration.ConfigurationManager.AppSettings["WebService4Address"]).Port);
                    }
                    Assert.Equal("1.0.0.0", Field<BarItem>(form, "itemSKGL").Caption);
                    // One 60-second deadline covers both waits; once it passes, the asserts after
                    // them fail instead of hanging.
                    DateTime until = DateTime.Now.AddSeconds(60);
                    // DoEvents keeps the UI thread, the download and the answering timer running
                    // while the stored version is polled, and Sleep(20) keeps the loop from
                    // spinning flat out.
                    while (!"2.0.0.0".Equals(NHDBHelper.ExecuteScalar("SELECT fcEPLYg4dXV FROM FLFGYW WHERE xgmzjI6=1")) && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.True(File.Exists(Path.Combine(unpacked, "index.html")));
                    Assert.Equal("2.0.0.0", ClientManager.FLFGYWVersion);
                    // The success message is seen only after the answering timer has recorded it
                    // and closed it.
                    while (!shown.Contains("下载成功") && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Contains("下载成功", shown);
                    // Any UpdateDataForm still open is closed before the second check starts.
                    foreach (UpdateDataForm f in Application.OpenForms.OfType<UpdateDataForm>().ToList())
                    {
                        f.Close();
                    }

                    // a newer package declined leaves the folder of the one installed
                    Directory.CreateDirectory(installed);
                    File.WriteAllText(Path.Combine(served, "FLFGYW", "PharmacistD.xml"), "3.0.0.0,新型冠状病毒性肺炎,topic-test.zip");
                    reply = DialogResult.Cancel;
                    // Calling CheckWUpdateFiles directly repeats the update check without opening
                    // a new window.
                    Call(form, "CheckWUpdateFiles", "");
                    Assert.True(Directory.Exists(installed));
                }
            }
            finally
            {
                // The timer is stopped first; closing the listener then ends the server thread,
                // and the temporary folders are removed whether or not the asserts passed.
                answer.Dispose();
                http.Close();
                if (Directory.Exists(unpacked)) Directory.Delete(unpacked, true);
                if (Directory.Exists(installed)) Directory.Delete(installed, true);
                Directory.Delete(served, true);
            }
        }

        [Fact]
        public void ItemsOpenTheirWindows()
        {
            // All the clicks go to one MainForm that is never shown, and Click closes each window
            // it opens before the next item is pressed.
            using (MainForm form = new MainForm())
            {
                Assert.Equal(new[] { typeof(BRIRATEC.Public.Users.UsersForm) }, Click(form, "用户管理"));
                Assert.Equal(new[] { typeof(BRIRATEC.Public.BDWXXForm) }, Click(form, "本单位信息"));
                Assert.Equal(new[] { typeof(BRIRATEC.CalnoRix.NYZFCalnoRixForm) }, Click(form, "数据同步"));
                Assert.Equal(new[] { typeof(BRIRATEC.Sync.SyncForm) }, Click(form, "数据上传"));
                Assert.Equal(new[] { typeof(BRIRATEC.AboutForm) }, Click(form, "关于"));
                Assert.Equal(new[] { typeof(ClientUpdate.UpdateForm) }, Click(form, "升级为正式版"));
                // The party list and the on-site case list stop in their Load at hidden SQL (37620, 21176).
                Assert.Throws<ObjectDisposedException>(() => Click(form, "检查对象"));
                Assert.Throws<ObjectDisposedException>(() => Click(form, "现场检查"));
                Assert.Equal(new[] { typeof(Reports.Check.Doc.Other.DateRangeReportForm2) }, Click(form, "日期段报表二"));
                // The unit set here, with XZQHJC "渝", stays in place for every item pressed after
                // it.
                BRIRATEC.Public.SysPublicObj.DWInfo = new NYZFModel.UnitInfo { XZQHJC = "渝" };
                Assert.Equal(new[] { typeof(App.CheckQuery.BasicInfoForm) }, Click(form, "简易程序案件"));
                Assert.Equal(new[] { typeof(BRIRATEC.Template.XZCFTemplateListForm) }, Click(form, "文书模板"));
                Assert.Equal(new[] { typeof(BRIRATEC.Template.DXAJ.DXAJXCJCListForm) }, Click(form, "电子卷宗"));
                // The product windows build their side panel from a hidden Guid (111080).
                Assert.Throws<FormatException>(() => Click(form, "产品浏览"));
                Assert.Throws<FormatException>(() => Click(form, "产品查询"));
                // Click returns an empty list for this item, and its window is then the only MDI
                // child of the main form.
                Assert.Empty(Click(form, "基础资料一"));
                Assert.IsType<BRIRATEC.Common.MenuItemOneForm>(Assert.Single(form.MdiChildren));
                // The token items stand for the placeholder type, which is no window.
                Assert.Throws<NullReferenceException>(() => Item(form, "窗口一").PerformClick());
                Assert.Throws<ArgumentException>(() => Item(form, "数据备份").PerformClick());
            }
        }

        [Fact]
        public void DateRangeReportListsTheNoticesOfThoseDays()
        {
            // One notice is dated today at 09:00 and the other three days earlier; with the start
            // date set to today, only d1 is expected in the result.
            NHDBHelper.SaveOrUpdate(new NYZFModel.CheckProductDoc { ID = "d1", CreateDate = DateTime.Today.AddHours(9) });
            NHDBHelper.SaveOrUpdate(new NYZFModel.CheckProductDoc { ID = "d2", CreateDate = DateTime.Today.AddDays(-3) });
            using (Reports.Check.Doc.Other.DateRangeReportForm report = new Reports.Check.Doc.Other.DateRangeReportForm())
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((DevExpress.XtraEditors.DateEdit)typeof(Reports.Check.Doc.Other.DateRangeReportForm).GetField("dteStart", flags).GetValue(report)).DateTime = DateTime.Today;
                // The search handler is private, so it is invoked through reflection, with the
                // report passed as the sender.
                typeof(Reports.Check.Doc.Other.DateRangeReportForm).GetMethod("btnSearch_Click", flags).Invoke(report, new object[] { report, EventArgs.Empty });
                // The grid's DataSource is read as an IList so its rows can be counted and cast
                // back to CheckProductDoc.
                System.Collections.IList rows = (System.Collections.IList)((DevExpress.XtraGrid.GridControl)typeof(Reports.Check.Doc.Other.DateRangeReportForm).GetField("gridControl", flags).GetValue(report)).DataSource;
                Assert.Equal("d1", ((NYZFModel.CheckProductDoc)Assert.Single(rows.Cast<object>())).ID);
            }
        }

        [Fact]
        public void ChosenSkinIsAppliedAndComesBackWithTheNextWindow()
        {
            // The marker text is appended straight to the startup path with no separator; this is
            // the file the chosen skin name is expected to be written to.
            string saved = Application.StartupPath + "\u00AB1520\u00BB"; // the hidden file name, as the placeholder gives it
            try
            {
                using (MainForm form = new MainForm())
                {
                    BarListItem skins = Field<BarListItem>(form, "listSource");
                    Assert.True(skins.Strings.Count > 1);
                    // ListItemClickEventArgs(1) chooses the second skin; the count check above
                    // makes sure index 1 exists.
                    typeof(MainForm).GetMethod("ExportSelectedItem", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { form, new ListItemClickEventArgs(1) });
                    Assert.Equal(skins.Strings[1], Field<DevExpress.LookAndFeel.DefaultLookAndFeel>(form, "listControl").LookAndFeel.SkinName);
                    Assert.Equal(skins.Strings[1], File.ReadAllText(saved));
                }
                // Writing "Caramel" by hand shows that a newly built MainForm reads its skin from
                // this file.
                File.WriteAllText(saved, "Caramel");
                using (MainForm again = new MainForm())
                {
                    Assert.Equal("Caramel", Field<DevExpress.LookAndFeel.DefaultLookAndFeel>(again, "listControl").LookAndFeel.SkinName);
                }
            }
            finally
            {
                // The skin file is deleted even when an assert fails, so a skin chosen in this
                // test never reaches the next one.
                File.Delete(saved);
            }
        }
    }
}
