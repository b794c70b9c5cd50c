/*
 * Runs three central sync windows against a sync server process seeded per test, and checks both
 * how far each window gets (its log and the two databases) and that the server's proxy methods
 * take the same data when called directly with Token. Each test keeps the process in server and
 * stops it in finally, so a failed assertion still ends it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using BRIRATEC.CalnoRix;
using BRIRATEC.SyncNet;
using BRIRATEC.SyncNet.SV;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The central sync windows against the sync server program (a second process on its own database,
    /// address from "CentralSyncServer"): each window reaches the server and stops where its access token,
    /// the hidden format 76394, is refused; the server's side of each job answers a registered service number.
    /// </summary>
    public class CentralSyncTests : TestDatabase
    {
        /// <summary>
        /// The token every direct proxy call passes; the server, started for SN-C1, accepts it
        /// where the windows' own runs stop at a token error.
        /// </summary>
        private const string Token = "DW1|SN-C1|U1";
        private Process server;

        [Fact]
        public void UnitIsFetchedAndUsersArePagedFromTheServer()
        {
            // The seed action fills the server's database with one unit and two users, which the
            // window and the paging calls below then read.
            server = StartSyncServer("SN-C1", () =>
            {
                NHDBHelper.SaveOrUpdate(new UnitInfo { ID = "DW-SRV", DWMC = "server unit" });
                NHDBHelper.SaveOrUpdate(new User { ID = "U1", UserName = "one" });
                NHDBHelper.SaveOrUpdate(new User { ID = "U2", UserName = "two" });
                return;
            });
            // The client's service number is global, so its old value is kept and put back in
            // finally for the other tests.
            string sn = Common.ClientManager.ServiceNumber;
            try
            {
                // The window asks for the unit with the device's service number, then for users with the token.
                Common.ClientManager.ServiceNumber = "SN-C1";
                string log = RunWindow(new DWXXSyncForm(), "txtInfo", "同步发生异常");

                Assert.Contains("server unit单位信息已同步", log);
                Assert.Equal("server unit", NHDBHelper.FindById<UnitInfo>("DW-SRV").DWMC);
                // The user step fails, so the log shows its start message followed straight by the
                // error, and no user reaches the local database.
                Assert.Contains("开始同步用户\r\n同步发生异常", log);
                Assert.Empty(NHDBHelper.GetAll<User>());
                UserSVProxy users = new UserSVProxy();
                // Page 1 returns both seeded users and page 2 is empty.
                Assert.Equal(2, users.GetUser(1, Token).Count);
                Assert.Empty(users.GetUser(2, Token));
                Assert.Empty(new CheckObjectSVProxy().GetCheckObjects(1, Token));
                // An unregistered service number is refused with a fault, unlike SN-C1, which the
                // window used.
                Assert.ThrowsAny<FaultException>(() => new DWXXSVProxy().GetDWXX("SN-OTHER"));
            }
            finally
            {
                Common.ClientManager.ServiceNumber = sn;
                StopServer(server);
            }
        }

        [Fact]
        public void GeneralProcedureCaseStopsAtTheTokenAndTheServerTakesIt()
        {
            server = StartSyncServer("SN-C1", () => { NHDBHelper.SaveOrUpdate(new DocumentDraft { ID = "D9", DSRID = "P9", AJMC = "server copy", CreatedDate = DateTime.Now, Version = 7 }); });
            try
            {
                NHDBHelper.SaveOrUpdate(new DocumentDraft { ID = "D1", DSRID = "P1", XZQHJC = "京", NF = "2024", XH = 1, CreatedDate = DateTime.Now, Version = 2 });
                string log = RunWindow(new YBCXSyncForm(new Dictionary<string, string> { { "D1", "" } }, DateTime.Today, DateTime.Today.AddDays(1)), "textBox1", "同步时出现错误");

                Assert.Contains("开始检测京", log);
                // The window's failed run left the server without D1; the direct upload then
                // stores it with its local version 2.
                Assert.Null(OnDatabase(SyncServerDb, () => NHDBHelper.FindById<DocumentDraft>("D1")));
                YBCXSVProxy proxy = new YBCXSVProxy();
                Assert.True(proxy.UploadYBCXJBXX(NHDBHelper.FindById<DocumentDraft>("D1"), Token));
                Assert.Equal(2, OnDatabase(SyncServerDb, () => NHDBHelper.FindById<DocumentDraft>("D1")).Version);
                // D9 was seeded on the server only, so downloading it returns the server's copy.
                Assert.Equal("server copy", proxy.CheckAndDownloadYBCXJBXX("D9", 1, Token).AJMC);
            }
            finally
            {
                StopServer(server);
            }
        }

        [Fact]
        public void SamplingNoticeSyncStopsAtTheTokenAndTheServerTakesTheNotice()
        {
            server = StartSyncServer("SN-C1", () => { });
            try
            {
                NHDBHelper.SaveOrUpdate(new CheckProductDoc { ID = "N1", QZ1 = "q", CreateDate = DateTime.Now, Version = 1 });
                NHDBHelper.SaveOrUpdate(new CHOUYANGDAN { ID = "C1", DocID = "N1", Version = 1 });
                SyncServiceProxy proxy = new SyncServiceProxy("127.0.0.1");
                // Here the direct uploads come first, so the server already holds the notice and
                // its sampling sheet C1 when the window runs.
                Assert.True(proxy.UploadCheckProductDoc(NHDBHelper.FindById<CheckProductDoc>("N1"), Token));
                Assert.True(proxy.UploadCHOUYANGDAN(NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", "N1"), Token));
                Assert.Equal("N1", OnDatabase(SyncServerDb, () => NHDBHelper.FindById<CHOUYANGDAN>("C1")).DocID);
                string log = RunWindow(new NYTRPSyncForm("127.0.0.1", DateTime.Today, DateTime.Today.AddDays(1)), "tbMsg", "令牌验证失败");
                Assert.Contains("本地办公档案q", log);
                // The window stopped at the token, yet the notice uploaded above is listed by the
                // server as new in today's range.
                Assert.Equal(new[] { "N1" }, proxy.CheckNewCheckProductDoc(DateTime.Today, DateTime.Today.AddDays(1), Token));
            }
            finally
            {
                StopServer(server);
            }
        }
    }
}
