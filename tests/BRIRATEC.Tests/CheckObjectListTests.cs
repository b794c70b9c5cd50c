using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC.CheckObjectManage;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The party list (MainForm's 检查对象 item).</summary>
    public class CheckObjectListTests : TestDatabase
    {
        [Fact]
        public void SearchListsEverySavedPartyAndDeleteRemovesTheFocusedOne()
        {
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "A1", QYMDMC = "日常检查", MC = "Farm A" });
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "B2", QYMDMC = "日常检查", MC = "Farm B" });

            using (CheckObjectListForm form = new CheckObjectListForm())
            {
                // Load fills the kind lists from hidden SQL and stops at the first (37620).
                Exception load = Assert.ThrowsAny<Exception>(() => Click(form, "SaleFormListForm1_Load"));
                Assert.Contains("«37620»", load.InnerException.Message);

                // The search button's handler, with every filter left at "不限" and no text.
                Click(form, "shSearchButtonEdit_Click");
                IList rows = (IList)((DevExpress.XtraGrid.GridControl)Field(form, "gridControlSh")).DataSource;
                Assert.Equal(2, rows.Count);
                Assert.Equal("2", ((DevExpress.XtraBars.BarStaticItem)Field(form, "barStaticItemShu")).Caption);

                // Delete the focused (first) party, answering OK to the question and the notice.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Click(form, "shBtnDelete_Click");
                timer.Stop();
                Assert.Single(NHDBHelper.GetAll<CheckObject>());
                Assert.Equal("1", ((DevExpress.XtraBars.BarStaticItem)Field(form, "barStaticItemShu")).Caption);
            }
        }
    }
}
