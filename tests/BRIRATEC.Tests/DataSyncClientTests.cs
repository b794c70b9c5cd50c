using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// DataSync.DataSyncClient (nothing in the program creates it) against the stand-in cloud server's file
    /// service (the tree's NYZFSService.FileService) and upload service: changed records and their files go up,
    /// and a second client (another database, same unit) gets the unit, its staff and its parties from the server.
    /// Needs tests/BRIRATEC.Tests/App.config: &lt;add key="FileServiceServer" value="127.0.0.1:8924" /&gt;
    /// and &lt;add key="UploadServiceServer" value="127.0.0.1:8925" /&gt;.
    /// </summary>
    public class DataSyncClientTests : TestDatabase
    {
        private static readonly string ServerDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/CloudServer/bin/Debug/net48"));

        /// <summary>Starts the server with this client's serial number registered (sCode = DWID_serial number) in its database.</summary>
        private static Process StartServer()
        {
            File.Delete(Path.Combine(ServerDir, "CloudStore.db"));
            File.Delete(Path.Combine(ServerDir, "CloudServer.db"));
            OnDatabase("Data Source=" + Path.Combine(ServerDir, "CloudServer.db") + ";Enlist=N", () => NHDBHelper.ExecuteNonQuery("insert into tSystemDictionary (sCode, sValue) values (@c, 1)", "@c", "D1_SN-1"));
            return StartServer(ServerDir, "CloudServer.exe");
        }

        /// <summary>Client 1 marks its unit, a staff member and a party as changed (with a file for the unit) and uploads them.</summary>
        private static void UploadFromFirstClient()
        {
            SysPublicObj.DWInfo = NHDBHelper.SaveOrUpdate(new UnitInfo { ID = "U1", DWID = "D1", DWMC = "Unit A", CreatedDate = DateTime.Now });
            ClientManager.ServiceNumber = "SN-1";
            NHDBHelper.SaveOrUpdate(new DWUser { ID = "P1", DWID = "D1", Name = "Li", SJHM = "138", IsActive = true });
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "C1", QYMDMC = "Farm B", CreatedDate = DateTime.Now });
            NHDBHelper.SaveOrUpdate(new ModifiedObject { ID = "M1", ModelName = "NYZFModel.UnitInfo", ModelID = "U1" });
            NHDBHelper.SaveOrUpdate(new ModifiedObject { ID = "M2", ModelName = "NYZFModel.DWUser", ModelID = "P1" });
            NHDBHelper.SaveOrUpdate(new ModifiedObject { ID = "M3", ModelName = "NYZFModel.CheckObject", ModelID = "C1" });
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "UploadTemporary"));
            File.WriteAllText(Path.Combine(Application.StartupPath, "UploadTemporary", "UnitInfo_U1.temp"), "unit file");
            new DataSync.DataSyncClient().UploadModifiedObjects();
        }

        /// <summary>A second client: a new database file with its own unit row, same unit and serial number.</summary>
        private static void OtherClient()
        {
            UseNewDatabase();
            SysPublicObj.DWInfo = NHDBHelper.SaveOrUpdate(new UnitInfo { ID = "L1", DWID = "D1", DWMC = "old", CreatedDate = DateTime.Now });
        }

        [Fact]
        public void ChangedRecordsGoUpAndTheUnitStaffAndPartiesComeDownToAnotherClient()
        {
            Process server = StartServer();
            try
            {
                UploadFromFirstClient();
                Assert.Empty(NHDBHelper.GetAll<ModifiedObject>());
                Assert.Equal("unit file", File.ReadAllText(Path.Combine(ServerDir, "UploadTemporary", "UnitInfo", "U1.temp")));

                OtherClient();
                string file = Path.Combine(Application.StartupPath, "检查对象信息.xls");
                File.Delete(file);
                new DataSync.DataSyncClient().ExportCheckObjectsToExcel();
                using (FileStream stream = File.OpenRead(file))
                {
                    Assert.Equal("Farm B", new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0).GetRow(1).GetCell(2).StringCellValue);
                }
                File.Delete(file);

                DataSync.DataSyncClient client = new DataSync.DataSyncClient();
                client.SyncCompanyInfo();
                client.SyncUsers();
                Assert.Equal("Unit A", NHDBHelper.FindById<UnitInfo>("L1").DWMC);
                Assert.Equal("U1", SysPublicObj.DWInfo.DWID);
                Assert.Equal("138", NHDBHelper.FindById<User>("P1").DH);
            }
            finally
            {
                StopServer(server);
            }
        }
    }
}
