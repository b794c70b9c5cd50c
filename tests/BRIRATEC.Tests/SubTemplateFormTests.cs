using System;
using System.Reflection;
using BRIRATEC.Public;
using BRIRATEC.Template.SubTemplate;
using BRIRATEC.Template.SubTemplate.Event.JYCX;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// A part of a simple-procedure case (告知事项), which the case's window opens in
    /// BRIRATEC.Template.SubTemplate.SubTemplateForm (btnNoticeTemplate_Click). The window's Load is run
    /// here directly: under Mono a dialog whose Load fails stays counted as open and breaks the next tests' dialogs.
    /// </summary>
    public class SubTemplateFormTests : TestDatabase
    {
        [Fact]
        public void TheCasesTextPieceStopsAtItsHiddenFieldName()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            InspectionBasicInfo record = new InspectionBasicInfo { ID = "J1" };
            // as the case's window makes it: the piece is read from the case's property named by the hidden GZSX_FIELD
            using (SubTemplateForm form = new SubTemplateForm(new GZSXWSEvent { FlowCode = "FLOW_CODE", MenuCode = "MENU_CODE", FieldName = "GZSX_FIELD", docObj = record }))
            {
                TargetInvocationException stop = Assert.Throws<TargetInvocationException>(() => Call(form, "InterPreForm_Load", form, EventArgs.Empty));
                // the case has no property of that name: the read of it finds none
                Assert.Equal("RuntimeBinderException", stop.InnerException.GetType().Name);
            }
            Assert.Null(record.GZSX);
        }
    }
}
