/*
 * Drives the system-menu jobs end to end against a test database: the user and unit forms, backup
 * and restore, and the lookups from a violation code to its regulations. The form tests show a
 * form, set editor text through its named fields, then call its handlers by name while a timer
 * from CloseDialogs stays alive for the using block. SysPublicObj.CurrentUser is shared state:
 * each save stamps whoever is current at that moment. Each test checks its results by reading the
 * stored records back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.Public;
using BRIRATEC.Public.Users;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    using Tools = BRIRATEC.Public.Tools;

    /// <summary>The jobs the main window opens from its system menu: users, the unit, backup and restore.</summary>
    public class ToolsJobsTests : TestDatabase
    {
        /// <summary>
        /// Sets Text on the control held in the named field, so an editor's own validation or
        /// binding does not run until something else triggers it.
        /// </summary>
        private static void Type(object form, string editor, string text)
        {
            ((Control)Field(form, editor)).Text = text;
        }

        [Fact]
        public void UsersFormAddsEditsAndDeletesUsers()
        {
            // The current user must be set before saving, because the save stamps the creator's
            // name, which is checked as "admin" further down.
            SysPublicObj.CurrentUser = new User { ID = "me", Code = "001", UserName = "admin" };
            using (Timer timer = CloseDialogs())
            using (UsersForm form = new UsersForm())
            {
                form.Show();
                Application.DoEvents();
                Type(form, "txt_UserName", "zhang");
                Type(form, "txt_Password", "pw");
                Type(form, "txt_Code", "Z1");
                Click(form, "btn_Save_Click");
                // With the cancel between the two saves, the second save is a new entry, so only
                // the duplicate name check keeps the count at one.
                Click(form, "btn_Cancel_Click");
                Type(form, "txt_UserName", "zhang");
                Type(form, "txt_Password", "other");
                Click(form, "btn_Save_Click"); // the account name is taken: refused
                Assert.Single(NHDBHelper.GetAll<User>());

                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gv_Users");
                // Row 0 is the only row. It must be focused before the double-click so that its
                // user is loaded into the editors.
                view.FocusedRowHandle = 0;
                Click(form, "gv_Users_DoubleClick");
                Assert.Equal("zhang", ((Control)Field(form, "txt_UserName")).Text);
                Type(form, "txt_DH", "123");
                // The current user is switched before the edit is saved, so the record keeps
                // "admin" as its creator and gets "editor" as its modifier.
                SysPublicObj.CurrentUser = new User { ID = "you", Code = "002", UserName = "editor" };
                Click(form, "btn_Save_Click");
                User saved = Assert.Single(NHDBHelper.GetAll<User>());
                Assert.Equal("123", saved.DH);
                Assert.Equal(new[] { "admin", "editor" }, new[] { saved.CreatedByName, saved.ModifiedByName });
                Assert.Equal("Z1", Tools.GetUserZjh("zhang"));

                // Delete acts on the focused row, so focus is set again before the click.
                view.FocusedRowHandle = 0;
                Click(form, "btnDelete_Click");
                Assert.Empty(NHDBHelper.GetAll<User>());
            }
        }

        [Fact]
        public void UnitFormStoresTheUnitAndMakesItCurrent()
        {
            SysPublicObj.CurrentUser = new User { ID = "me", Code = "001", UserName = "admin" };
            using (Timer timer = CloseDialogs())
            {
                using (BDWXXForm form = new BDWXXForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Type(form, "txt_DWMC", "unit one");
                    Type(form, "txt_CFJGJC", "abbr");
                    form.ValidateChildren(); // what leaving the editors does: the bindings write back
                    Click(form, "btn_Save_Click");
                }
                UnitInfo unit = Assert.Single(NHDBHelper.GetAll<UnitInfo>());
                Assert.Equal("unit one", unit.DWMC);
                Assert.Equal("abbr", unit.CFJGJC);
                // Saving also makes the stored unit the current one.
                Assert.Equal("unit one", SysPublicObj.DWInfo.DWMC);

                // A fresh form must load the stored unit into its editors.
                using (BDWXXForm again = new BDWXXForm())
                {
                    again.Show();
                    Application.DoEvents();
                    Assert.Equal("unit one", ((Control)Field(again, "txt_DWMC")).Text);
                }
            }
        }

        [Fact]
        public void BackupThenRestoreBringsBackTheDatabase()
        {
            // The "N" format gives 32 hex digits with no dashes, so each run writes its own temp
            // archive.
            string zip = Path.Combine(Path.GetTempPath(), "brir-" + Guid.NewGuid().ToString("N") + ".zip");
            NHDBHelper.SaveOrUpdate(new User { ID = "u1", UserName = "zhang" });
            using (Timer timer = CloseDialogs())
            {
                Tools.BackupData(zip);
                // The archive is locked with the BackupPassword setting (this project's App.config).
                using (ICSharpCode.SharpZipLib.Zip.ZipFile archive = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip) { Password = "test-backup" })
                using (Stream entry = archive.GetInputStream(archive[0]))
                {
                    // ReadByte returns -1 only on an empty stream, so this proves the password
                    // opens the first entry and that entry holds data.
                    Assert.NotEqual(-1, entry.ReadByte());
                }
                // The user is removed, so only the restore can bring it back.
                NHDBHelper.Delete(NHDBHelper.FindById<User>("u1"));
                Assert.Empty(NHDBHelper.GetAll<User>());
                Tools.RestoreData(zip);
            }
            Assert.Equal("zhang", Assert.Single(NHDBHelper.GetAll<User>()).UserName);
            File.Delete(zip);
        }

        [Fact]
        public void ViolationCodeGivesItsRegulations()
        {
            // The violation record points to its regulation through FGYJ "F1", which matches the
            // regulation's NO.
            NHDBHelper.SaveOrUpdate(new WFQK { ID = "w", NO = "A01", FGYJ = "F1", WFXW = "act" });
            NHDBHelper.SaveOrUpdate(new FGYJ { ID = "f", NO = "F1", WFFG = "art. 3", CFYJ = "art. 9", CFZLJFD = "fine" });

            Assert.Equal("art. 3", Tools.GetWffgByWfxwCode("A01"));
            Assert.Equal("art. 9", Tools.GetCfyjByWfxwCode("A01"));
            Assert.Equal("fine", Tools.GetCfzljfdByWfxwCode("A01"));
            Assert.Equal("A01", Tools.GetWfxwCodeByWfxw("act"));
            // A code with a quote in it that matches no record yields an empty string.
            Assert.Equal("", Tools.GetCfyjByWfxwCode("B'02"));
        }
    }
}
