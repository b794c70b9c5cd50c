using System;
using System.Windows.Forms;
using App.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A party's evidence archive (App.Forms.ConfigurationForm), opened from the party list: its list stops at its hidden query.</summary>
    public class EvidenceArchiveTests : TestDatabase
    {
        [Fact]
        public void TheEvidenceListStopsAtItsHiddenQuery()
        {
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "P1", MC = "Farm A" });
            NHDBHelper.SaveOrUpdate(new InstitutionRecord { ID = "R1", CreateTime = DateTime.Now.Date, WSFL = "分组1", ItemCode = "分组1-1", WSMC = "A" });

            using (ConfigurationForm form = new ConfigurationForm("P1"))
            {
                form.Show();
                Application.DoEvents();
                Assert.EndsWith(" - Farm A", form.Text);

                // The list's query is a hidden string (QUERY_BY_DATE:…), which the data layer runs as SQL;
                // the node filter (QUERY_BY_NODE:…) and the delete (DELETE_BY_ID:) stop the same way.
                Exception stop = Assert.Single(ShownErrors(() => Field<SimpleButton>(form, "searchButton").PerformClick()));
                Assert.Contains("QUERY_BY_DATE", stop.Message);
                Assert.Null(Field<GridControl>(form, "exportGrid").DataSource);
            }
        }
    }
}
