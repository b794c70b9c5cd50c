/*
 * Opens DocumentEditing.DocumentFieldForm for an evidence record and a party, both saved first. It
 * checks what the form loads: its caption from the record's WSMC, the common phrases as tree nodes
 * carrying their IDs in Tag, and the party's ID and QYMDMC copied onto the record as DSRID and
 * DSR. Saving through the private SaveRecord then throws NotSupportedException, and the stored
 * record keeps no party name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A party's evidence record opened in the DCSoft writer (DocumentEditing.DocumentFieldForm).</summary>
    public class DocumentFieldFormTests : TestDatabase
    {
        [Fact]
        public void EvidenceRecordOpensWithThePartyCopiedOnAndSavingStopsAtTheCommandPlaceholder()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            NHDBHelper.SaveOrUpdate(new CommonItem { ID = "C1", ItemName = "常用语一" });
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "P1", QYMDMC = "某农资店" });
            NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "E1", WSMC = "证据材料", Version = 0 });

            // The constructor takes the record ID first and the party ID second.
            using (DocumentEditing.DocumentFieldForm form = new DocumentEditing.DocumentFieldForm("E1", "P1"))
            {
                form.Show();
                Assert.Equal("证据材料", form.Text);
                TreeView commonItems = (TreeView)typeof(DocumentEditing.DocumentFieldForm).GetField("treeNodes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("常用语一", commonItems.Nodes[0].Text);
                Assert.Equal("C1", commonItems.Nodes[0].Tag);
                InstitutionRecord record = (InstitutionRecord)typeof(DocumentEditing.DocumentFieldForm).GetField("currentRecord", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("P1", record.DSRID);
                Assert.Equal("某农资店", record.DSR);

                form.Editor.Text = "证据：照片两张";
                MethodInfo save = typeof(DocumentEditing.DocumentFieldForm).GetMethod("SaveRecord", BindingFlags.NonPublic | BindingFlags.Instance);
                // MethodInfo.Invoke wraps what SaveRecord throws in TargetInvocationException, so
                // the type and message are checked on InnerException.
                TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => save.Invoke(form, null));
                Assert.IsType<NotSupportedException>(failure.InnerException);
                Assert.Contains("ister://check/input/auditpatient/master/test/1", failure.InnerException.Message);
            }
            // The party was copied only onto the in-memory record; because the save failed, the
            // stored row's DSR is still null.
            Assert.Null(NHDBHelper.FindById<InstitutionRecord>("E1").DSR);
        }
    }
}
