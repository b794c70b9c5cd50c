using System;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Check;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The sampling notices of BRIRATEC.Check: the two-product notice editor and the agricultural-product notice.</summary>
    public class CheckSamplingNoticeTests : TestDatabase
    {
        public CheckSamplingNoticeTests()
        {
            SysPublicObj.CurrentUser = new User { ID = "U1", Code = "u1", UserName = "Inspector" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "D1", DWID = "D1", DWMC = "Unit", DZ = "Street 1", DH = "123", Code = "330100" };
        }

        [Fact]
        public void NoticeWithTwoProductsIsSavedAndItsLoadStopsAtTheHiddenBindingName()
        {
            using (CheckDocumentEditForm form = new CheckDocumentEditForm())
            {
                CheckProductDoc doc = Field<CheckProductDoc>(form, "currentDoc");
                Assert.Equal("Unit", doc.CCCYDYQ);
                Assert.Equal("u1", doc.CreatePersonId);
                Field<CheckProduct>(form, "firstProduct").ProductName = "Seed A";

                // Save-and-clear with no number or name: the save is refused and the inputs stay.
                Timer timer = CloseDialogs();
                Click(form, "HandleClearInputs");
                timer.Stop();
                Assert.Equal("Seed A", Field<CheckProduct>(form, "firstProduct").ProductName);

                doc.Code = "N-1";
                doc.ProName = "Seed";
                Field<CheckProduct>(form, "secondProduct").ProductName = "Seed B";

                timer = CloseDialogs();
                Click(form, "SaveDocument");
                timer.Stop();

                CheckProductDoc saved = NHDBHelper.GetAll<CheckProductDoc>().Single();
                Assert.Equal("N-1", saved.Code);
                Assert.Equal("D1", saved.DWID);
                var products = NHDBHelper.GetAll<CheckProduct>().OrderBy(p => p.CCFlag).ToList();
                Assert.Equal(new[] { "Seed A", "Seed B" }, products.Select(p => p.ProductName));
                Assert.Equal(new[] { 1, 2 }, products.Select(p => p.CCFlag));
                Assert.All(products, p => Assert.Equal(saved.ID, p.DocID));
                Assert.Equal(saved.ID, NHDBHelper.GetAll<CheckObjectForDoc>().Single().DocID);

                // Saving again with the same number and product name counts as a duplicate only
                // for a document whose DWID is its own ID, so the second save updates the rows.
                timer = CloseDialogs();
                Click(form, "SaveDocument");
                timer.Stop();
                Assert.Equal(1, NHDBHelper.GetAll<CheckProductDoc>().Single().Version);
                Assert.Equal(2, NHDBHelper.GetAll<CheckProduct>().Count);

                // The party picker closed without a choice leaves the notice's party as it was.
                Field<CheckObjectForDoc>(form, "checkObject").QYMDMC = "Farm";
                using (CloseDialogs())
                {
                    Click(form, "HandleObjectAction");
                }
                Assert.Equal("Farm", Field<CheckObjectForDoc>(form, "checkObject").QYMDMC);

                // Showing the form binds its editors to the document through hidden names (22296).
                Exception load = Assert.ThrowsAny<Exception>(() => Click(form, "OnFormLoad"));
                Assert.Contains("«22296»", load.InnerException.Message);
            }
        }

        [Fact]
        public void AgriculturalProductNoticeStopsAtTheHiddenDuplicateCheck()
        {
            using (AddOrEditCheckNCPDocForm form = new AddOrEditCheckNCPDocForm())
            {
                form.Show();
                CheckNCPProductDoc doc = Field<CheckNCPProductDoc>(form, "productDoc");
                Assert.Equal("Unit", doc.DWMC);
                Assert.Equal("Inspector", doc.LXR);
                Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(form, "OkButton").Enabled);

                // The party picker closed without a choice leaves the notice's party as it was.
                Field<CheckObjectForDoc>(form, "checkObject").QYMDMC = "Farm";
                using (CloseDialogs())
                {
                    Click(form, "SelectCheckObject");
                }
                Assert.Equal("Farm", Field<CheckObjectForDoc>(form, "checkObject").QYMDMC);

                // The editors are bound to the notice: typing a name sets it.
                Field<DevExpress.XtraEditors.TextEdit>(form, "NameEdit").EditValue = "Tea";
                Assert.Equal("Tea", Field<DevExpress.XtraEditors.TextEdit>(form, "NameEdit").Text);
                doc.SampleName = "Tea";
                doc.SampleNumber = "S-1";
                doc.CYDD = "Market";
                doc.SampleDate = "2024-05-01";

                // The duplicate check names its columns by hidden strings (77360, 77370, 138366,
                // 138388, 10120): the error is shown and nothing is saved.
                string shown = null;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown = shown ?? f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                        f.Close();
                    }
                };
                timer.Start();
                Click(form, "SaveClick");
                timer.Stop();
                Assert.Matches("could not resolve property: «(77360|77370|138366|138388|10120)»", shown);
                Assert.Empty(NHDBHelper.GetAll<CheckNCPProductDoc>());
                Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(form, "OkButton").Enabled);

                // Save-and-clear fails the same way and keeps the inputs.
                using (CloseDialogs())
                {
                    Click(form, "ClearInputs");
                }
                Assert.Equal("Market", doc.CYDD);
                form.Close();
            }
        }
    }
}
