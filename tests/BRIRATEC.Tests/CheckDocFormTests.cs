/*
 * Opens the commission window twice for the same notice and saves each time, then checks that the
 * record stored under the notice is at version 1 and carries the unit, the user's name, the
 * product and the inspected party taken from the logged-in user, the unit info and the notice's
 * product and party rows.
 */
using System.Windows.Forms;
using App.Check.Doc;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The commission agreement (NYWTJYXYS) window that a notice's document list opens.</summary>
    public class CheckDocFormTests : TestDatabase
    {
        [Fact]
        public void TheCommissionIsFilledFromTheNoticeAndSavedUnderIt()
        {
            SysPublicObj.CurrentUser = new User { UserName = "张三", Code = "u1" };
            SysPublicObj.DWInfo = new UnitInfo { DWID = "dw1", DWMC = "某执法大队", DZ = "某路1号", DH = "123", YB = "100000" };
            CheckProductDoc doc = new CheckProductDoc { ID = "doc1", DWID = "dw1" };
            NHDBHelper.SaveOrUpdate(new CheckProduct { ID = "p1", DocID = "doc1", ProductName = "白菜", SB = "商标A", SCRQPH = "B01" });
            NHDBHelper.SaveOrUpdate(new CheckObjectForDoc { ID = "o1", DocID = "doc1", QYMDMC = "某商店", DZ = "某市场2号" });

            // The timer closes the dialogs the saves raise; it is stopped only after both windows
            // are done.
            Timer timer = CloseDialogs();
            using (CheckDocForm form = new CheckDocForm(doc))
            {
                Click(form, "SaveDocument");
            }
            using (CheckDocForm form = new CheckDocForm(doc))
            {
                Click(form, "SaveDocument");
            }
            timer.Stop();

            CheckDocument2 saved = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", "doc1");
            Assert.Equal(1, saved.Version);
            Assert.Equal("某执法大队", saved.WTFDW);
            Assert.Equal("张三", saved.CreatedBy);
            Assert.Equal("dw1", saved.DWID);
            Assert.Equal("白菜", saved.ProductName);
            Assert.Equal("商标A", saved.SB);
            Assert.Equal("某商店", saved.EnteName);
            Assert.Equal("某市场2号", saved.Location);
        }
    }
}
