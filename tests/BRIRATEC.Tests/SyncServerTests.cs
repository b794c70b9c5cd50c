using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using BRIRATEC.SyncNet;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The sync server program (004_BRIRATEC/SyncServer) as a second process on its own database: a registered
    /// service number uploads a sample draft through the client's SyncServiceProxy3 and gets it back; another
    /// number is refused with the services' fault text (SyncServer is built with the solution).
    /// </summary>
    public class SyncServerTests : TestDatabase
    {
        [Fact]
        public void RegisteredDeviceUploadsAndDownloadsThroughTheServer()
        {
            // The server's database, made by the same data layer, with one registered device.
            Process server = StartSyncServer("SN-SRV-1", () => { });
            try
            {
                SyncServiceProxy3 proxy = new SyncServiceProxy3("127.0.0.1");
                DocumentDraft draft = new DocumentDraft { ID = "D1", DSRID = "P1", AJMC = "sample", CreatedDate = DateTime.Now, Version = 2 };

                Assert.True(proxy.UploadYBCXJBXX(draft, "DW1|SN-SRV-1|U1"));
                Assert.Equal(new[] { "D1" }, proxy.CheckNewYBCXJBXX(DateTime.Today, DateTime.Today.AddDays(1), "DW1|SN-SRV-1|U1"));
                Assert.Equal("sample", proxy.DownloadYBCXJBXX("D1", "DW1|SN-SRV-1|U1").AJMC);
                Assert.Equal(2, proxy.CheckAndDownloadYBCXJBXX("D1", 1, "DW1|SN-SRV-1|U1").Version);
                Assert.Null(proxy.CheckAndDownloadYBCXJBXX("D1", 2, "DW1|SN-SRV-1|U1"));
                Assert.Equal("令牌验证失败", Assert.ThrowsAny<FaultException>(() => proxy.DownloadYBCXJBXX("D1", "DW1|SN-OTHER|U1")).Message);
            }
            finally
            {
                StopServer(server);
            }
        }
    }
}
