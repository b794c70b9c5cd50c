using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Check;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The second sampling-notice list (NYTRPCJFormNet). Its search SQL is Oracle's
    /// (view_checkproductdoc_ybcx, to_date) and stops on SQLite. (Its delete and conversion look the
    /// linked records up under a hidden property name, 22282, and stop there.) "Send to sync" opens
    /// the LAN sync window on the central sync server of the settings.
    /// </summary>
    public class NYTRPCJFormNetTests : TestDatabase
    {
        [Fact]
        public void SearchStopsOnTheOracleSqlAndSendToSyncOpensTheSyncWindow()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWMC = "某县农业执法大队" };
            NHDBHelper.SaveOrUpdate(new CheckProductDoc { ID = "n1", DOCNAME = "2024-001", CreateDate = DateTime.Now });

            using (Timer timer = CloseDialogs())
            using (NYTRPCJFormNet form = new NYTRPCJFormNet())
            {
                timer.Stop();
                Exception search = Assert.Single(ShownErrors(() => Click(form, "btn_query_Click")));
                timer.Start();
                Assert.Contains("view_checkproductdoc_ybcx", search.Message);

                DataTable rows = new DataTable();
                rows.Columns.Add("ID");
                rows.Columns.Add("YBH");
                rows.Rows.Add("n1", "YB-1");
                Field<DevExpress.XtraGrid.GridControl>(form, "gc_data").DataSource = rows;
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gv_data");
                view.FocusedRowHandle = 0;

                Click(form, "btn_report_Click");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is BRIRATEC.CalnoRix.NYTRPSyncForm);
            }
            Assert.NotNull(NHDBHelper.FindById<CheckProductDoc>("n1"));
        }
    }
}
