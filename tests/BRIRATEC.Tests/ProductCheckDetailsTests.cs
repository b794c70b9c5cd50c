/*
 * Opens CheckProductForm for the product type 肥料 and checks that its nav bar shows the SL group
 * but not the SC group. It then calls the private navItemSLSL_LinkClicked handler and checks that
 * a ShipmentView now fills panelMain.
 */
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.Public.Product;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The product-check window (CheckProductForm) that the inspection's product button opens.</summary>
    public class ProductCheckDetailsTests : TestDatabase
    {
        [Fact]
        public void TheProductTypeShowsItsGroupAndAnEntryOpensItsPanel()
        {
            using (CheckProductForm form = new CheckProductForm(new CheckProduct(), "肥料"))
            {
                form.Show();
                Application.DoEvents();
                Assert.True(((DevExpress.XtraNavBar.NavBarGroup)Field(form, "groupSL")).Visible);
                Assert.False(((DevExpress.XtraNavBar.NavBarGroup)Field(form, "groupSC")).Visible);

                // The handler is private, so it is found with NonPublic | Instance and invoked
                // with the form as sender and null event args.
                typeof(CheckProductForm).GetMethod("navItemSLSL_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, null });
                Control panel = ((Control)Field(form, "panelMain")).Controls[0];
                Assert.IsType<BRIRATEC.Public.Product.SL.ShipmentView>(panel);
                Assert.Equal(DockStyle.Fill, panel.Dock);
            }
        }
    }
}
