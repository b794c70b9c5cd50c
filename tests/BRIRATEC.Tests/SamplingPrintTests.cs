/*
 * Three tests drive the sampling-notice windows through their private members, each on its own new
 * database file, with the user and unit set by the constructor. The first fills a two-product
 * notice in CheckDocumentEditForm, saves it, lets the submit step fail inside the document editor,
 * then finds the stored notice in CheckDocListForm by a date range and deletes it together with
 * its party rows. The second saves a sampling record for an NCP notice and checks that it is
 * linked by DocID. The third saves a notice, opens the party picker again without a choice, saves
 * once more and checks that the party row keeps its ID.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Check.Doc;
using BRIRATEC.Check;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// Sampling notices and records: the notice and the sampling record are saved; opening them in the
    /// DCWriter editor (App.Notices.DocumentEditorForm) to print stops at the hidden name the editor
    /// looks their document up by (CASE_ID).
    /// </summary>
    public class SamplingPrintTests : TestDatabase
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test, after the base
        /// constructor has pointed the data layer at the test's new file.
        /// </summary>
        public SamplingPrintTests()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            // The forms read the signed-in user and unit from SysPublicObj, so both must be set
            // before any form is built.
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "d1", DWMC = "某县农业执法大队" };
        }

        /// <summary>Answers the list's confirmations with OK and closes the other dialogs.</summary>
        private static System.Windows.Forms.Timer AnswerOk()
        {
            // A WinForms timer ticks on the window thread, so it keeps firing inside a dialog's
            // modal loop while the blocked Click call waits for that dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Setting DialogResult to OK closes the modal box and returns OK, so the
                    // list's delete confirmation goes ahead; any other modal form is closed and
                    // returns Cancel.
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK; else f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheTwoProductNoticeIsListedAndDeletedAndItsPrintStopsAtTheEditorsHiddenLookup()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The save and the list run under sv-SE, and the finally block restores the thread's
            // culture so the next tests keep their own.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                using (CheckDocumentEditForm form = new CheckDocumentEditForm())
                {
                    // The form's own notice and product objects are filled directly, as its bound
                    // fields would fill them.
                    CheckProductDoc doc = Field<CheckProductDoc>(form, "currentDoc");
                    doc.Code = "N-1";
                    doc.ProName = "种子";
                    Field<CheckProduct>(form, "firstProduct").ProductName = "种子A";
                    Field<CheckProduct>(form, "secondProduct").ProductName = "种子B";
                    using (CloseDialogs())
                    {
                        Click(form, "SaveDocument");
                        // The confirm button stores the notice and opens it in the document editor.
                        Exception stop = Assert.ThrowsAny<Exception>(() => Click(form, "SubmitDocument"));
                        // Call uses reflection, so the editor's error comes wrapped in
                        // TargetInvocationException and its message is on InnerException.
                        Assert.Contains("CASE_ID", stop.InnerException.Message);
                    }

                    using (System.Windows.Forms.Timer timer = AnswerOk())
                    using (CheckDocListForm list = new CheckDocListForm())
                    {
                        // Yesterday to today covers the notice that was saved moments ago.
                        Field<DateEdit>(list, "dtKSSJ").DateTime = DateTime.Today.AddDays(-1);
                        Field<DateEdit>(list, "dtJSSJ").DateTime = DateTime.Today;
                        Click(list, "simpleButton1_Click");
                        DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gcZFJL").DataSource;
                        Assert.Equal(doc.ID, (string)Assert.Single(rows.Rows.Cast<DataRow>())["ID"]);
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridZFJL").FocusedRowHandle = 0;
                        // The AnswerOk timer answers the delete confirmation with OK; afterwards
                        // neither the notice nor its CheckObjectForDoc rows remain.
                        Click(list, "btnDeleteYBCX_Click");
                        Assert.Empty(NHDBHelper.GetAll<CheckProductDoc>());
                        Assert.Empty(NHDBHelper.GetAll<CheckObjectForDoc>());
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TheProductSamplingRecordIsSavedAndItsReportStopsAtTheEditorsHiddenLookup()
        {
            CheckNCPProductDoc notice = new CheckNCPProductDoc { ID = "N1" };
            // The notice is stored first because the form is built on it and the record refers to
            // it by DocID.
            NHDBHelper.SaveOrUpdate(notice);
            using (CheckDocumentForm form = new CheckDocumentForm(notice))
            {
                using (CloseDialogs())
                {
                    Click(form, "SaveDocument");
                }
                // The report button opens the record in the document editor.
                Exception stop = Assert.ThrowsAny<Exception>(() => Click(form, "OpenReport"));
                Assert.Contains("CASE_ID", stop.InnerException.Message);
            }
            // Exactly one record was stored, and its DocID is the notice's ID.
            Assert.Equal("N1", NHDBHelper.GetAll<CheckDocument3>().Single().DocID);
        }

        [Fact]
        public void PickingTheNoticesPartyAgainKeepsItsOwnPartyRow()
        {
            using (AddOrEditCheckDocForm form = new AddOrEditCheckDocForm())
            {
                CheckProductDoc doc = Field<CheckProductDoc>(form, "currentDoc");
                doc.DOCNAME = "2024-009";
                doc.COMPANYNAME = "某农资店";
                using (CloseDialogs())
                {
                    Click(form, "OnSaveClick");
                    // The first save writes the notice and one party row; that row's ID is kept
                    // for the check at the end.
                    string row = Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>()).ID;
                    Field<CheckObjectForDoc>(form, "checkObject").QYMDMC = "某农资店";
                    // The party picker (its list SQL is hidden, 163884) is closed without a choice:
                    // the notice's own party row keeps its ID and its party.
                    Click(form, "OnSelectObject");
                    Assert.Equal("某农资店", Field<CheckObjectForDoc>(form, "checkObject").QYMDMC);
                    Click(form, "OnSaveClick");
                    // After the second save the notice still has a single party row with the same
                    // ID, so the save updated the row and did not add one.
                    Assert.Equal(row, Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>(), o => o.DocID == doc.ID).ID);
                }
            }
        }
    }
}
