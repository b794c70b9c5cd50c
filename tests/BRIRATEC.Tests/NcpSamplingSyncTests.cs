using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BRIRATEC.CalnoRix;
using BRIRATEC.SyncNet;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The agricultural-product sampling sync against the sync server program: the window stops where its access
    /// token, the hidden format 76394, is refused; through the proxy with a registered service number a notice and
    /// the document linked to it by DocID go up, and the server's copies linked to a notice come down by its ID.
    /// </summary>
    public class NcpSamplingSyncTests : TestDatabase
    {
        private const string Token = "DW1|SN-C1|U1";

        [Fact]
        public void NcpNoticeAndItsDocumentGoUpAndServerCopiesComeDownByTheNotice()
        {
            Process server = StartSyncServer("SN-C1", () =>
            {
                NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { ID = "O9", DocID = "N1", QYMDMC = "server party", Version = 5 });
                NHDBHelper.SaveOrUpdate(new CHOUYANGDAN { ID = "C9", DocID = "T1", Version = 3 });
            });
            UnitInfo unit = Public.SysPublicObj.DWInfo;
            User user = Public.SysPublicObj.CurrentUser;
            try
            {
                // The signed-in unit and user the token is made of.
                Public.SysPublicObj.DWInfo = new UnitInfo { ID = "DW1" };
                Public.SysPublicObj.CurrentUser = new User { ID = "U1" };
                NHDBHelper.SaveOrUpdate(new CheckNCPProductDoc { ID = "N1", QZ1 = "q", CreatedDate = DateTime.Now, Version = 1 });
                NHDBHelper.SaveOrUpdate(new CheckProduct { ID = "P1", DocID = "N1", ProductName = "rice", Version = 1 });

                string log = RunWindow(new NcpSyncForm("127.0.0.1", DateTime.Today, DateTime.Today.AddDays(1)), "textBox1", "无效的身份验证");
                Assert.Contains("[上传检验单][q,", log);
                Assert.Contains("无效的身份验证", log);

                NcpSyncProxy proxy = new NcpSyncProxy("127.0.0.1");
                Assert.True(proxy.UploadCheckNCPProductDoc(NHDBHelper.FindById<CheckNCPProductDoc>("N1"), Token));
                Assert.True(proxy.UploadCheckProduct(NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", "N1"), Token));
                Assert.Equal("N1", OnDatabase(SyncServerDb, () => NHDBHelper.FindById<CheckProduct>("P1")).DocID);
                Assert.Equal("rice", proxy.DownloadCheckProduct("N1", Token).ProductName);
                Assert.Equal("server party", proxy.DownloadCheckObjectForDoc("N1", Token).QYMDMC);
                Assert.Equal(3, new SyncServiceProxy("127.0.0.1").DownloadCHOUYANGDAN("T1", Token).Version);
            }
            finally
            {
                Public.SysPublicObj.DWInfo = unit;
                Public.SysPublicObj.CurrentUser = user;
                StopServer(server);
            }
        }
    }
}
