/*
 * Checks that the LAN sync window lists only the sync servers whose deletion flag is unset, by
 * reading its grid's private data source after the form has loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.CalnoRix;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The LAN sync window: the sync servers registered in tbl_ServiceNumberSetting.</summary>
    public class CalnoRixSyncTests : TestDatabase
    {
        [Fact]
        public void SyncWindowListsTheServersNotDeleted()
        {
            // SN-2 carries DEL_FG 1, so only SN-1 should reach the grid.
            NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values ('SN-1', '127.0.0.1', 0), ('SN-2', '127.0.0.2', 1)");
            using (NYZFCalnoRixForm form = new NYZFCalnoRixForm())
            {
                form.Show();
                // DoEvents lets the shown form run its load, which fills the grid before it is
                // read.
                Application.DoEvents();
                object grid = typeof(NYZFCalnoRixForm).GetField("gridControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                DataTable servers = (DataTable)((DevExpress.XtraGrid.GridControl)grid).DataSource;
                Assert.Equal(new[] { "SN-1" }, servers.Rows.Cast<DataRow>().Select(r => (string)r["EquipCode"]));
            }
        }
    }
}
