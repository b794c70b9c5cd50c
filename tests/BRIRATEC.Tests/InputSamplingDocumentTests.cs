/*
 * Tests two windows that an agricultural-input sampling notice opens, using the test database.
 * Notice() stores a notice, one shop row and one product row, all tied together by DocID "P1", and
 * sets the current user and unit. The first test shows ProductCheckForm, checks the shop name and
 * address it fills in, types a brand, saves, and reads back the CPQRTZSForCheck row stored for
 * that DocID. The second test expects DocumentEditForm's constructor to throw.
 */
using System;
using System.Windows.Forms;
using App.Check.Doc;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The result notice (ProductCheckForm) and the fertiliser commission sample (DocumentEditForm) an agricultural-input sampling notice opens.</summary>
    public class InputSamplingDocumentTests : TestDatabase
    {
        /// <summary>
        /// The user name, unit DWID and unit DH set here are the values the saved result notice is
        /// later expected to carry as LXR, DWID and LXDH.
        /// </summary>
        private static CheckProductDoc Notice()
        {
            SysPublicObj.CurrentUser = new User { UserName = "张三", Code = "U01" };
            SysPublicObj.DWInfo = new UnitInfo { DWID = "D01", DWMC = "农业执法大队", DH = "0101234" };
            CheckProductDoc doc = new CheckProductDoc { ID = "P1", CheckDate = "2024-5-6", SCRQPH = "20240501" };
            NHDBHelper.SaveOrUpdate(doc);
            NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { DocID = "P1", QYMDMC = "丰收农资店" });
            NHDBHelper.SaveOrUpdate(new CheckProduct { DocID = "P1", ProductName = "复合肥", TXDZ = "城关镇1号" });
            return doc;
        }

        [Fact]
        public void TheResultNoticeShowsTheShopAndIsSavedWithItsEntries()
        {
            CheckProductDoc doc = Notice();
            using (ProductCheckForm form = new ProductCheckForm(doc))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("丰收农资店", Field<TextEdit>(form, "textJYQY").Text);
                Assert.Equal("城关镇1号", Field<TextEdit>(form, "textJYDZ").Text);
                TextEdit brand = Field<TextEdit>(form, "textBrand");
                brand.Text = "丰收牌";
                // WriteValue pushes the typed text into the bound object at once, so the brand
                // reaches the save even though the control never loses focus.
                brand.DataBindings["Text"].WriteValue();
                using (CloseDialogs())
                {
                    Click(form, "SavePForm");
                }
            }
            // CYSJ is expected to equal the notice's CheckDate, and PPMC the brand typed above.
            CPQRTZSForCheck saved = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", "P1");
            Assert.Equal("丰收牌", saved.PPMC);
            Assert.Equal("张三", saved.LXR);
            Assert.Equal("0101234", saved.LXDH);
            Assert.Equal("2024-5-6", saved.CYSJ);
            Assert.Equal("D01", saved.DWID);
        }

        [Fact]
        public void TheCommissionSampleStopsAtTheHiddenNameItIsLookedUpBy()
        {
            CheckProductDoc doc = Notice();
            // ThrowsAny accepts any exception type, and e.ToString() includes inner exceptions, so
            // the marker may come from a nested exception.
            Exception e = Assert.ThrowsAny<Exception>(() => new DocumentEditForm(doc));
            Assert.Contains("\u00ab22282\u00bb", e.ToString());
        }
    }
}
