/*
 * Opens a stored on-site inspection document in the writer form. The test checks that the form
 * title comes from the record's WSMC, and that the common-items tree lists each saved CommonItem
 * followed by the OVER_ITEMS entry. Saving the edited text must throw NotSupportedException whose
 * message contains resource string 42718, and the record's Version must stay at 0.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>J16: a document of an on-site inspection opened in the DCSoft writer (App.Navigation.ItemTreeForm).</summary>
    public class ItemTreeFormTests : TestDatabase
    {
        [Fact]
        public void DocumentOpensWithItsTitleAndCommonItemsAndSavingStopsAtTheHiddenSaveCommand()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            NHDBHelper.SaveOrUpdate(new CommonItem { ID = "C1", ItemName = "常用语一" });
            NHDBHelper.SaveOrUpdate(new ServiceRecord { ID = "R1", WSMC = "现场检查笔录", Version = 0 });

            using (App.Navigation.ItemTreeForm form = new App.Navigation.ItemTreeForm("XCJC_JBXX", "H1", "R1"))
            {
                form.Show();
                Assert.Equal("现场检查笔录", form.Text);
                TreeView commonItems = (TreeView)typeof(App.Navigation.ItemTreeForm).GetField("commonItemTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Each node's Text holds ItemName, while its Name holds the CommonItem ID.
                Assert.Equal(new[] { "常用语一", BRIRATEC.SystemClass.cItem.OVER_ITEMS }, new[] { commonItems.Nodes[0].Text, commonItems.Nodes[1].Text });
                Assert.Equal("C1", commonItems.Nodes[0].Name);

                form.WriterControl.Text = "检查情况：正常";
                MethodInfo save = typeof(App.Navigation.ItemTreeForm).GetMethod("SaveRecordContent", BindingFlags.NonPublic | BindingFlags.Instance);
                // The save is invoked through MethodInfo, so its exception arrives wrapped in
                // TargetInvocationException, and the real one is InnerException.
                TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => save.Invoke(form, null));
                Assert.IsType<NotSupportedException>(failure.InnerException);
                Assert.Contains(Resources2.ResourceLookup.Lookup3(42718), failure.InnerException.Message);
            }
            // Version is still 0 after the failed save, so nothing was written back to R1.
            Assert.Equal(0, NHDBHelper.FindById<ServiceRecord>("R1").Version);
        }
    }
}
