using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A party's evidence archive (App.Forms.ConfigurationForm), opened from the party list.</summary>
    public class EvidenceArchiveTests : TestDatabase
    {
        private static string[] ListedIds(ConfigurationForm form)
        {
            return ((DataTable)Field<GridControl>(form, "exportGrid").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["ID"]).ToArray();
        }

        [Fact]
        public void EvidenceOfTheYearAndOfOneNodeIsListedAndDeleted()
        {
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "P1", MC = "Farm A" });
            NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "R1", CreateTime = DateTime.Now.Date, WSFL = "分组1", ItemCode = "分组1-1", WSMC = "A" });
            NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "R2", CreateTime = DateTime.Now, WSFL = "分组3", ItemCode = "分组3-2", WSMC = "B" });
            NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "R3", CreateTime = new DateTime(DateTime.Now.Year - 1, 12, 31), WSFL = "分组1", ItemCode = "分组1-1", WSMC = "C" });

            using (ConfigurationForm form = new ConfigurationForm("P1"))
            {
                form.Show();
                Application.DoEvents();
                Assert.EndsWith(" - Farm A", form.Text);

                // The default range runs from January 1 to today: last year's record stays out.
                Field<SimpleButton>(form, "searchButton").PerformClick();
                Assert.Equal(new[] { "R1", "R2" }, ListedIds(form));
                Assert.Equal(2, ((DataTable)Field<GridControl>(form, "exportGrid").DataSource).Rows[1]["RowNo"]);

                // A double-clicked leaf narrows the list to its node and carries the "new" menu.
                TreeNode leaf = Field<TreeView>(form, "itemId").Nodes[0].Nodes[0];
                Assert.Same(Field<ContextMenuStrip>(form, "checkState"), leaf.ContextMenuStrip);
                typeof(ConfigurationForm).GetMethod("TreeNodeClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 2, 0, 0) });
                Assert.Equal(new[] { "R1" }, ListedIds(form));

                // Delete, answering OK to the confirmation.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Field<SimpleButton>(form, "deleteButton").PerformClick();
                timer.Stop();
                Assert.Null(NHDBHelper.FindById<InstitutionRecord>("R1"));
                Assert.Empty(ListedIds(form));
                Assert.NotNull(NHDBHelper.FindById<InstitutionRecord>("R3"));
            }
        }
    }
}
