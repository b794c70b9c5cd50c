using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Records.Editing;
using BRIRATEC.Public;
using BRIRATEC.Template.Common;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The second general-procedure workspace (App.Records.Editing.InquiryEditForm): documents made
    /// from a template are listed under their template (node Tag = document ID),
    /// renamed, copied into a case file ("生成案卷") of the kind the case-file picker lists, and deleted.
    /// </summary>
    public class InquiryWorkspaceTests : TestDatabase
    {
        /// <summary>Renames in the name dialog and answers the other dialogs with OK.</summary>
        private static Timer AnswerDialogs(string newName)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is EditWSMCForm)
                    {
                        Field<Control>(f, "textEdit1").Text = newName;
                        Call(f, "simpleButtonOK_Click", f, EventArgs.Empty);
                    }
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DocumentsAreListedRenamedCopiedToACaseFileAndDeleted()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "D1" };
            NHDBHelper.SaveOrUpdate(new NYZFModel.Template { ID = "t1", WSFL = "立案", WSMC = "立案审批表" });
            NHDBHelper.SaveOrUpdate(new DocumentDraft { ID = "c1", AY = "销售假农药", ZFLB = "农药", XZQHJC = "渝", CFJGJC = "农", NF = "2024", XH = 7, CreatedDate = DateTime.Now });
            string kind = Resources2.ResourceLookup.Lookup3(28338);

            using (Timer timer = AnswerDialogs("立案审批表（补）"))
            {
                using (InquiryEditForm workspace = new InquiryEditForm("c1"))
                {
                    TreeView tree = Field<TreeView>(workspace, "NodeTree");
                    TreeNode folder = tree.Nodes["立案"].Nodes["立案审批表"];
                    Call(workspace, "SaveDocument", "", kind, "c1", "t1", "");
                    Call(workspace, "SaveDocument", "", kind, "c1", "t1", "");
                    Assert.Equal(new[] { "立案审批表", "立案审批表1" }, folder.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                    Assert.Equal("立案审批表1", workspace.MdiChildren.Last().Text);

                    ServiceRecord[] documents = NHDBHelper.GetAll<ServiceRecord>("ydjbxxid", "c1").OrderBy(d => d.WSBT).ToArray();
                    Assert.Equal(new[] { "立案审批表", "立案审批表1" }, documents.Select(d => d.WSBT).ToArray());
                    Assert.All(documents, d => Assert.Equal("立案", d.WSFL));
                    Assert.All(documents, d => Assert.Equal("001", d.CreatedBy));

                    tree.SelectedNode = folder.Nodes[documents[0].ID];
                    Click(workspace, "OpenWsmcEditor");
                    Assert.Equal("立案审批表（补）", folder.Nodes[documents[0].ID].Text);
                    Assert.Equal("立案审批表（补）", NHDBHelper.FindById<ServiceRecord>(documents[0].ID).WSBT);

                    Call(workspace, "ImportRecordToArchive", workspace, null);
                    NYZFModel.Record caseFile = Assert.Single(NHDBHelper.GetAll<NYZFModel.Record>("STATE", Resources2.ResourceLookup.Lookup3(918)));
                    Assert.Equal("销售假农药", caseFile.AY);
                    Assert.Equal(new[] { "立案审批表1", "立案审批表（补）" }, NHDBHelper.GetAll<TemplateRecord>("DXAJID", caseFile.ID).Select(r => r.WSSLMC).OrderBy(n => n, StringComparer.Ordinal).ToArray());

                    tree.SelectedNode = folder.Nodes[documents[1].ID];
                    Click(workspace, "DeleteSelectedNode");
                    Assert.Single(folder.Nodes);
                    Assert.Null(NHDBHelper.FindById<ServiceRecord>(documents[1].ID));
                }
            }
        }
    }
}
