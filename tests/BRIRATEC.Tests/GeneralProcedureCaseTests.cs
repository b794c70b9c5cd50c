/*
 * Drives a new general-procedure case through its workspace. Loading the tree opens one
 * basic-information child form, and its draft record is filled in, given a party and a product
 * category, and saved. The test reads the draft back by the workspace's BasicInfoId and checks the
 * derived fields: the two staff names split from ZFRY, the creator code and unit taken from the
 * signed-in user and unit, and one product row that points at the draft. A second form that saves
 * the same category and number afterwards must still leave only one draft stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Records.Editing;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The general-procedure case's basic information (App.Records.Editing.BasicInfoForm) in its workspace.</summary>
    public class GeneralProcedureCaseTests : TestDatabase
    {
        [Fact]
        public void NewCaseIsSavedWithItsPartyStaffAndProductAndTheWorkspaceHoldsIt()
        {
            // The form copies XZQHJC and CFJGJC from DWInfo into the draft it creates, so
            // CurrentUser and DWInfo must be set before the workspace is built.
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "d1", DWMC = "某局", XZQHJC = "渝", CFJGJC = "农" };
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "co1", QYMDMC = "某农资店" });
            using (Timer timer = CloseDialogs())
            using (YBCXWSEditForm workspace = new YBCXWSEditForm())
            {
                // LoadTree is invoked directly rather than by showing the form, and it is what
                // opens the BasicInfoForm child; Single then requires exactly one such child.
                Call(workspace, "LoadTree", workspace, EventArgs.Empty);
                BasicInfoForm info = workspace.MdiChildren.OfType<BasicInfoForm>().Single();
                DocumentDraft draft = Field<DocumentDraft>(info, "CurrentRecord");
                Assert.Equal("渝", draft.XZQHJC);
                Assert.Equal("农", draft.CFJGJC);
                draft.ZFLB = "农药";
                draft.XH = 7;
                // A comma-separated staff list: the save splits "张三,李四" into ZFRY1 "张三" and ZFRY2
                // "李四".
                draft.ZFRY = "张三,李四";
                typeof(BasicInfoForm).GetField("CurrentCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(info, NHDBHelper.FindById<CheckObject>("co1"));
                DevExpress.XtraEditors.ComboBoxEdit kind = (DevExpress.XtraEditors.ComboBoxEdit)Field(info, "ComboProduct");
                kind.Properties.Items.Add("农药");
                kind.SelectedIndex = 0;
                // The product is recorded from the combo's selected entry, and the save later
                // turns it into the single ProductForYBCX row carrying this draft's DocID.
                Call(info, "OnEditProducts", info, EventArgs.Empty);
                Call(info, "OnSaveClick", info, EventArgs.Empty);

                DocumentDraft saved = NHDBHelper.FindById<DocumentDraft>(workspace.BasicInfoId);
                Assert.Equal(32, saved.ID.Length);
                Assert.Equal("co1", saved.DSRID);
                Assert.Equal("张三", saved.ZFRY1);
                Assert.Equal("李四", saved.ZFRY2);
                Assert.Equal("001", saved.CreatedBy);
                Assert.Equal("d1", saved.DWID);
                Assert.Equal(saved.ID, Assert.Single(NHDBHelper.GetAll<ProductForYBCX>("DocID", saved.ID)).DocID);

                // The same case number (region, office, category, year, number) cannot be added twice.
                BasicInfoForm second = new BasicInfoForm(null);
                // Same ZFLB and XH as the first case, with the same region and office from DWInfo,
                // so this save is refused and the table still holds one draft.
                DocumentDraft copy = Field<DocumentDraft>(second, "CurrentRecord");
                copy.ZFLB = "农药";
                copy.XH = 7;
                Call(second, "OnSaveClick", second, EventArgs.Empty);
                Assert.Single(NHDBHelper.GetAll<DocumentDraft>());
            }
        }
    }
}
