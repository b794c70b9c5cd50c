/*
 * One test builds a simple-procedure case in BasicInfoForm: a timer chooses the first law basis in
 * the modal RecordPickerForm, the test sets the number, the staff and the party, saves, and checks
 * the stored record; a form opened on an id that matches no case then starts blank.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The simple-procedure case (App.CheckQuery.BasicInfoForm) with its law basis picked in RecordPickerForm.</summary>
    public class SimpleProcedureCaseTests : TestDatabase
    {
        [Fact]
        public void NewCaseTakesThePickedLawBasisAndIsSavedWithItsPartyAndStaff()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            // XZQHJC is copied onto the saved case, and the user's Code becomes its CreatedBy.
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWID = "d1", DWMC = "某局", XZQHJC = "渝", CFJGJC = "农" };
            NHDBHelper.SaveOrUpdate(new CheckObject { ID = "co1", QYMDMC = "某农资店" });
            // The values are positional, so their order must match the table's columns: the id F1
            // comes back as WFXWCode, '经营假农药' as WFXW and '警告' as WFFG.
            NHDBHelper.ExecuteNonQuery("insert into FLFG_YJ values (@id, '1', '农药', '第一条', '经营假农药', '第二条', '罚款', '警告', '参考')", "@id", "F1");
            // The picker is modal: a double-click on its first row chooses it.
            Timer pick = new Timer { Interval = 100 };
            pick.Tick += delegate
            {
                RecordPickerForm picker = Application.OpenForms.OfType<RecordPickerForm>().FirstOrDefault();
                if (picker != null && picker.Visible)
                {
                    // The timer stops itself before the double-click, so the pick happens only
                    // once.
                    pick.Stop();
                    Call(picker, "GridView_SZ_DoubleClick", picker, EventArgs.Empty);
                }
            };
            using (App.CheckQuery.BasicInfoForm info = new App.CheckQuery.BasicInfoForm())
            {
                info.Show();
                pick.Start();
                // This call blocks in the picker's modal loop until the double-click chooses a
                // row, which is why the timer is started before it.
                Call(info, "OnSelectObjectClicked", info, null);
                using (Timer timer = CloseDialogs())
                {
                    NYZFModel.InspectionBasicInfo record = Field<NYZFModel.InspectionBasicInfo>(info, "Record");
                    Assert.Equal("经营假农药", record.WFXW);
                    Assert.Equal("F1", record.WFXWCode);
                    Assert.Equal("警告", record.WFFG);
                    record.XH = 3;
                    record.ZFRY = "张三,李四";
                    // The chosen party is written straight into currentTarget, and the saved case
                    // takes its DSRID from it.
                    typeof(App.CheckQuery.BasicInfoForm).GetField("currentTarget", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(info, NHDBHelper.FindById<CheckObject>("co1"));
                    Call(info, "OnSaveClicked", info, EventArgs.Empty);
                }
            }
            NYZFModel.InspectionBasicInfo saved = Assert.Single(NHDBHelper.GetAll<NYZFModel.InspectionBasicInfo>());
            // The empty ID is filled on save with a 32-character value.
            Assert.Equal(32, saved.ID.Length);
            Assert.Equal("渝", saved.XZQHJC);
            Assert.Equal("co1", saved.DSRID);
            Assert.Equal("张三", saved.ZFRY1);
            // The comma-separated staff "张三,李四" is split into ZFRY1 and ZFRY2.
            Assert.Equal("李四", saved.ZFRY2);
            Assert.Equal("001", saved.CreatedBy);
            Assert.Equal("经营假农药", saved.WFXW);

            // Opened by an id that finds no case, the form starts a blank one.
            using (App.CheckQuery.BasicInfoForm missing = new App.CheckQuery.BasicInfoForm("none"))
            {
                // A null ID shows that the form holds a new, unsaved record.
                Assert.Null(Field<NYZFModel.InspectionBasicInfo>(missing, "Record").ID);
            }
        }
    }
}
