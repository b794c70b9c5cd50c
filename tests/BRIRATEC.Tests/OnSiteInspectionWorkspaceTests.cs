/*
 * Exercises the on-site inspection workspace in two tests. The first saves a new inspection's
 * basic information from the workspace's child form and checks the header row it writes. It then
 * reopens the workspace by that ID and expects the record number to come back. Making a document
 * in the same session fails before any ServiceRecord is stored. The second test opens an existing
 * header that has a CASEFILE_ID and generates a case file, which must produce one Record and one
 * TemplateRecord linked to it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Workspace.Editing;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The on-site inspection workspace (XCJCWSEditForm) with its basic information and documents.</summary>
    public class OnSiteInspectionWorkspaceTests : TestDatabase
    {
        [Fact]
        public void NewInspectionIsSavedAndReopenedAndANewDocumentStopsAtTheHiddenNamesOfItsCount()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            // DWInfo supplies the XZQHJC and CurrentUser the UserName that the saved header
            // carries as XZQHJC and ZFRY.
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWMC = "某局", DWQC = "某市农业局", XZQHJC = "渝", CFJGJC = "农" };
            NHDBHelper.SaveOrUpdate(new NYZFModel.Template { ID = "t1", MBMC = "现场检查笔录", WSLXDM = "XCJCBL", WSLX = "现场检查笔录" });
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "co9", QYMDMC = "某农资店" });
            string id;
            using (Timer timer = CloseDialogs())
            {
                using (XCJCWSEditForm workspace = new XCJCWSEditForm())
                {
                    workspace.Show();
                    Application.DoEvents();
                    InspectionBasicInfoForm info = workspace.MdiChildren.OfType<InspectionBasicInfoForm>().Single();
                    ((Control)Field(info, "recordNumberBox")).Text = "JC-001";
                    ((Control)Field(info, "noteMemo")).Text = "现场发现问题";
                    // The party is set by reflection on the private SelectedCheckObject field, and
                    // the save stores its ID as the header's DSRID.
                    typeof(InspectionBasicInfoForm).GetField("SelectedCheckObject", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(info, NHDBHelper.FindById<CheckObject>("co9"));
                    Call(info, "OnSaveClick", info, EventArgs.Empty);
                    // RecordId is read only after the save; the header ID it gives is used both
                    // for the document call and for reopening the workspace.
                    id = workspace.RecordId;

                    // A document as the template picker makes it (the picker's own query names hidden properties):
                    // its title counts the case's documents of that type and name, looked up by hidden names.
                    Exception stop = Assert.ThrowsAny<Exception>(() => Call(workspace, "SaveRecord", "", "REPORT_CATEGORY", id, "t1", ""));
                    // The failure comes out of a reflective call, so the message naming
                    // TEMPLATE_TYPE_KEY is checked on InnerException.
                    Assert.Contains("TEMPLATE_TYPE_KEY", stop.InnerException.Message);
                }

                DocumentHeader header = NHDBHelper.FindById<DocumentHeader>(id);
                Assert.Equal("JC-001", header.PLANNUM);
                Assert.Equal("现场发现问题", header.WFQK);
                Assert.Equal("co9", header.DSRID);
                Assert.Equal("张三", header.ZFRY);
                Assert.Equal("渝", header.XZQHJC);
                // No ServiceRecord exists, so the failed document call stored nothing.
                Assert.Empty(NHDBHelper.GetAll<ServiceRecord>());

                using (XCJCWSEditForm workspace = new XCJCWSEditForm(id))
                {
                    workspace.Show();
                    Application.DoEvents();
                    Assert.Equal("JC-001", ((Control)Field(workspace.MdiChildren.OfType<InspectionBasicInfoForm>().Single(), "recordNumberBox")).Text);
                }
            }
        }

        [Fact]
        public void GeneratingTheCaseFileRecordsTheCaseAndItsDocuments()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            NHDBHelper.SaveOrUpdate(new ServiceRecord { ID = "h1", WSMC = "现场检查笔录" });
            // The header shares ID h1 with the ServiceRecord above, and the generated
            // TemplateRecord is expected to carry that record's WSMC.
            NHDBHelper.SaveOrUpdate(new DocumentHeader { ID = "h1", CASEFILE_ID = "s1", CreatedDate = DateTime.Now });
            using (Timer timer = CloseDialogs())
            using (XCJCWSEditForm workspace = new XCJCWSEditForm("h1"))
            {
                Call(workspace, "OnGenerateCaseClick", workspace, null);
            }
            // Exactly one Record is written, with a 32-character ID, and exactly one
            // TemplateRecord points at it through DXAJID.
            NYZFModel.Record record = Assert.Single(NHDBHelper.GetAll<NYZFModel.Record>());
            Assert.Equal(32, record.ID.Length);
            Assert.Equal("现场检查笔录", Assert.Single(NHDBHelper.GetAll<TemplateRecord>("DXAJID", record.ID)).WSMC);
        }
    }
}
