/*
 * Tests the static helpers of ItemTreeForm that turn a field key into text for a draft document.
 * Keys are fetched by number through Resources2.ResourceLookup.Lookup3, so the tests never spell
 * them out. One key opens the RQForm date picker modally; a WinForms timer answers it by setting
 * the date editor and invoking its OK handler. Other keys read the draft's product names, its
 * party's JYZ, its own XH and the current unit's DWMC, and an unknown key gives the default text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using App.Navigation;
using BRIRATEC.Public;
using BRIRATEC.Template.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The field texts and pickers the document editors (ItemTreeForm, DocumentFieldForm) fill fields from.</summary>
    public class DatePromptsTests : TestDatabase
    {
        private static string Key(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        [Fact]
        public void DateItemOpensTheDatePickerAndReturnsTheChineseDate()
        {
            // The picker is answered from a WinForms timer, which ticks inside its modal loop.
            Timer timer = new Timer { Interval = 200 };
            // The timer ticks on the UI thread, so this handler runs only while the picker's modal
            // loop pumps messages; break stops after the first visible picker.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    RQForm picker = f as RQForm;
                    if (picker != null && picker.Visible)
                    {
                        // rq_dateEdit and btn_OK_Click are private, hence reflection; invoking the
                        // handler acts as the user's click on OK.
                        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                        ((DevExpress.XtraEditors.DateEdit)typeof(RQForm).GetField("rq_dateEdit", flags).GetValue(picker)).DateTime = new DateTime(2014, 10, 5);
                        typeof(RQForm).GetMethod("btn_OK_Click", flags).Invoke(picker, new object[] { picker, EventArgs.Empty });
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                Assert.Equal("二○一四年十月五日", ItemTreeForm.InvokeHelperTripleA(null, new DocumentDraft(), Key(59986)));
            }
            finally
            {
                // Disposing in finally keeps the timer from ticking into later tests when the
                // assertion fails.
                timer.Dispose();
            }
        }

        [Fact]
        public void DraftTextsComeFromItsProductsItsPartyAndTheUnit()
        {
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWMC = "某县农业执法大队" };
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "P1", JYZ = "李四" });
            DocumentDraft draft = NHDBHelper.SaveOrUpdate(new DocumentDraft { ID = "D1", DSRID = "P1", XH = 7 });
            NHDBHelper.SaveOrUpdate(new ProductForYBCX { ID = "p1", DocID = "D1", ProductName = "草甘膦" });
            NHDBHelper.SaveOrUpdate(new ProductForYBCX { ID = "p2", DocID = "D1", ProductName = "吡虫啉" });
            // p3 belongs to another draft (D2), so it must not appear in the joined names.
            NHDBHelper.SaveOrUpdate(new ProductForYBCX { ID = "p3", DocID = "D2", ProductName = "其他" });

            // The expected text joins D1's two product names with a comma and no spaces.
            Assert.Equal("草甘膦,吡虫啉", ItemTreeForm.InvokeHelperTripleC(null, draft, Key(60858)));
            Assert.Equal("7", ItemTreeForm.InvokeHelperTripleC(null, draft, Key(21492)));
            Assert.Equal("李四", ItemTreeForm.InvokeHelperTripleC(null, draft, Key(59654)));
            Assert.Equal("某县农业执法大队", ItemTreeForm.InvokeHelperTripleC(null, draft, Key(24894)));
            // A key naming nothing gives the default text, which the editors leave a field's text alone for.
            Assert.Equal(Key(35634), ItemTreeForm.InvokeHelperTripleC(null, draft, "none"));
        }
    }
}
