using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Main;
using App.Records.Editing;
using BRIRATEC.Public;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The general-procedure case list (RecordQuery.RecordQueryForm): its resources come from the placeholder
    /// type that the original build's token stands for, so it opens; its Load stops at the hidden start date
    /// (21176), its query at hidden SQL (20432); 新增 opens the case workspace.
    /// </summary>
    public class GeneralProcedureListTests : TestDatabase
    {
        [Fact]
        public void TheListOpensFromTheMainWindowAndNewOpensTheCaseWorkspace()
        {
            SysPublicObj.DWInfo = new NYZFModel.UnitInfo(); // as the login sets it
            List<Exception> reported = new List<Exception>();
            ThreadExceptionEventHandler report = (s, e) => reported.Add(e.Exception);
            Application.ThreadException += report;
            try
            {
                using (MainForm main = new MainForm())
                {
                    Field<RibbonControl>(main, "ribbon").Items.Single(i => i.Caption == "一般程序案件").PerformClick();
                    RecordQuery.RecordQueryForm list = Application.OpenForms.OfType<RecordQuery.RecordQueryForm>().Single();
                    Assert.Contains(reported, e => e is FormatException);
                    Exception query = Assert.Single(ShownErrors(() => Click(list, "btnQuery_Click")));
                    Assert.Contains("\u00AB20432\u00BB", query.Message);
                    Assert.False(Field<Form>(list, "loadingForm").Visible);
                    Click(list, "btnAdd_Click");
                    Assert.False(Application.OpenForms.OfType<YBCXWSEditForm>().Single().IsDisposed);
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    {
                        f.Close();
                    }
                }
            }
            finally
            {
                Application.ThreadException -= report;
            }
        }
    }
}
