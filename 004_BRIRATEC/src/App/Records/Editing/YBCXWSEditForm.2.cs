/*
 * Handles the catalog tree's menu actions on this form: deleting a record, renaming it, and adding
 * one from a template, plus the standard release of designer components. Record nodes sit at tree
 * level 2. A node's Name holds the record id and its Text holds the display name. Open MDI child
 * windows are matched to a record by comparing their title with the node text. Delete and rename
 * therefore act in turn on the database, the matching child windows and the tree node.
 */
using BRIRATEC;
using BRIRATEC.Template.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConfirmAndDelete(object sender, System.EventArgs e)
        {
            TreeNode selected = catalogTree.SelectedNode;
            // Only nodes two levels below a root are treated as records, so an empty selection or
            // any other level does nothing.
            if (selected == null || selected.Level != 2)
            {
                return;
            }
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Every open child window whose title equals the node's text is closed before the
            // record is deleted.
            Form[] children = this.MdiChildren;
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                if (child.Text == selected.Text)
                {
                    child.Close();
                }
            }
            // The record is deleted by the node's Name, not by its display Text.
            NHDBHelper.DeleteById<NYZFModel.ServiceRecord>(selected.Name);
            // The parent must be captured before Remove, because a removed node no longer has a
            // parent. Once its last child is gone, the parent's colour is reset to black.
            TreeNode parent = selected.Parent;
            selected.Remove();
            if (parent.Nodes.Count == 0)
            {
                parent.ForeColor = Color.Black;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddFromTemplate(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                MessageBox.Show("");
                return;
            }
            TreeNode selected = catalogTree.SelectedNode;
            // The picker needs both the selected node and its parent, so a root-level or empty selection is ignored.
            if (selected == null || selected.Parent == null)
            {
                return;
            }
            // The picker receives the parent's Name and the selected node's Name.
            NodeNaming.TemplatePickerForm picker = new NodeNaming.TemplatePickerForm(selected.Parent.Name, selected.Name);
            if (picker.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The chosen template id is cast to string and saved under the current BasicInfoId.
            SaveTemplateRecord("", "", BasicInfoId, (string)picker.SelectedTemplateId, "");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditRecordName(object sender, System.EventArgs e)
        {
            TreeNode selected = catalogTree.SelectedNode;
            if (selected == null || selected.Level != 2)
            {
                return;
            }
            BRIRATEC.Template.Common.EditWSMCForm editForm = new BRIRATEC.Template.Common.EditWSMCForm(selected.Text);
            if (editForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // A null result becomes empty, and single quotes are doubled, the usual escaping
            // inside a SQL string literal. Only the SQL gets this escaped value; the windows and
            // the node get the raw returnMC.
            string newName = (editForm.returnMC ?? string.Empty).Replace("'", "''");
            NHDBHelper.ExecuteSql(string.Format("", newName, selected.Name));
            // Windows are matched on the old node text, so this loop must run before selected.Text
            // is changed below.
            Form[] children = this.MdiChildren;
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                if (child.Text == selected.Text)
                {
                    child.Text = editForm.returnMC;
                }
            }
            selected.Text = editForm.returnMC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs and the components container is
            // left untouched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
