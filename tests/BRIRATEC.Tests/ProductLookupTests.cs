/*
 * Checks two kinds of product lookup screens against the test database. ProductBrowser and
 * QueryResultControl are hosted in a plain Form and given a filter. Each search handler must then
 * report exactly one shown error, naming the query it stopped at. ProductSearchControl searches
 * rows inserted directly with DBHelper through one of its two filter boxes, and a double-click on
 * the grid opens ShowItemForm for the chosen row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Product.ItemBrowse;
using App.Product.Query;
using BRIRATEC.Common;
using BRIRATEC.Product;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The product lookup screens (the product window and ZZForm, which stop while they are built at
    /// the hidden GUID of their side panel, 111080, would show them): the browse screens stop at their
    /// hidden queries (112290, 116430); the search control finds the
    /// records put in the database (Schema.sql: Gztx_Bzby_Bcxx, VIEW_GZTX_BZBY) and opens one.
    /// </summary>
    public class ProductLookupTests : TestDatabase
    {
        [Fact]
        public void TheBrowseScreensStopAtTheirHiddenQueries()
        {
            // The user controls are placed in a plain Form and shown so that their handles and
            // child editors exist before the handlers run.
            using (Form host = new Form())
            {
                ProductBrowser browser = new ProductBrowser();
                host.Controls.Add(browser);
                host.Show();
                Field<Control>(browser, "filterEdit1").Text = "尿素";
                Exception e = Assert.Single(ShownErrors(() => Click(browser, "SearchButton_Click")));
                Assert.Contains("112290", e.Message);
                // After the error, the loading window is hidden again.
                Assert.False(Field<Form>(browser, "loadingForm").Visible);

                App.Product.Listing.QueryResultControl result = new App.Product.Listing.QueryResultControl();
                host.Controls.Add(result);
                Field<Control>(result, "CarType").Text = "尿素";
                e = Assert.Single(ShownErrors(() => Click(result, "SelectButton_Click")));
                Assert.Contains("116430", e.Message);
            }
        }

        [Fact]
        public void TheSearchControlFindsARecordByItsNumberAndOpensIt()
        {
            // The two rows differ in SFZH birth year (1990 against 1980) and in CYZGH, so each
            // filter below matches one row only.
            DBHelper.ExecuteNonQuery("insert into Gztx_Bzby_Bcxx (ID, XM, SFZH, CYZGH, YHKH, CYKD, CZSJ) values (@a, @b, @c, @d, @e, @f, @g)",
                "@a", 7, "@b", "张三", "@c", "110101199001011234", "@d", "6200001", "@e", "622200001", "@f", "农业银行", "@g", "2024-01-02");
            DBHelper.ExecuteNonQuery("insert into Gztx_Bzby_Bcxx (ID, XM, SFZH, CYZGH, YHKH, CYKD, CZSJ) values (@a, @b, @c, @d, @e, @f, @g)",
                "@a", 8, "@b", "李四", "@c", "110101198002024321", "@d", "6200002", "@e", "622200002", "@f", "工商银行", "@g", "2024-01-03");
            using (Form host = new Form())
            {
                ProductSearchControl search = new ProductSearchControl();
                host.Controls.Add(search);
                host.Show();
                // "1990" occurs only inside the first row's SFZH, so a part of a value is enough
                // for a match. labelCount reports the one row found.
                Field<Control>(search, "textFilter2").Text = "1990";
                Click(search, "ButtonSearch_Click");
                DataTable found = (DataTable)Field<DevExpress.XtraGrid.GridControl>(search, "gridResult").DataSource;
                Assert.Equal(new[] { "张三" }, found.Rows.Cast<DataRow>().Select(r => (string)r["XM"]));
                Assert.Equal("共 1 条记录", Field<Control>(search, "labelCount").Text);

                // textFilter2 is cleared first so that only the textFilter1 value 6200002, the
                // second row's CYZGH, applies.
                Field<Control>(search, "textFilter2").Text = "";
                Field<Control>(search, "textFilter1").Text = "6200002";
                Click(search, "ButtonSearch_Click");
                found = (DataTable)Field<DevExpress.XtraGrid.GridControl>(search, "gridResult").DataSource;
                Assert.Equal(new[] { "李四" }, found.Rows.Cast<DataRow>().Select(r => (string)r["XM"]));

                // DoEvents processes pending window messages before the double-click handler is
                // called.
                Application.DoEvents();
                Click(search, "gridViewResult_DoubleClick");
                // Single throws unless exactly one ShowItemForm is open.
                ShowItemForm item = Application.OpenForms.OfType<ShowItemForm>().Single();
                Assert.Equal("保证比例核查情况", item.Text);
                DataTable shown = (DataTable)Field<DevExpress.XtraGrid.GridControl>(item, "gridControl").DataSource;
                // The window shows display captions: the CYZGH value 6200002 appears under 猫卡卡号,
                // and SFZH appears under 身份证号码.
                Assert.Equal("6200002", shown.Rows[0]["猫卡卡号"]);
                Assert.Equal("110101198002024321", shown.Rows[0]["身份证号码"]);
            }
        }
    }
}
