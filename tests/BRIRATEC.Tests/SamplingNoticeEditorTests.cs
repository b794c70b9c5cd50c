/*
 * Drives AddOrEditCheckDocForm through its picker buttons and document list. A WinForms timer
 * answers each modal dialog as it appears. Pick records every modal form's type name in the shared
 * list and makes the choice a user would, and Press calls a ButtonEdit handler as if its first
 * button were pressed. After OnSaveClick the product and party rows carry the notice ID, and the
 * result notice opens only once the notice has a sample number. Reopening the notice shows the
 * stored product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Check;
using BRIRATEC.Public;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The agricultural-input notice editor (AddOrEditCheckDocForm): its pickers fill the product
    /// fields, the notice reopens with its product and party, and its document list opens the
    /// per-document editors (the sampling-result notice first asks for a sample).
    /// </summary>
    public class SamplingNoticeEditorTests : TestDatabase
    {
        /// <summary>Makes the choice in each picker as a user would, and closes the other dialogs.</summary>
        private static Timer Pick(List<string> opened)
        {
            // A WinForms Timer ticks through the UI message loop, so it also fires while a
            // ShowDialog loop is running; that is how dialogs opened by the handlers get answered.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The modal forms are copied with ToList because answering one can close it and
                // change OpenForms during the loop. Forms that are not modal are left alone.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Names are recorded before a form is handled, so the list follows the order
                    // in which the dialogs appeared.
                    opened.Add(f.GetType().Name);
                    switch (f.GetType().Name)
                    {
                        // SelectedIndex 1 followed by the double-click handler picks the second
                        // entry.
                        case "ZLDJForm":
                            Field<ListBoxControl>(f, "lst_file_txt").SelectedIndex = 1;
                            Call(f, "lst_file_txt_MouseDoubleClick", f, null);
                            break;
                        case "ZXSLForm":
                            Field<SimpleButton>(f, "simpleButton1").PerformClick();
                            break;
                        case "SCRQPHForm":
                            Field<ListBoxControl>(f, "phlist_listBoxControl").SelectedIndex = 1;
                            Call(f, "phlist_listBoxControl_MouseDoubleClick", f, null);
                            break;
                        // The prefix, number and suffix entered here are joined into the standard
                        // text GB20287-2006 checked later.
                        case "ConnectionStringForm":
                            Field<CheckEdit>(f, "ckB").Checked = true;
                            Field<ComboBoxEdit>(f, "cbDwlx").Text = "GB";
                            Field<TextEdit>(f, "txtNumber").Text = "20287";
                            Field<ComboBoxEdit>(f, "cbo_Suffix").Text = "-2006";
                            Field<SimpleButton>(f, "btnSubmit").PerformClick();
                            break;
                        // Two classes share the name SelectionForm. The public one is confirmed
                        // with its first button, and the other gets the typed value 2年 that the
                        // ObjectButton later shows.
                        case "SelectionForm":
                            if (f is BRIRATEC.Public.SelectionForm)
                            {
                                Field<SimpleButton>(f, "simpleButton1").PerformClick();
                            }
                            else
                            {
                                Field<TextEdit>(f, "txtValue").Text = "2年";
                                Field<SimpleButton>(f, "btnOK").PerformClick();
                            }
                            break;
                        // RecordEditForm is the result-notice editor; saving it creates the
                        // DocumentRecord checked after the first block.
                        case "RecordEditForm":
                            Field<SimpleButton>(f, "btnSave").PerformClick();
                            break;
                        // Any other modal form is closed unanswered. CHOUYANGDANForm is recorded
                        // and closed this way.
                        default:
                            f.Close();
                            break;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Builds the pressed-event args for the editor's first button and calls the handler with
        /// the editor as sender.
        /// </summary>
        private static void Press(object form, string button, string handler)
        {
            ButtonEdit edit = Field<ButtonEdit>(form, button);
            Call(form, handler, edit, new ButtonPressedEventArgs(edit.Properties.Buttons[0]));
        }

        [Fact]
        public void PickersFillTheProductFieldsAndTheDocumentListOpensTheEditors()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWMC = "某县农业执法大队" };
            List<string> opened = new List<string>();
            // The date has no zero padding; for example, 6 May 2024 gives "2024-5-6", the same
            // form the production-date picker writes.
            string date = DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day;
            CheckProductDoc doc;
            // The timer is created before the form and, by the order of the using blocks, disposed
            // after it.
            using (Timer timer = Pick(opened))
            using (AddOrEditCheckDocForm form = new AddOrEditCheckDocForm())
            {
                Press(form, "ProductButton", "OnZldjButtonPressed");
                Assert.Equal("\u00AB147788\u00BB", Field<ButtonEdit>(form, "ProductButton").Text);
                Press(form, "LocationButton", "OnReturnUnitButtonPressed");
                Assert.Equal("院长", Field<ButtonEdit>(form, "LocationButton").Text);
                Assert.Equal("会签", Field<ComboBoxEdit>(form, "AreaCombo").Text);
                Press(form, "productionDateEdit", "OnDateFormatButtonPressed");
                Assert.Equal(date, Field<ButtonEdit>(form, "productionDateEdit").Text);
                // The date picker writes both the editor text and the SCRQ of the form's
                // CheckProduct.
                Assert.Equal(date, Field<CheckProduct>(form, "checkProduct").SCRQ);
                Press(form, "DocButton", "OnStandardButtonPressed");
                Assert.Equal("GB20287-2006", Field<ButtonEdit>(form, "DocButton").Text);
                Press(form, "SampleButton", "OnSpecificationButtonPressed");
                Assert.Equal("ⅠⅢ", Field<ButtonEdit>(form, "SampleButton").Text);
                Press(form, "ObjectButton", "OnZlbzqButtonPressed");
                Assert.Equal("2年", Field<ButtonEdit>(form, "ObjectButton").Text);

                doc = Field<CheckProductDoc>(form, "currentDoc");
                doc.DOCNAME = "2024-001";
                doc.COMPANYNAME = "某农资店";
                Field<CheckObjectForDoc>(form, "checkObject").QYMDMC = "某农资店";
                Field<CheckProduct>(form, "checkProduct").ProductName = "农药A";
                Click(form, "OnSaveClick");

                // Exactly one product row and one party row exist, and both carry the notice's ID
                // as DocID.
                Assert.Equal(doc.ID, Assert.Single(NHDBHelper.GetAll<CheckProduct>()).DocID);
                Assert.Equal(doc.ID, Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>()).DocID);
                ListBoxControl documents = Field<ListBoxControl>(form, "itemListBox");
                // Without DocNoStr the result notice does not reach RecordEditForm. Once DocNoStr
                // is set, the second attempt opens it and the timer saves it.
                documents.SelectedItem = "ZLJDCCJGTZD";
                Click(form, "OpenDocumentForm");
                Assert.DoesNotContain("RecordEditForm", opened);
                doc.DocNoStr = "YP-001";
                Click(form, "OpenDocumentForm");
                documents.SelectedItem = "CHOUYANGDAN";
                Click(form, "OpenDocumentForm");
            }
            Assert.Equal(new[] { "ZLDJForm", "ZXSLForm", "SCRQPHForm", "ConnectionStringForm", "SelectionForm", "SelectionForm" },
                opened.Take(6));
            // The result notice needs a sample (DocNoStr) first; then it is filled and saved.
            DocumentRecord result = Assert.Single(NHDBHelper.GetAll<DocumentRecord>());
            // The saved result record takes the sample number from the notice, the checker from
            // the current user, the unit from DWInfo and the party name from the party row.
            Assert.Equal("YP-001", result.DocNoStr);
            Assert.Equal("张三", result.Checker);
            Assert.Equal("某县农业执法大队", result.CheckUnit);
            Assert.Equal("某农资店", result.CheckObjectName);
            // The sampling slip opens.
            Assert.Contains("CHOUYANGDANForm", opened);

            // The notice is reloaded from the database, and Show runs the editor's load handling
            // before its fields are read.
            using (Timer timer = Pick(opened))
            using (AddOrEditCheckDocForm form = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(doc.ID)))
            {
                form.Show();
                // The production-date editor shows the stored product's date.
                Assert.Equal(date, Field<ButtonEdit>(form, "productionDateEdit").Text);
                List<CheckProduct> products = (List<CheckProduct>)Field<DevExpress.XtraGrid.GridControl>(form, "productGrid").DataSource;
                // The product grid is bound to a list holding the one stored product.
                Assert.Equal("农药A", Assert.Single(products).ProductName);
                Assert.True(Field<SimpleButton>(form, "confirmButton").Enabled);
            }
        }
    }
}
