using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.CalnoRix;
using System.ServiceModel;
using BRIRATEC.CalnoRix.Service;
using BRIRATEC.CalnoRix.SV;
using BRIRATEC.SyncNet;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The LAN sync: a peer's sync client against the tree's own YBCX sync service, which admits only the
    /// service numbers registered in tbl_ServiceNumberSetting.
    /// </summary>
    public class CalnoRixSyncTests : TestDatabase
    {
        [Fact]
        public void SyncWindowListsTheServersNotDeleted()
        {
            NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values ('SN-1', '127.0.0.1', 0), ('SN-2', '127.0.0.2', 1)");
            using (NYZFCalnoRixForm form = new NYZFCalnoRixForm())
            {
                form.Show();
                Application.DoEvents();
                object grid = typeof(NYZFCalnoRixForm).GetField("gridControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                DataTable servers = (DataTable)((DevExpress.XtraGrid.GridControl)grid).DataSource;
                Assert.Equal(new[] { "SN-1" }, servers.Rows.Cast<DataRow>().Select(r => (string)r["EquipCode"]));
            }
        }

        [Fact]
        public void CaseUploadedByARegisteredPeerComesBackAndAnUnknownPeerIsTurnedAway()
        {
            NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values ('SN-PEER-1', '127.0.0.1', 0)");
            ServiceHost host = new ServiceHost(typeof(YBCXModelService));
            host.AddServiceEndpoint(typeof(IYBCXService), new BasicHttpBinding(), new Uri("http://127.0.0.1:8731/IYBCXService"));
            host.Open();
            try
            {
                SyncServiceProxy3 proxy = new SyncServiceProxy3("127.0.0.1");
                DocumentDraft draft = new DocumentDraft { ID = "D1", XZQHJC = "京", CFJGJC = "农", NF = "2024", XH = 7, CreatedDate = DateTime.Now, Version = 2 };

                Assert.True(proxy.UploadYBCXJBXX(draft, "DW1|SN-PEER-1|U1"));

                Assert.Equal(new[] { "D1" }, proxy.CheckNewYBCXJBXX(DateTime.Today, DateTime.Today.AddDays(1), "DW1|SN-PEER-1|U1"));
                Assert.Equal(7, proxy.DownloadYBCXJBXX("D1", "DW1|SN-PEER-1|U1").XH);
                Assert.Null(proxy.CheckAndDownloadYBCXJBXX("D1", 2, "DW1|SN-PEER-1|U1"));
                Assert.ThrowsAny<FaultException>(() => proxy.DownloadYBCXJBXX("D1", "DW1|SN-OTHER|U1"));
            }
            finally
            {
                host.Close();
            }
        }
    }
}
