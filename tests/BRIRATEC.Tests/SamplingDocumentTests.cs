/*
 * Saves a sampling notice with its party and product through SavedNotice, then opens each document
 * window over it and checks what it saves. CHOUYANGDANForm fills the slip from the notice, records
 * the current user and counts a second save as an edit. The load handlers of CHOUYANGQRDForm,
 * CheckDocEditForm and CheckDocEditForm2 throw, but their save buttons still store records.
 * CheckDocForm2 shows the sample number, product, party and sampler. SavedNotice sets
 * SysPublicObj.CurrentUser and DWInfo, which the saved records take their creator and unit values
 * from, so it runs before any form is built.
 */
using System.Windows.Forms;
using App.Check.Doc;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The sampling slip and the sampling confirmation of an agricultural-input sampling notice.</summary>
    public class SamplingDocumentTests : TestDatabase
    {
        /// <summary>A notice with its inspected party and product, as the notice form saves them.</summary>
        private static CheckProductDoc SavedNotice()
        {
            // These are static settings. Saved documents copy UserName into their creator fields,
            // and DWID or DWMC into their unit fields.
            SysPublicObj.CurrentUser = new User { ID = "u1", UserName = "张三", Code = "zs01" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "dw01", DWMC = "县农业综合执法大队", DZ = "城关镇1号", DH = "0731-1234567", YB = "410000", CZ = "0731-7654321" };
            // QZ1, QZ2, CheckNum1 and CheckNum2 together give the sample number 湘农2024007 checked
            // later. JHSL 50 and JHSLDW 袋 become 50袋 in the confirmation.
            CheckProductDoc doc = new CheckProductDoc { QZ1 = "湘", QZ2 = "农", CheckNum1 = "2024", CheckNum2 = "007", CheckDate = "2024-05-06", SCRQPH = "20240301", GHDW = "某农资公司", GHRDH = "13800000000", GMFS = "现金", GMPZ = "收据", JHSJ = "2024-04-01", JHSL = "50", JHSLDW = "袋" };
            // The notice is saved first so that doc.ID exists for the party and product rows keyed
            // by DocID.
            NHDBHelper.SaveOrUpdate(doc);
            // The party row's ProductName 草甘膦 is the name the slip shows in textField27.
            NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "某农资门市", ProductName = "草甘膦", ProductModel = "200克", ProductNo = "A-1", CheckDate = new System.DateTime(2024, 5, 6) });
            // The product row's ProductName 草甘膦水剂 is the name the confirmation model takes.
            NHDBHelper.SaveOrUpdate(new CheckProduct { DocID = doc.ID, ProductName = "草甘膦水剂", SCDW = "某化工有限公司", Manufacturer = "某化工有限公司", CheckCompany = "省农药检定所", Remark = "无", EvaluatedConclusion = "待检" });
            return doc;
        }

        [Fact]
        public void TheSlipIsFilledFromTheNoticeEditedSavedAndOpenedAgain()
        {
            CheckProductDoc doc = SavedNotice();
            using (CHOUYANGDANForm form = new CHOUYANGDANForm(doc))
            {
                form.Show();
                Application.DoEvents();
                // The product name the notice gave stands in its field; the sampler types the lot.
                Assert.Equal("草甘膦", Field<TextEdit>(form, "textField27").Text);
                TextEdit lot = Field<TextEdit>(form, "textField24");
                lot.Text = "样品保存完好";
                // WriteValue pushes the typed text into the bound model now, without waiting for
                // the editor to validate or lose focus.
                lot.DataBindings[0].WriteValue();
                // The save runs inside CloseDialogs so that a dialog it raises does not block the
                // test.
                using (CloseDialogs())
                {
                    Click(form, "SaveSheetClick");
                }
            }
            CHOUYANGDAN saved = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", doc.ID);
            // textField27 is saved as JIANYANYUAN and textField24 as BEICHOUYANGDW. The first save
            // leaves EditCount at 0.
            Assert.Equal("草甘膦", saved.JIANYANYUAN);
            Assert.Equal("样品保存完好", saved.BEICHOUYANGDW);
            Assert.Equal("张三", saved.CreateUserName);
            Assert.Equal(0, saved.EditCount);

            // Opened again, the saved slip is loaded and a second save counts as an edit.
            using (CHOUYANGDANForm form = new CHOUYANGDANForm(doc))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("样品保存完好", Field<TextEdit>(form, "textField24").Text);
                using (CloseDialogs())
                {
                    Click(form, "SaveSheetClick");
                }
            }
            // The second save of the same slip raises EditCount from 0 to 1.
            Assert.Equal(1, NHDBHelper.FindById<CHOUYANGDAN>(saved.ID).EditCount);
        }

        [Fact]
        public void TheConfirmationTakesTheNoticeAndStopsAtItsHiddenBindingName()
        {
            CheckProductDoc doc = SavedNotice();
            using (CHOUYANGQRDForm form = new CHOUYANGQRDForm(doc))
            {
                // The constructor alone fills the model from the notice, its product and its
                // party, before Load runs.
                CHOUYANGQRD model = Field<CHOUYANGQRD>(form, "model");
                Assert.Equal("草甘膦水剂", model.ProductName);
                Assert.Equal("某农资门市", model.CheckObjectMC);
                Assert.Equal("50袋", model.JHSL);
                // The editors are bound on Load to property names kept as hidden strings.
                System.Exception e = Assert.ThrowsAny<System.Exception>(() => Click(form, "CHOUYANGQRDForm_Load"));
                // The assertion reads InnerException, the error raised inside the load handler.
                Assert.Contains("\u00AB22296\u00BB", e.InnerException.Message);

                using (CloseDialogs())
                {
                    // Saving still works after the failed Load. GHDW comes from the notice, DWID
                    // from the unit, and Version starts at 0.
                    Click(form, "tbnSave_Click");
                }
            }
            CHOUYANGQRD saved = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", doc.ID);
            Assert.Equal("某农资公司", saved.GHDW);
            Assert.Equal("dw01", saved.DWID);
            Assert.Equal(0, saved.Version);
        }

        [Fact]
        public void TheInspectionAgreementIsSavedWithTheUnitsDefaultsAndStopsAtItsHiddenBindingName()
        {
            CheckProductDoc doc = SavedNotice();
            using (CheckDocEditForm form = new CheckDocEditForm(doc))
            {
                // As with the confirmation, Load throws, yet the save stores the sample number,
                // the unit's DWMC as WTDW and the current user as creator.
                System.Exception e = Assert.ThrowsAny<System.Exception>(() => Click(form, "LoadEvent"));
                Assert.Contains("\u00AB150550\u00BB", e.InnerException.Message);
                using (CloseDialogs())
                {
                    Click(form, "OnButton_Click");
                }
            }
            CheckDocument4 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", doc.ID);
            Assert.Equal("湘农2024007", saved.YPBH);
            Assert.Equal("县农业综合执法大队", saved.WTDW);
            Assert.Equal("张三", saved.CreatedByName);
        }

        [Fact]
        public void TheQualityAgreementAndTheSampleLabelTakeTheNoticeKeyedProductAndParty()
        {
            CheckProductDoc doc = SavedNotice();
            // These two windows find the product and the party under the notice's own ID; the notice
            // editor gives them IDs of their own, and the windows still open without them.
            using (new CheckDocEditForm2(doc)) { }
            using (new CheckDocForm2(doc)) { }
            // These rows take the notice's ID as their own ID, because these two windows look the
            // product and party up by that ID and not by DocID.
            NHDBHelper.SaveOrUpdate(new CheckProduct { ID = doc.ID, ProductName = "草甘膦水剂", ProductType = "农药", SCDW = "某化工有限公司" });
            NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { ID = doc.ID, QYMDMC = "某农资门市" });
            // CYR set on the notice is what the label shows in txt_dbfxdw.
            doc.CYR = "李四";
            using (CheckDocEditForm2 form = new CheckDocEditForm2(doc))
            {
                System.Exception e = Assert.ThrowsAny<System.Exception>(() => Click(form, "CheckDocEditForm2_Load"));
                Assert.Contains("\u00AB22296\u00BB", e.InnerException.Message);
                using (CloseDialogs())
                {
                    Click(form, "btnSave_Click");
                }
            }
            CheckDocument5 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument5>("DocID", doc.ID);
            // SJDW comes from the party row's QYMDMC.
            Assert.Equal("某农资门市", saved.SJDW);
            Assert.Equal("湘农2024007", saved.YPBH);

            using (CheckDocForm2 label = new CheckDocForm2(doc))
            {
                Assert.Equal("湘农2024007", Field<TextBox>(label, "txt_jybh").Text);
                Assert.Equal("草甘膦水剂", Field<TextBox>(label, "txt_scqymc").Text);
                Assert.Equal("某农资门市", Field<TextBox>(label, "txt_qymc").Text);
                Assert.Equal("李四", Field<TextBox>(label, "txt_dbfxdw").Text);
            }
        }
    }
}
