using System;
using System.Text;
using BRIRATEC.Public;
using BRIRATEC.Template.SubTemplate;
using BRIRATEC.Template.SubTemplate.Event.JYCX;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A part of a simple-procedure case (告知事项) edited in BRIRATEC.Template.SubTemplate.SubTemplateForm.</summary>
    public class SubTemplateFormTests : TestDatabase
    {
        [Fact]
        public void SubDocumentStartsFromItsSubTemplateAndIsSavedIntoTheCaseField()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            string xml = "<XTextDocument xml:space=\"preserve\"><Body>告知事项：</Body></XTextDocument>";
            NHDBHelper.SaveOrUpdate(new SubTemplate { ID = "S1", WSFL = "JYCX", WSMC = "DCCFJDS", FieldName = "GZSX", IsSys = true, MBText = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)), MBTextC = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)) });
            InspectionBasicInfo record = new InspectionBasicInfo { ID = "J1" };

            using (SubTemplateForm form = new SubTemplateForm(new GZSXWSEvent { FlowCode = "JYCX", MenuCode = "DCCFJDS", FieldName = "GZSX", docObj = record }))
            {
                form.Show();
                Assert.Equal("告知事项：", form.EditorControl.Text);
                form.EditorControl.Document.Body.Text = "告知事项：陈述申辩权";
                using (CloseDialogs())
                {
                    Click(form, "toolStripMenuItemSave_Click");
                }
            }
            Assert.Contains("告知事项：陈述申辩权", Encoding.UTF8.GetString(Convert.FromBase64String(record.GZSX)));

            // Opened again, the case's own text comes back instead of the sub-template.
            using (SubTemplateForm form = new SubTemplateForm(new GZSXWSEvent { FlowCode = "JYCX", MenuCode = "DCCFJDS", FieldName = "GZSX", docObj = record }))
            {
                form.Show();
                Assert.Equal("告知事项：陈述申辩权", form.EditorControl.Text);
            }
        }
    }
}
