/*
 * Checks the two records that a sampling notice leads to. A shared helper signs in a user and unit
 * and stores notice N1 with one product; each test then opens a form on that notice, saves, and
 * reads the stored record back by DocID. The sampling-record form keeps one record per notice and
 * raises its Version on a later save. The inspection-record form copies the notice's product, its
 * number parts and the unit into the record, and its save-and-print path stamps the same creator
 * and unit as a plain save.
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
    /// <summary>The sampling and inspection records (CheckDocumentForm, DocumentCheckForm) an agricultural-product sampling notice opens.</summary>
    public class NcpSamplingRecordTests : TestDatabase
    {
        /// <summary>
        /// Every test starts from this state, and the UserName, Code and DWID set here are what the
        /// saved records' creator and unit fields are checked against.
        /// </summary>
        private static CheckNCPProductDoc Notice()
        {
            SysPublicObj.CurrentUser = new User { UserName = "张三", Code = "U01" };
            SysPublicObj.DWInfo = new UnitInfo { DWID = "D01", DWMC = "农业执法大队", DZ = "城关路1号", DH = "0101234", CZ = "0104321", YB = "100000" };
            CheckNCPProductDoc doc = new CheckNCPProductDoc { ID = "N1", QZ1 = "NC", QZ2 = "2024", CheckNum1 = "0", CheckNum2 = "7", BZ = "完好", SCRQPH = "2024-05-01", DJ = "一级" };
            NHDBHelper.SaveOrUpdate(doc);
            NHDBHelper.SaveOrUpdate(new CheckProduct { DocID = "N1", ProductName = "黄瓜", ProductType = "蔬菜", SCDW = "绿源合作社", SB = "绿源" });
            return doc;
        }

        [Fact]
        public void TheSamplingRecordIsFilledSavedAndFoundAgainForItsNotice()
        {
            CheckNCPProductDoc doc = Notice();
            using (CheckDocumentForm form = new CheckDocumentForm(doc))
            {
                form.Show();
                Application.DoEvents();
                TextEdit item = Field<TextEdit>(form, "ItemNameEdit");
                item.Text = "农药残留";
                // Setting Text alone does not update the bound record; WriteValue pushes the
                // editor value through the binding before the save reads it.
                item.DataBindings["Text"].WriteValue();
                Field<TextEdit>(form, "CheckDateEdit").Text = "2024-05-02";
                Field<TextEdit>(form, "CheckDateEdit").DataBindings["Text"].WriteValue();
                using (CloseDialogs())
                {
                    Click(form, "SaveDocument");
                }
            }
            CheckDocument3 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument3>("DocID", "N1");
            Assert.Equal("农药残留", saved.ItemName);
            Assert.Equal("2024-05-02", saved.CHECKDATE);
            Assert.Equal(32, saved.ID.Length);
            Assert.Equal("D01", saved.Sbid);
            Assert.Equal("张三", saved.CreateUserName);
            // A first save stores the new record with Version 0.
            Assert.Equal(0, saved.Version);

            using (CheckDocumentForm again = new CheckDocumentForm(doc))
            {
                again.Show();
                Application.DoEvents();
                Assert.Equal("农药残留", Field<TextEdit>(again, "ItemNameEdit").Text);
                using (CloseDialogs())
                {
                    Click(again, "SaveDocument");
                }
            }
            // The second form finds the same record by DocID instead of making another, so its
            // save updates it and Version goes from 0 to 1.
            Assert.Equal(1, NHDBHelper.GetObjectByPropertyName<CheckDocument3>("DocID", "N1").Version);
        }

        [Fact]
        public void TheInspectionRecordTakesTheNoticeProductAndUnitAndIsSavedButItsFieldsStopAtAHiddenName()
        {
            CheckNCPProductDoc doc = Notice();
            using (DocumentCheckForm form = new DocumentCheckForm(doc))
            {
                // The Load handler binds the editors through hidden names: the first, the bound
                // control property, is 22296.
                Exception shown = Xunit.Record.Exception(() => Click(form, "ValidateInputs"));
                // The error surfaces wrapped, so the message is checked on InnerException.
                Assert.Contains("\u00ab22296\u00bb", shown.InnerException.Message);
                // The failed binding leaves addressEdit with no bindings, yet SaveRecord below
                // still stores a record.
                Assert.Empty(Field<TextEdit>(form, "addressEdit").DataBindings);
                using (CloseDialogs())
                {
                    Click(form, "SaveRecord");
                }
            }
            CheckDocument2 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", "N1");
            Assert.Equal("黄瓜", saved.ProductName);
            Assert.Equal("绿源合作社", saved.SCDW);
            // CYBH joins the notice's parts: QZ1 "NC", QZ2 "2024", CheckNum1 "0" and CheckNum2 "7"
            // give "NC202407".
            Assert.Equal("NC202407", saved.CYBH);
            // WTFDW and WTFLXR come from DWInfo.DWMC and CurrentUser.UserName.
            Assert.Equal("农业执法大队", saved.WTFDW);
            Assert.Equal("张三", saved.WTFLXR);
            Assert.Equal("D01", saved.DWID);
            Assert.Equal(0, saved.Version);
        }

        [Fact]
        public void SaveAndPrintStampsANewInspectionRecordAsASaveDoes()
        {
            CheckNCPProductDoc doc = Notice();
            using (DocumentCheckForm form = new DocumentCheckForm(doc))
            using (CloseDialogs())
            {
                // The print that follows the save needs a printer.
                Xunit.Record.Exception(() => Click(form, "SaveAndPrint"));
            }
            // Any exception from SaveAndPrint is ignored, because the print step needs a printer;
            // only the record saved before the print is checked.
            CheckDocument2 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", "N1");
            Assert.False(string.IsNullOrEmpty(saved.ID));
            Assert.Equal("张三", saved.CreatedBy);
            Assert.Equal("D01", saved.DWID);
        }
    }
}
