using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Check.Doc;
using BRIRATEC.Check;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using DCSoft.Writer.Dom;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// Sampling notices printed to a file: the notice and the sampling record open in the DCWriter
    /// editor (App.Notices.DocumentEditorForm) from the template the user gives (OtherTemplate),
    /// whose print writes a file under %TEMP%/DCWriterPrint.
    /// </summary>
    public class SamplingPrintTests : TestDatabase
    {
        public SamplingPrintTests()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "d1", DWMC = "某县农业执法大队" };
        }

        private static void Template(string category, string name, string xml)
        {
            NHDBHelper.SaveOrUpdate(new OtherTemplate { ID = Guid.NewGuid().ToString("N"), WSFL = category, WSMC = name,
                MBText = Convert.ToBase64String(Encoding.UTF8.GetBytes("<XTextDocument xml:space=\"preserve\"><Body>" + xml + "</Body></XTextDocument>")) });
        }

        /// <summary>Fills the editor's first field and presses its print button; gives the text printed.</summary>
        private static string Print(App.Notices.DocumentEditorForm editor, string text)
        {
            ((XTextInputFieldElement)editor.writerControl.Document.Body.GetElementsByType(typeof(XTextInputFieldElement))[0]).Text = text;
            DateTime before = DateTime.Now.AddSeconds(-1);
            Field<ToolStrip>(editor, "toolStrip").Items["printButton"].PerformClick();
            string folder = Path.Combine(Path.GetTempPath(), "DCWriterPrint");
            return File.ReadAllText(Directory.GetFiles(folder).Where(f => File.GetLastWriteTime(f) >= before).OrderBy(File.GetLastWriteTime).Last());
        }

        /// <summary>Answers the list's confirmations with OK and closes the other dialogs.</summary>
        private static System.Windows.Forms.Timer AnswerOk()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK; else f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheTwoProductNoticeIsListedPrintedToAFileAndDeleted()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                Template("P_RYFZCZ", "NYJDCCCYD.docx", "被抽样单位：<InputField Name=\"DW\"></InputField>");
                using (CheckDocumentEditForm form = new CheckDocumentEditForm())
                {
                    CheckProductDoc doc = Field<CheckProductDoc>(form, "currentDoc");
                    doc.Code = "N-1";
                    doc.ProName = "种子";
                    Field<CheckProduct>(form, "firstProduct").ProductName = "种子A";
                    Field<CheckProduct>(form, "secondProduct").ProductName = "种子B";
                    using (CloseDialogs())
                    {
                        Click(form, "SaveDocument");
                        // The confirm button stores the notice and opens it in the document editor.
                        Click(form, "SubmitDocument");
                    }
                    using (App.Notices.DocumentEditorForm editor = Application.OpenForms.OfType<App.Notices.DocumentEditorForm>().Single())
                    {
                        Assert.Contains("被抽样单位：[某农资店]", Print(editor, "某农资店"));
                    }

                    using (System.Windows.Forms.Timer timer = AnswerOk())
                    using (CheckDocListForm list = new CheckDocListForm())
                    {
                        Field<DateEdit>(list, "dtKSSJ").DateTime = DateTime.Today.AddDays(-1);
                        Field<DateEdit>(list, "dtJSSJ").DateTime = DateTime.Today;
                        Click(list, "simpleButton1_Click");
                        DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gcZFJL").DataSource;
                        Assert.Equal(doc.ID, (string)Assert.Single(rows.Rows.Cast<DataRow>())["ID"]);
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridZFJL").FocusedRowHandle = 0;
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
        public void TheProductSamplingRecordIsSavedAndPrintedToAFile()
        {
            Template("检测单", "检测单模板", "检测项目：<InputField Name=\"XM\"></InputField>");
            CheckNCPProductDoc notice = new CheckNCPProductDoc { ID = "N1" };
            NHDBHelper.SaveOrUpdate(notice);
            string printed = null;
            using (CheckDocumentForm form = new CheckDocumentForm(notice))
            {
                using (CloseDialogs())
                {
                    Click(form, "SaveDocument");
                }
                // The report button opens the record in the document editor as a dialog.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    App.Notices.DocumentEditorForm editor = Application.OpenForms.OfType<App.Notices.DocumentEditorForm>().FirstOrDefault(f => f.Modal);
                    if (editor != null && printed == null)
                    {
                        printed = Print(editor, "农药残留");
                        editor.Close();
                    }
                };
                timer.Start();
                Click(form, "OpenReport");
                timer.Stop();
            }
            Assert.Contains("检测项目：[农药残留]", printed);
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
                    string row = Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>()).ID;
                    // The party picker (its list SQL is hidden, 163884) is closed; its party is
                    // copied into the notice's own party row, which keeps its ID.
                    Click(form, "OnSelectObject");
                    Click(form, "OnSaveClick");
                    Assert.Equal(row, Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>(), o => o.DocID == doc.ID).ID);
                }
            }
        }
    }
}
