using System;
using BRIRATEC.Public;
using BRIRATEC.Template.SubTemplate;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A part of a simple-procedure case (告知事项), opened from the case's window in BRIRATEC.Template.SubTemplate.SubTemplateForm.</summary>
    public class SubTemplateFormTests : TestDatabase
    {
        [Fact]
        public void TheCasesTextPieceStopsAtItsHiddenFieldName()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1", XZQHJC = "渝" };
            using (App.CheckQuery.BasicInfoForm info = new App.CheckQuery.BasicInfoForm())
            {
                info.Show();
                // The piece's window reads it in its Load from the case's property named by the hidden
                // GZSX_FIELD, which the case lacks: the Load fails and the window is gone.
                Exception stop = Assert.ThrowsAny<Exception>(() => Click(info, "btnNoticeTemplate_Click")).InnerException;
                Assert.Equal(typeof(SubTemplateForm).FullName, Assert.IsType<ObjectDisposedException>(stop).ObjectName);
                Assert.Null(Field<InspectionBasicInfo>(info, "Record").GZSX);
            }
        }
    }
}
