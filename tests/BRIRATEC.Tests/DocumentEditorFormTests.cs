using System;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A simple-procedure case's notice (App.Notices.DocumentEditorForm), opened from the case's window.</summary>
    public class DocumentEditorFormTests : TestDatabase
    {
        [Fact]
        public void TheNoticeStopsAtTheHiddenNameItsDocumentIsLookedUpBy()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1", DWMC = "某执法大队", XZQHJC = "渝" };
            using (App.CheckQuery.BasicInfoForm info = new App.CheckQuery.BasicInfoForm())
            {
                info.Show();
                Field<InspectionBasicInfo>(info, "Record").ID = "J1";
                // The editor looks the case's notice up by the hidden name CASE_ID.
                Exception stop = Assert.ThrowsAny<Exception>(() => Click(info, "OnRecordChanged"));
                Assert.Contains("CASE_ID", stop.InnerException.Message);
                Assert.Empty(Application.OpenForms.OfType<App.Notices.DocumentEditorForm>());
            }
        }
    }
}
