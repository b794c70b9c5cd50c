using System;
using System.Windows.Forms;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The two browse windows: data categories (Product.Browse) and products (Product.Lookup2, ZZForm's button).</summary>
    public class ProductBrowseTests : TestDatabase
    {
        [Fact]
        public void TheCategorySearchAndTheProductLookupStopAtTheirHiddenQueries()
        {
            using (Form host = new Form())
            {
                BRIRATEC.Product.Browse.ProductBrowseForm browse = new BRIRATEC.Product.Browse.ProductBrowseForm { Dock = DockStyle.Fill };
                host.Controls.Add(browse);
                host.Show();
                Field<DevExpress.XtraEditors.TextEdit>(browse, "txtLBMC").Text = "肥料";
                // Its query is a hidden string ("SJFL:" and the conditions), which the data layer runs as SQL;
                // the error is shown and the loading window hidden.
                Exception stop = Assert.Single(ShownErrors(() => Click(browse, "btnQuery_Click")));
                Assert.Contains("SJFL", stop.Message);
                Assert.False(Field<Form>(browse, "frmlo").Visible);
                Assert.Null(Field<DevExpress.XtraGrid.GridControl>(browse, "commGridControl1").DataSource);
            }

            using (Form host = new Form())
            {
                global::Product.Lookup2.ProductBrowseForm lookup = new global::Product.Lookup2.ProductBrowseForm { Dock = DockStyle.Fill };
                host.Controls.Add(lookup);
                host.Show();
                Field<DevExpress.XtraEditors.TextEdit>(lookup, "txtmc").Text = "复合肥";
                Exception stop = Assert.Single(ShownErrors(() => Click(lookup, "btnSearch_Click")));
                Assert.Contains("«131562»", stop.Message);
                Assert.False(Field<Form>(lookup, "loading").Visible);
            }
        }
    }
}
