/*
 * Hosts the XCJC sync service in this process over basic HTTP and calls it through the client
 * proxy, after registering one service number in the test's own database. The middle part of each
 * token is the service number the service checks.
 */
using System;
using System.ServiceModel;
using BRIRATEC.CalnoRix.Service;
using BRIRATEC.CalnoRix.SV;
using BRIRATEC.SyncNet.SV;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The on-site case sync to the central server: XCJCSVProxy (address from appSettings "CentralSyncServer")
    /// against the tree's own XCJC sync service, which admits only registered service numbers.
    /// Needs tests/BRIRATEC.Tests/App.config: &lt;add key="CentralSyncServer" value="127.0.0.1" /&gt;.
    /// </summary>
    public class XCJCSyncTests : TestDatabase
    {
        [Fact]
        public void CaseSentToTheCentralServerComesBackOnlyWhenNewer()
        {
            // The service runs in this process with the same data layer, so it reads this
            // registration from the test's database.
            NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values ('SN-PEER-1', '127.0.0.1', 0)");
            ServiceHost host = new ServiceHost(typeof(XCJCModelService));
            host.AddServiceEndpoint(typeof(IXCJCService), new BasicHttpBinding(), new Uri("http://127.0.0.1:8731/IXCJCService"));
            host.Open();
            try
            {
                XCJCSVProxy proxy = new XCJCSVProxy();
                DocumentHeader header = new DocumentHeader { ID = "H1", DSRID = "P1", XZQHJC = "京", CFJGJC = "农", NF = "2024", XH = 1, CreatedDate = DateTime.Now, Version = 3 };

                Assert.True(proxy.UploadXCJCJBXX(header, "DW1|SN-PEER-1|U1"));
                Assert.True(proxy.UploadCheckObjectForXCJC(new CheckObject { ID = "P1", Version = 1 }, "DW1|SN-PEER-1|U1"));

                Assert.Equal(new[] { "H1" }, proxy.CheckNewXCJCJBXX(DateTime.Today, DateTime.Today.AddDays(1), "DW1|SN-PEER-1|U1"));
                // A case comes back only when its stored version 3 is newer than the given one:
                // given 1 it returns the case, given 3 it returns null.
                Assert.Equal(3, proxy.CheckAndDownloadXCJCJBXX("H1", 1, "DW1|SN-PEER-1|U1").Version);
                Assert.Null(proxy.CheckAndDownloadXCJCJBXX("H1", 3, "DW1|SN-PEER-1|U1"));
                Assert.Equal("P1", proxy.DownloadCheckObject("H1", "DW1|SN-PEER-1|U1").ID);
                // The token names an unregistered service number, so the service faults.
                Assert.ThrowsAny<FaultException>(() => proxy.DownloadXCJCJBXX("H1", "DW1|SN-OTHER|U1"));
            }
            finally
            {
                // Closing the host in finally frees the port even when an assertion fails.
                host.Close();
            }
        }
    }
}
