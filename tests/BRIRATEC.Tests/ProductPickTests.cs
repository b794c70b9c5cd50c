/*
 * Inserts check-item and category rows, then opens CheckProductForm for two product types and
 * drives the picker each places in panelMain. For 食品 the GMP picker searches by name and number
 * and lists only the item not marked deleted. Its double-click reports one error and leaves both
 * the form and the CheckProduct unchanged. For 肥料 the shipment panel's search reports one error
 * naming the string it stopped at.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public.Product;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The product pickers the product window (CheckProductForm, opened by the on-site case's product button) shows.</summary>
    public class ProductPickTests : TestDatabase
    {
        [Fact]
        public void TheCheckItemPickerFindsItemsButItsPickAndTheShipmentSearchStopAtHiddenStrings()
        {
            // Both items share CategoryID C1 and AreaID 9999 with the category row. The second
            // item has IsDeleted 1 and is left out of the search result.
            NHDBHelper.ExecuteNonQuery("insert into NYZF_CheckProduct (PName, PCode, CategoryID, AreaID, IsDeleted, Description) values (@n, 'P1', 'C1', 9999, 0, @d)", "@n", "乳制品GMP", "@d", "描述一");
            NHDBHelper.ExecuteNonQuery("insert into NYZF_CheckProduct (PName, PCode, CategoryID, AreaID, IsDeleted, Description) values (@n, 'P2', 'C1', 9999, 1, '')", "@n", "乳制品旧项");
            NHDBHelper.ExecuteNonQuery("insert into NYZF_Category (SortCode, LocationSZ, CategoryName, FirstCategoryName, StandardName) values ('C1', 9999, @c, @f, '')", "@c", "乳制品", "@f", "食品");
            CheckProduct product = new CheckProduct();

            // The same CheckProduct goes to both forms; after the failed pick its ProductName is
            // still null.
            using (CheckProductForm form = new CheckProductForm(product, "食品"))
            {
                form.Show();
                // The nav link handler is called directly with the form as sender, and it swaps
                // the GMP picker into panelMain.
                Call(form, "navItemSCGMP_LinkClicked", form, null);
                Control picker = Field<Control>(form, "panelMain").Controls[0];
                Assert.IsType<BRIRATEC.Public.Product.ProductCheck.ProductSelectForm>(picker);
                Field<DevExpress.XtraEditors.TextEdit>(picker, "txt_ProductName").Text = "乳制品";
                Field<DevExpress.XtraEditors.TextEdit>(picker, "txt_ProductNo").Text = "乳";
                Click(picker, "Btn_Search_Click");
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(picker, "gc_GMP").DataSource;
                Assert.Equal("乳制品GMP", Assert.Single(rows.Rows.Cast<DataRow>())["项目名称"]);

                // The pick reads the row's 序号, which the given query does not select, and then the
                // item by a hidden query (113634); the error is shown and the window stays open.
                Application.DoEvents();
                Exception error = Assert.Single(ShownErrors(() => Click(picker, "gv_GMP_DoubleClick")));
                Assert.Contains("序号", error.Message);
                // The failed pick does not close or dispose the host form.
                Assert.False(form.IsDisposed);
                Assert.Null(product.ProductName);
            }

            using (CheckProductForm form = new CheckProductForm(product, "肥料"))
            {
                form.Show();
                Call(form, "navItemSLSL_LinkClicked", form, null);
                Control shipments = Field<Control>(form, "panelMain").Controls[0];
                Field<DevExpress.XtraEditors.TextEdit>(shipments, "txt_SCDW").Text = "某化肥厂";
                Exception stop = Assert.Single(ShownErrors(() => Click(shipments, "btnSearch_Click")));
                // The shipment search fails with one shown error that names the string it stopped
                // at.
                Assert.Contains("«116076»", stop.Message);
            }
        }
    }
}
