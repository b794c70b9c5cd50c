using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRIRATEC.Public;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>A notice (App.Notices.DocumentEditorForm) built from its OtherTemplate for a case, saved and printed.</summary>
    public class DocumentEditorFormTests : TestDatabase
    {
        private static string Body(string xml)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes("<XTextDocument xml:space=\"preserve\"><Body>" + xml + "</Body></XTextDocument>"));
        }

        [Fact]
        public void NoticeIsBuiltFromItsTemplateSavedAndPrintedToAFileAndItsPrinterStopsAtTheHiddenMethodName()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1", DWMC = "某执法大队" };
            NHDBHelper.SaveOrUpdate(new OtherTemplate { ID = "T1", WSFL = "交易许可基础信息修改", WSMC = "交易许可基础信息修改", MBText = Body("当事人：<InputField Name=\"DSR\"></InputField>") });
            InspectionBasicInfo record = new InspectionBasicInfo { ID = "J1" };

            using (App.Notices.DocumentEditorForm form = new App.Notices.DocumentEditorForm("交易许可基础信息修改", "交易许可基础信息修改", record))
            {
                form.Show();
                Assert.Equal("交易许可基础信息修改", form.Text);
                WriterControl writer = form.writerControl;
                XTextInputFieldElement field = (XTextInputFieldElement)writer.Document.Body.GetElementsByType(typeof(XTextInputFieldElement))[0];
                field.Text = "张三";

                using (CloseDialogs())
                {
                    Click(form, "OnSaveClicked");
                }
                ServiceRecord saved = NHDBHelper.GetObjectByProperty<ServiceRecord>("DocID", "J1");
                Assert.Equal("交易许可基础信息修改", saved.WSFL);
                Assert.Equal("tester", saved.CreatedBy);
                Assert.Contains("张三", Encoding.UTF8.GetString(Convert.FromBase64String(saved.WSNR)));

                string folder = Path.Combine(Path.GetTempPath(), "DCWriterPrint");
                DateTime before = DateTime.Now.AddSeconds(-1);
                ToolStrip toolStrip = Field<ToolStrip>(form, "toolStrip");
                toolStrip.Items["printButton"].PerformClick();
                string printed = Directory.GetFiles(folder).Where(f => File.GetLastWriteTime(f) >= before).OrderBy(File.GetLastWriteTime).Last();
                Assert.Contains("当事人：[张三]", File.ReadAllText(printed));
            }

            // A notice whose title and path pick a printer fills its fields through the printer's
            // method, whose name is hidden (61782).
            string title = Resources2.ResourceLookup.Lookup3(61518), path = Resources2.ResourceLookup.Lookup3(61612);
            NHDBHelper.SaveOrUpdate(new OtherTemplate { ID = "T2", WSFL = title, WSMC = path, MBText = Body("<InputField Name=\"A\"></InputField>") });
            using (App.Notices.DocumentEditorForm form = new App.Notices.DocumentEditorForm(title, path, new InspectionBasicInfo { ID = "J2" }))
            {
                Exception failure = Assert.ThrowsAny<Exception>(() => Call(form, "OnFormLoad", form, EventArgs.Empty));
                while (failure is TargetInvocationException) failure = failure.InnerException;
                Assert.True(failure is MissingMethodException, failure.ToString());
                Assert.Contains(Resources2.ResourceLookup.Lookup3(61782), failure.Message);
            }
        }
    }
}
