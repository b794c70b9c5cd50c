/*
 * Links an editor's input fields and a side tree to dialogs and to values from the current record.
 * Clicking an input field reads its "DynamicGroup" attribute and a second key attribute. The group
 * picks a date dialog, an item picker or a record prompt, and the result replaces the field's
 * text. RefreshInputFields walks every input field in the body and refills each one through
 * ApplyFieldValue, without dialogs. Tree node clicks send text to the editor command named
 * "Text60018". currentRecord is the shared state: when it converts to an empty string, every
 * record-based step is skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DocumentEditing
{
    internal partial class DocumentFieldForm : DevExpress.XtraEditors.XtraForm
    {
        private void HandleFieldMouseClick(object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            // Only input field elements react; a click on any other element returns with nothing
            // changed.
            if (!(e.Element is DCSoft.Writer.Dom.XTextInputFieldElement))
                return;

            DCSoft.Writer.Dom.XTextInputFieldElement inputField = e.Element as DCSoft.Writer.Dom.XTextInputFieldElement;
            // Both attributes are cast straight to string. Depending on the branch, the key serves
            // as a date format string, a picker argument or a record field name.
            string groupName = (string)inputField.GetAttribute("DynamicGroup");
            string key = (string)inputField.GetAttribute("Text59498");

            if (groupName == "Text59520")
            {
                DateSelection.DateSelectionForm dateForm = new DateSelection.DateSelectionForm();
                // Cancelling the dialog leaves the field's text untouched.
                if (dateForm.ShowDialog() != DialogResult.OK)
                    return;

                // The key is the format string for DateTime.ToString, so the field shows the
                // chosen date in the pattern that field carries.
                inputField.Text = dateForm.SelectedDate.ToString(key);
                return;
            }

            if (groupName == "Text59040")
            {
                Dialogs.ItemPickerForm picker = new Dialogs.ItemPickerForm(key);
                if (picker.ShowDialog() != DialogResult.OK)
                    return;

                // An OK with an empty result also keeps the old text, so a field cannot be cleared
                // this way.
                if (string.IsNullOrEmpty(picker.ResultText))
                    return;

                inputField.Text = picker.ResultText;
                return;
            }

            if (groupName == "Text58984")
            {
                string value = (string)DatePrompts.ProductFormatter.PromptForString(Editor, currentRecord, key);
                // Any value other than "Text35634" replaces the text; that one value is never
                // written.
                if (value != "Text35634")
                    inputField.Text = value;
            }
        }

        private void RefreshInputFields(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            // Each input field element in the body is visited and handled separately.
            foreach (DCSoft.Writer.Dom.XTextElement item in (System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)Editor.Document.Body.GetElementsByType(typeof(DCSoft.Writer.Dom.XTextInputFieldElement)))
            {
                ApplyFieldValue(item as DCSoft.Writer.Dom.XTextInputFieldElement);
            }
        }

        private void ApplyFieldValue(DCSoft.Writer.Dom.XTextInputFieldElement InputField)
        {
            // A null here, from the as-cast in RefreshInputFields, returns at once.
            if (InputField == null)
                return;

            string groupName = (string)InputField.GetAttribute("DynamicGroup");
            string key = (string)InputField.GetAttribute("Text59498");

            if (groupName == "Text59520")
            {
                // Only a field whose key equals "Text59532" gets the current time, formatted by
                // that same key; other fields in this group keep their text.
                if (key == "Text59532")
                    InputField.Text = DateTime.Now.ToString(key);
                return;
            }

            // Fields in any other group, such as the picker fields, keep whatever the user chose.
            if (groupName != "Text58984")
                return;

            // Convert.ToString turns a null record into an empty string, so a missing record also
            // skips the fill.
            if (string.IsNullOrEmpty(Convert.ToString(currentRecord)))
                return;

            // Record fields use the display text here, while a click uses the raw value from
            // PromptForString.
            InputField.Text = (string)DatePrompts.ProductFormatter.PromptForValue(Editor, currentRecord, key);
        }

        /// <summary>
        /// Builds four top-level nodes with fixed child texts. A child's Text becomes the record
        /// key when HandleTreeNodeClick handles it.
        /// </summary>
        private void BuildTreeNodes()
        {
            TreeNode tn = new TreeNode("Text59544");
            tn.Nodes.Add("Text24894");
            tn.Nodes.Add("Text59556");
            tn.Nodes.Add("Text59572");
            tn.Nodes.Add("Text59588");
            tn.Nodes.Add("Text3492");
            tn.Nodes.Add("Text59600");
            treeView.Nodes.Add(tn);

            tn = new TreeNode("Text21594");
            tn.Nodes.Add("Text59622");
            tn.Nodes.Add("Text59636");
            tn.Nodes.Add("Text59654");
            tn.Nodes.Add("Text59664");
            tn.Nodes.Add("Text59678");
            tn.Nodes.Add("Text59692");
            tn.Nodes.Add("Text59706");
            tn.Nodes.Add("Text59720");
            tn.Nodes.Add("Text59738");
            tn.Nodes.Add("Text59758");
            tn.Nodes.Add("Text59778");
            tn.Nodes.Add("Text59798");
            tn.Nodes.Add("Text59822");
            tn.Nodes.Add("Text59842");
            tn.Nodes.Add("Text59862");
            tn.Nodes.Add("Text59880");
            tn.Nodes.Add("Text59900");
            tn.Nodes.Add("Text59926");
            tn.Nodes.Add("Text59946");
            tn.Nodes.Add("Text59966");
            treeView.Nodes.Add(tn);

            tn = new TreeNode("Text59098");
            tn.Nodes.Add("Text59986");
            tn.Nodes.Add("Text59532");
            treeView.Nodes.Add(tn);

            tn = new TreeNode("Text59998");
            tn.Nodes.Add("Text60010");
            treeView.Nodes.Add(tn);
        }

        /// <summary>
        /// Each common item's ID is stored in the node's Tag, and HandleTreeNodeEdit later
        /// passes it to the item picker.
        /// </summary>
        private void LoadCommonItems()
        {
            foreach (NYZFModel.CommonItem item in BRIRATEC.NHDBHelper.GetAll<NYZFModel.CommonItem>())
            {
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode();

                tn.Text = item.ItemName;
                tn.Tag = item.ID;
                treeNodes.Nodes.Add(tn);
            }
        }

        private void HandleTreeNodeClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            string content = "";

            // Without a current record, content stays empty and no command runs.
            if (!string.IsNullOrEmpty(Convert.ToString(currentRecord)))
            {
                content = (string)DatePrompts.ProductFormatter.PromptForValue(Editor, currentRecord, e.Node.Text);

                // The display value is tried first. If it is empty or equals "Text35634", the raw
                // string from PromptForString is used instead.
                if (string.IsNullOrEmpty(content) || content == "Text35634")
                    content = (string)DatePrompts.ProductFormatter.PromptForString(Editor, currentRecord, e.Node.Text);
            }

            if (!string.IsNullOrEmpty(content))
                Editor.ExecuteCommand("Text60018", false, content);
        }

        private void HandleTreeNodeEdit(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // Nodes whose Tag is not a non-empty string return at once, including the fixed nodes
            // from BuildTreeNodes, which carry no Tag.
            if (string.IsNullOrEmpty(e.Node.Tag as string))
                return;

            Dialogs.ItemPickerForm picker = new Dialogs.ItemPickerForm((string)e.Node.Tag);
            if (picker.ShowDialog() != DialogResult.OK)
                return;

            if (string.IsNullOrEmpty(picker.ResultText))
                return;

            Editor.ExecuteCommand("Text60018", false, picker.ResultText);
        }

        protected override void Dispose(bool disposing)
        {
            // The resources container is released only on an explicit dispose; when disposing is
            // false, only the base class runs.
            if (disposing && resources != null)
                resources.Dispose();

            base.Dispose(disposing);
        }
    }
}
