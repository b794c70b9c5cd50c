using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The on-site inspection list (Reporting.ReportForm). Its list SQL and the ID column it reads are
    /// hidden strings (31194, 10120): the search stops at the first; the row-based jobs are run on the
    /// row the list would hold, under the placeholder column name. Turning a case into a
    /// general-procedure case reads "select max(XH) from AJBAJBXX": Schema.sql needs the view
    /// "CREATE VIEW AJBAJBXX AS SELECT * FROM DocumentDraft;".
    /// </summary>
    public class OnSiteInspectionListTests : TestDatabase
    {
        /// <summary>Answers the confirmations with OK and closes the other dialogs.</summary>
        private static Timer AnswerDialogs()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void SearchStopsAtTheHiddenListSqlAndACaseTurnsIntoAGeneralProcedureCase()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWMC = "某局" };
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "co1", QYMDMC = "某农资店" });
            NHDBHelper.SaveOrUpdate(new DocumentHeader { ID = "h1", DSRID = "co1", NF = "2024", ZFRY = "张三", WFQK = "情况", CreatedDate = DateTime.Now });
            NHDBHelper.SaveOrUpdate(new DocumentWorkflowStep { ID = "s1", XCJCJBXXID = "h1", WFXW = "经营假农药", WFXWCode = "W1" });
            NHDBHelper.SaveOrUpdate(new ProductForXCJC { ID = "p1", XCJCJBXXID = "h1", ProductName = "农药A" });
            NHDBHelper.SaveOrUpdate(new ProductForXCJC { ID = "p2", XCJCJBXXID = "h1", ProductName = "农药B" });

            using (Timer timer = AnswerDialogs())
            using (Reporting.ReportForm form = new Reporting.ReportForm())
            {
                timer.Stop();
                Exception search = Assert.Single(ShownErrors(() => Click(form, "SearchGridView")));
                timer.Start();
                Assert.Contains("\u00AB31194\u00BB", search.Message);

                DataTable list = new DataTable();
                list.Columns.Add(Resources2.ResourceLookup.Lookup3(10120));
                list.Rows.Add("h1");
                ((DevExpress.XtraGrid.GridControl)Field(form, "gridControl")).DataSource = list;
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gridView")).FocusedRowHandle = 0;
                Click(form, "转为案件备案ToolStripButton_Click");
            }

            DocumentDraft draft = Assert.Single(NHDBHelper.GetAll<DocumentDraft>());
            Assert.Equal("某农资店经营假农药", draft.AJMC);
            Assert.Equal("h1", draft.SrcDocID);
            Assert.Equal("9", draft.AJLY);
            Assert.Equal(2, NHDBHelper.GetAll<ProductForYBCX>("DocID", draft.ID).Count);
            // The state value the case is set to is a hidden string itself.
            Assert.Equal("\u00AB31950\u00BB", NHDBHelper.FindById<DocumentHeader>("h1").DocState);
        }
    }
}
