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
            string client = NHDBHelper.connectionString;
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_BRIRATEC/SyncServer/bin/Debug/net48"));
            string serverDb = "Data Source=" + Path.Combine(dir, "NYZFServer.db") + ";Enlist=N";
            File.Delete(Path.Combine(dir, "NYZFServer.db"));
            NHDBHelper.GetAll<UnitInfo>();
            NHDBHelper.connectionString = serverDb;
            NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values ('SN-C1', '127.0.0.1', 0)");
            NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { ID = "O9", DocID = "N1", QYMDMC = "server party", Version = 5 });
            NHDBHelper.SaveOrUpdate(new CHOUYANGDAN { ID = "C9", DocID = "T1", Version = 3 });
            NHDBHelper.connectionString = client;
            Process server = StartServer(dir, "SyncServer.exe");
            UnitInfo unit = Public.SysPublicObj.DWInfo;
            User user = Public.SysPublicObj.CurrentUser;
            try
            {
                // The signed-in unit and user the token is made of.
                Public.SysPublicObj.DWInfo = new UnitInfo { ID = "DW1" };
                Public.SysPublicObj.CurrentUser = new User { ID = "U1" };
                NHDBHelper.SaveOrUpdate(new CheckNCPProductDoc { ID = "N1", QZ1 = "q", CreatedDate = DateTime.Now, Version = 1 });
                NHDBHelper.SaveOrUpdate(new CheckProduct { ID = "P1", DocID = "N1", ProductName = "rice", Version = 1 });

                NcpSyncForm form = new NcpSyncForm("127.0.0.1", DateTime.Today, DateTime.Today.AddDays(1));
                form.Show();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!Field<TextBox>(form, "textBox1").Text.Contains("无效的身份验证") && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                string log = Field<TextBox>(form, "textBox1").Text;
                Assert.Contains("[上传检验单][q,", log);
                Assert.Contains("无效的身份验证", log);

                NcpSyncProxy proxy = new NcpSyncProxy("127.0.0.1");
                Assert.True(proxy.UploadCheckNCPProductDoc(NHDBHelper.FindById<CheckNCPProductDoc>("N1"), Token));
                Assert.True(proxy.UploadCheckProduct(NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", "N1"), Token));
                NHDBHelper.connectionString = serverDb;
                CheckProduct onServer = NHDBHelper.FindById<CheckProduct>("P1");
                NHDBHelper.connectionString = client;
                Assert.Equal("N1", onServer.DocID);
                Assert.Equal("rice", proxy.DownloadCheckProduct("N1", Token).ProductName);
                Assert.Equal("server party", proxy.DownloadCheckObjectForDoc("N1", Token).QYMDMC);
                Assert.Equal(3, new SyncServiceProxy("127.0.0.1").DownloadCHOUYANGDAN("T1", Token).Version);
            }
            finally
            {
                Public.SysPublicObj.DWInfo = unit;
                Public.SysPublicObj.CurrentUser = user;
                NHDBHelper.connectionString = client;
                StopServer(server);
            }
        }
    }
}
