using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Common;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The two browse windows: data categories (Product.Browse) and products (Product.Lookup2, ZZForm's button).</summary>
    public class ProductBrowseTests : TestDatabase
    {
        [Fact]
        public void CategoriesAreFoundByNameAndOneOpensItsDetailsWhileTheProductLookupStopsAtItsHiddenQuery()
        {
            NHDBHelper.ExecuteNonQuery("insert into SJFL (XH, NBFL, LBMC, GGBH) values (@xh, @nbfl, @lbmc, @ggbh)", "@xh", 1, "@nbfl", "F01", "@lbmc", "复合肥料", "@ggbh", "G1");
            NHDBHelper.ExecuteNonQuery("insert into SJFL (XH, NBFL, LBMC, GGBH) values (@xh, @nbfl, @lbmc, @ggbh)", "@xh", 2, "@nbfl", "P01", "@lbmc", "杀虫剂", "@ggbh", "G2");

            using (Form host = new Form())
            {
                BRIRATEC.Product.Browse.ProductBrowseForm browse = new BRIRATEC.Product.Browse.ProductBrowseForm { Dock = DockStyle.Fill };
                host.Controls.Add(browse);
                host.Show();
                Field<DevExpress.XtraEditors.TextEdit>(browse, "txtLBMC").Text = "肥料";
                Click(browse, "btnQuery_Click");
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(browse, "commGridControl1").DataSource;
                Assert.Equal("F01", Assert.Single(rows.Rows.Cast<DataRow>())["NBFL"]);
                Assert.Equal("共 1 条记录", Field<Control>(browse, "lblCount").Text);

                // Double-clicking the row shows its details with the columns named for the reader.
                Application.DoEvents();
                Click(browse, "simpleButton1_Click");
                ShowItemForm details = Application.OpenForms.OfType<ShowItemForm>().Single();
                Assert.Equal("数据分类一览", details.Text);
            }

            using (Form host = new Form())
            {
                global::Product.Lookup2.ProductBrowseForm lookup = new global::Product.Lookup2.ProductBrowseForm { Dock = DockStyle.Fill };
                host.Controls.Add(lookup);
                host.Show();
                Field<DevExpress.XtraEditors.TextEdit>(lookup, "txtmc").Text = "复合肥";
                Exception stop = Assert.ThrowsAny<Exception>(() => Click(lookup, "btnSearch_Click"));
                Assert.Contains("«131562»", stop.InnerException.Message);
            }
        }
    }
}
