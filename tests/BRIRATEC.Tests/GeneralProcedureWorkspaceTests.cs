using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using App.Records.Editing;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The general-procedure case workspace (App.Records.Editing.YBCXWSEditForm): the tree of template
    /// categories and names, documents made from a template and opened in the editor (ItemTreeForm),
    /// listed again when the case is reopened, deleted, and exported ("导出文书"), which stops at the
    /// hidden document format 28492.
    /// </summary>
    public class GeneralProcedureWorkspaceTests : TestDatabase
    {
        /// <summary>Answers the confirmations and the folder dialog with OK.</summary>
        private static Timer AnswerDialogs()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DocumentsMadeFromATemplateAreListedUnderTheirTemplateDeletedAndExportStopsAtTheHiddenFormat()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "D1" };
            NHDBHelper.SaveOrUpdate(new NYZFModel.Template { ID = "t1", WSFL = "立案", WSMC = "立案审批表" });
            NHDBHelper.SaveOrUpdate(new DocumentDraft { ID = "c1", AJMC = "销售假农药案", XZQHJC = "渝", CFJGJC = "农", NF = "2024", XH = 7, CreatedDate = DateTime.Now });
            string kind = Resources2.ResourceLookup.Lookup3(28338);

            using (Timer timer = AnswerDialogs())
            {
                using (YBCXWSEditForm workspace = new YBCXWSEditForm("c1"))
                {
                    TreeNode folder = Field<TreeView>(workspace, "catalogTree").Nodes["立案"].Nodes["立案审批表"];

                    // A document as the template picker makes it (the picker's own query names hidden properties).
                    Call(workspace, "SaveTemplateRecord", "", kind, "c1", "t1", "");
                    Call(workspace, "SaveTemplateRecord", "", kind, "c1", "t1", "");
                    Assert.Equal(new[] { "立案审批表", "立案审批表1" }, folder.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                    App.Navigation.ItemTreeForm editor = workspace.MdiChildren.OfType<App.Navigation.ItemTreeForm>().Last();
                    Assert.Equal("立案审批表1", editor.Text);

                    ServiceRecord[] documents = NHDBHelper.GetAll<ServiceRecord>("ydjbxxid", "c1").OrderBy(d => d.WSBT).ToArray();
                    Assert.Equal(new[] { "立案审批表", "立案审批表1" }, documents.Select(d => d.WSBT).ToArray());
                    Assert.All(documents, d => Assert.Equal("001", d.CreatedBy));

                    TreeView tree = Field<TreeView>(workspace, "catalogTree");
                    tree.SelectedNode = folder.Nodes[documents[1].ID];
                    Click(workspace, "ConfirmAndDelete");
                    Assert.Single(folder.Nodes);
                    Assert.Null(NHDBHelper.FindById<ServiceRecord>(documents[1].ID));

                    // An import from a case file (the picker answered with none) adds no second node for the listed document.
                    Call(workspace, "ImportCaseDocuments", workspace, null);
                    Assert.Single(folder.Nodes);

                    // Export: the stored content is read in a format whose name is hidden.
                    documents[0].WSNR = Convert.ToBase64String(Encoding.UTF8.GetBytes("<XTextDocument />"));
                    NHDBHelper.SaveOrUpdate(documents[0]);
                    string folderPath = Path.Combine(Path.GetTempPath(), "ybcx-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folderPath);
                    string saved = Environment.CurrentDirectory;
                    Environment.CurrentDirectory = folderPath;
                    try
                    {
                        TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => Call(workspace, "ExportDocumentsToFolder", workspace, null));
                        Assert.IsType<NotSupportedException>(failure.InnerException);
                        Assert.Contains(Resources2.ResourceLookup.Lookup3(28492), failure.InnerException.Message);
                    }
                    finally
                    {
                        Environment.CurrentDirectory = saved;
                        Directory.Delete(folderPath, true);
                    }
                }

                // Reopened, the case's basic information is looked up by a hidden property name (10120).
                using (YBCXWSEditForm workspace = new YBCXWSEditForm("c1"))
                {
                    Exception failure = Assert.ThrowsAny<Exception>(() => Call(workspace, "LoadTree", workspace, EventArgs.Empty));
                    while (failure.InnerException != null) failure = failure.InnerException;
                    Assert.Contains(Resources2.ResourceLookup.Lookup3(10120), failure.Message);
                }
            }
        }
    }
}
