/*
 * Drives two phrase-picker windows directly and checks the text each one returns. SelectionForm3
 * builds ReturnStr from the ticked entries of the groups whose check box is on. ItemPickerForm
 * lists the phrases for the kind chosen in its combo box and joins the selected ones into
 * returnStr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The two phrase pickers beside the product pickers (SelectionForm3, Public.ItemPickerForm); nothing in the tree opens them.</summary>
    public class PhrasePickerTests : TestDatabase
    {
        [Fact]
        public void TickedEntriesOfCheckedGroupsAndPickedPhrasesAreReturned()
        {
            using (SelectionForm3 form = new SelectionForm3())
            {
                form.Show();
                // Group 1's first entry is ticked but its group check box stays off, so the
                // expected string holds only group 2's content.
                Field<List<SFZJCLForSelect>>(form, "group2Items")[1].IsSelected = true;
                Field<List<SFZJCLForSelect>>(form, "group1Items")[0].IsSelected = true;
                Field<DevExpress.XtraEditors.CheckEdit>(form, "chkGroup2").Checked = true;
                Click(form, "btnSure_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Group 1 is not checked, so only group 2's heading and its ticked entry (hidden texts).
                Assert.Equal("«85798»«85790»«85384»«67412»", form.ReturnStr);
            }

            using (BRIRATEC.Public.ItemPickerForm picker = new BRIRATEC.Public.ItemPickerForm())
            {
                picker.Show();
                DevExpress.XtraEditors.ComboBoxEdit kinds = Field<DevExpress.XtraEditors.ComboBoxEdit>(picker, "comboBoxEdit1");
                kinds.Focus();
                kinds.SelectedIndex = 2;
                // DoEvents processes pending window messages after the index change, before the
                // phrase list is read.
                Application.DoEvents();
                DevExpress.XtraEditors.ListBoxControl phrases = Field<DevExpress.XtraEditors.ListBoxControl>(picker, "listBoxControl1");
                Assert.Equal("«77982»", phrases.Items[0]);
                phrases.SetSelected(1, true);
                phrases.SetSelected(3, true);
                Click(picker, "simpleButton1_Click");
                // Rows 1 and 3 are selected; each phrase ends with a space and the two are joined
                // by CR LF.
                Assert.Equal("碳化层形成开始下滴≥50mm长的液状物 \r\n板面的封雕胶条被碳化 ", picker.returnStr);
            }
        }
    }
}
