using App.Navigation;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The on-site document editor's field texts (ItemTreeForm through DatePrompts.ProductFormatter) over the case's products.</summary>
    public class ProductDatePromptTests : TestDatabase
    {
        private static string Key(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        [Fact]
        public void OnSiteFieldsTakeTheCaseProductsInTheirOrder()
        {
            DocumentHeader header = NHDBHelper.SaveOrUpdate(new DocumentHeader { ID = "H1", XH = 3 });
            NHDBHelper.SaveOrUpdate(new ProductForXCJC { ID = "x1", XCJCJBXXID = "H1", ProductName = "复合肥", SCDW = "甲厂" });
            NHDBHelper.SaveOrUpdate(new ProductForXCJC { ID = "x2", XCJCJBXXID = "H1", ProductName = "尿素", SCDW = "乙厂" });
            NHDBHelper.SaveOrUpdate(new ProductForXCJC { ID = "x3", XCJCJBXXID = "H2", ProductName = "其他" });

            Assert.Equal("复合肥,尿素", ItemTreeForm.InvokeHelperTripleD(null, header, Key(60858)));
            Assert.Equal("甲厂,乙厂", ItemTreeForm.InvokeHelperTripleD(null, header, Key(60870)));
            Assert.Equal("3", ItemTreeForm.InvokeHelperTripleD(null, header, Key(21492)));
            // The date prompt's own style formats with a hidden format string (21908), which gives its placeholder.
            Assert.Equal(Key(21908), ItemTreeForm.EvaluateDateExpression(System.DateTime.Now, Key(59532)));
        }
    }
}
