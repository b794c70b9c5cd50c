using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Workspace.Editing;
using BRIRATEC.Public;
using BRIRATEC.Template.DXAJ;
using NYZFModel;
using Xunit;
using Record = NYZFModel.Record;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// Electronic case files (电子案卷): built from an on-site case (XCJCWSEditForm's 生成案卷), listed
    /// and named in the on-site case-file list (DXAJXCJCListForm, with EditInfoForm), and opened in the
    /// case-file workspace (DxajEditForm), whose documents open in the document editor (LayoutForm).
    /// The workspace's categories and the document kind it places are hidden strings (34042…, 3192),
    /// so the built documents stay out of its tree; the editor's save command is a garbled (hidden)
    /// name and stops there.
    /// </summary>
    public class CaseFileTests : TestDatabase
    {
        [Fact]
        public void CaseFileIsBuiltFromAnOnSiteCaseListedNamedAndItsDocumentOpened()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            NHDBHelper.SaveOrUpdate(new ServiceRecord { ID = "h1", WSMC = "现场检查笔录", WSLX = "XCJCBL" });
            NHDBHelper.SaveOrUpdate(new DocumentHeader { ID = "h1", CASEFILE_ID = "s1", CreatedDate = DateTime.Now });
            using (Timer timer = CloseDialogs())
            {
                using (XCJCWSEditForm workspace = new XCJCWSEditForm("h1"))
                {
                    Call(workspace, "OnGenerateCaseClick", workspace, null);
                }
                Record record = Assert.Single(NHDBHelper.GetAll<Record>());
                TemplateRecord document = Assert.Single(NHDBHelper.GetAll<TemplateRecord>("DXAJID", record.ID));

                using (DXAJXCJCListForm list = new DXAJXCJCListForm())
                {
                    list.Show();
                    Application.DoEvents();
                    DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(list, "dgMain");
                    Assert.Equal(record.ID, ((IList<Record>)grid.DataSource).Single().ID);

                    // 查看: the details dialog names the case file.
                    using (BRIRATEC.Controllers.EditInfoForm info = new BRIRATEC.Controllers.EditInfoForm(record.ID))
                    {
                        Field<Control>(info, "txtTASKNAME").Text = "某农资店现场检查";
                        Click(info, "btnOK_Click");
                        Assert.Equal(DialogResult.OK, info.DialogResult);
                    }
                    Field<Control>(list, "keyWord").Text = "某农资店现场检查";
                    Click(list, "dcSearchBtn_Click");
                    Assert.Equal("某农资店现场检查", ((IList<Record>)grid.DataSource).Single().TASKNAME);
                    Field<Control>(list, "keyWord").Text = "别的案卷";
                    Click(list, "dcSearchBtn_Click");
                    Assert.Empty((IList<Record>)grid.DataSource);
                    Field<Control>(list, "keyWord").Text = "";
                    Click(list, "dcSearchBtn_Click");

                    // 修改: the case-file workspace opens on the focused case file.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "dgMainView").FocusedRowHandle = 0;
                    Click(list, "modifyBtn_Click");
                }
                DxajEditForm edit = Application.OpenForms.OfType<DxajEditForm>().Single();
                Application.DoEvents();
                TreeView tree = Field<TreeView>(edit, "caseTypeTree");
                Assert.Equal("\u00AB34042\u00BB", tree.Nodes[0].Name);
                Assert.All(tree.Nodes.Cast<TreeNode>(), n => Assert.Empty(n.Nodes));

                // Opening the document, as a double-click on its node does, lays it out in the editor.
                Call(edit, "InsertChild", document.WSMC, "", document.ID);
                Form editor = Assert.Single(edit.MdiChildren);
                Assert.Equal("LayoutHelpers.LayoutForm", editor.GetType().FullName);
                Assert.Equal("现场检查笔录", editor.Text);
                TargetInvocationException save = Assert.Throws<TargetInvocationException>(() => Call(editor, "SaveTemplate"));
                Assert.IsType<NotSupportedException>(save.InnerException);
                Assert.Null(NHDBHelper.FindById<TemplateRecord>(document.ID).WSNR);

                // A second document of the same template opens in an editor of its own.
                NHDBHelper.SaveOrUpdate(new TemplateRecord { ID = "d2", WSMC = document.WSMC, DXAJID = record.ID });
                Call(edit, "InsertChild", document.WSMC, "", "d2");
                Assert.Equal(2, edit.MdiChildren.Length);
                edit.Close();
            }
        }
    }
}
