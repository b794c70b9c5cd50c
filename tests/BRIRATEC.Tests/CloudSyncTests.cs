using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The cloud sync windows of the hub (BRIRATEC.Sync.SyncForm) against the stand-in cloud server
    /// (stubs/CloudServer) as a second process: records made on one client go up, and a second client
    /// (another database, same unit) gets them back as records only the server holds. The windows whose
    /// names or addresses are hidden stop there. Needs tests/BRIRATEC.Tests/App.config:
    /// &lt;add key="CloudSyncServer" value="127.0.0.1:8750" /&gt; (CloudServer is built with the solution).
    /// </summary>
    public class CloudSyncTests : TestDatabase
    {
        private static readonly string Server = ConfigurationManager.AppSettings["CloudSyncServer"];

        private static Process StartServer()
        {
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/CloudServer/bin/Debug/net48"));
            File.Delete(Path.Combine(dir, "CloudStore.db"));
            return StartServer(dir, "CloudServer.exe");
        }

        [Fact]
        public void TheWindowsWithHiddenNamesStopThere()
        {
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            ClientManager.ServiceNumber = "SN-1";
            // YBCX's address is in a resource the tree lacks (SEResource); TRPCJ's address is hidden (68694).
            Assert.Throws<System.Resources.MissingManifestResourceException>(() => new BRIRATEC.Sync.YBCX.YbcxSyncForm(DateTime.Today, DateTime.Today, Server));
            Assert.Throws<UriFormatException>(() => new BRIRATEC.Sync.ProductCheck.TRPCJSyncForm(DateTime.Today, DateTime.Today, Server));
            // The on-site and residue windows name their models with hidden strings (68210, 68792).
            NHDBHelper.SaveOrUpdate(new DocumentHeader { ID = "H1", CreatedDate = DateTime.Now });
            NHDBHelper.SaveOrUpdate(new CheckNCPProductDoc { ID = "N1", CreatedDate = DateTime.Now });
            App.Sync.Cloud.XcjcSyncForm xcjc = new App.Sync.Cloud.XcjcSyncForm(DateTime.Today, DateTime.Today.AddDays(1), Server);
            IntPtr handle = xcjc.Handle;
            Assert.Contains("«68210»", Assert.Throws<ArgumentException>(() => xcjc.SyncData(DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString())).Message);
            App.Sync.CloudClient.NcpcjSyncForm ncpcj = new App.Sync.CloudClient.NcpcjSyncForm(DateTime.Today, DateTime.Today.AddDays(1), Server);
            handle = ncpcj.Handle;
            Assert.Contains("«68792»", Assert.Throws<ArgumentException>(() => ncpcj.SyncData(DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString())).Message);
        }
            /// <summary>Opens a window from the hub as its button does (the window syncs on its own thread) and closes it at its last message.</summary>
        private static string RunFromHub(string handler, params string[] last)
        {
            BRIRATEC.Sync.SyncForm hub = new BRIRATEC.Sync.SyncForm();
            Call(hub, "frmSync_Load", hub, EventArgs.Empty);
            string log = null;
            System.Windows.Forms.Form seen = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    string text = f.Modal ? Field<DevExpress.XtraEditors.MemoEdit>(f, "memoEdit1").Text : "";
                    // A fast sync can finish while Mono is still showing the dialog: it is answered
                    // (not closed, which would dispose it before its modal loop) a tick later.
                    if (Array.Exists(last, text.Contains))
                    {
                        if (f == seen)
                        {
                            log = text;
                            f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                        seen = f;
                        return;
                    }
                }
            };
            timer.Start();
            Click(hub, handler);
            timer.Dispose();
            return log;
        }

        [Fact]
        public void SimpleProcedureCasesGoUpAndComeDownToAnotherClient()
        {
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            ClientManager.ServiceNumber = "SN-1";
            Process server = StartServer();
            try
            {
                NHDBHelper.SaveOrUpdate(new InspectionBasicInfo { ID = "I1", CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, LastSyncDate = DateTime.Now, WFXW = "sold fake seed" });
                Assert.Contains("同步完成！", RunFromHub("btnJYCXSync_Click", "同步完成！", "失败"));
                string first = NHDBHelper.connectionString;
                UseNewDatabase();
                Assert.Contains("同步完成！", RunFromHub("btnJYCXSync_Click", "同步完成！", "失败"));
                InspectionBasicInfo copy = NHDBHelper.FindById<InspectionBasicInfo>("I1");
                Assert.Equal("sold fake seed", copy.WFXW);
                // A later change on the second client goes up, and the first client, holding an older copy, takes it.
                copy.WFXW = "sold fake fertiliser";
                copy.LastSyncDate = copy.LastSyncDate.AddMinutes(1);
                NHDBHelper.SaveOrUpdate(copy);
                RunFromHub("btnJYCXSync_Click", "同步完成！", "失败");
                NHDBHelper.connectionString = first;
                Assert.Contains("同步完成！", RunFromHub("btnJYCXSync_Click", "同步完成！", "失败"));
                Assert.Equal("sold fake fertiliser", NHDBHelper.FindById<InspectionBasicInfo>("I1").WFXW);
            }
            finally
            {
                StopServer(server);
            }
        }

        [Fact]
        public void InstitutionRecordsGoUpAndComeDownToAnotherClient()
        {
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            ClientManager.ServiceNumber = "SN-1";
            Process server = StartServer();
            try
            {
                NHDBHelper.SaveOrUpdate(new CheckObject { ID = "C1", CreatedDate = DateTime.Now });
                NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "R1", CheckID = "C1", Value = "1", CreateTime = DateTime.Now, CreateDate = DateTime.Now, CreatedDate = DateTime.Now, UpdateTime = DateTime.Now, ModifiedDate = DateTime.Now });
                Assert.Contains("最后同步完成！", RunFromHub("btnJGDXSync_Click", "最后同步完成！", "重连"));
                UseNewDatabase();
                // The purchase-inspection window on the new client brings down none of them.
                Assert.Contains("同步完成！", RunFromHub("btnJYCXSync_Click", "同步完成！", "失败"));
                Assert.Null(NHDBHelper.FindById<InstitutionRecord>("R1"));
                Assert.Contains("最后同步完成！", RunFromHub("btnJGDXSync_Click", "最后同步完成！", "重连"));
                Assert.Equal("C1", NHDBHelper.FindById<InstitutionRecord>("R1").CheckID);
            }
            finally
            {
                StopServer(server);
            }
        }
    }
}
