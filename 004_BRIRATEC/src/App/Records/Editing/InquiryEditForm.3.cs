/*
 * Handles the context actions on a tree whose level-2 nodes are documents, each carrying its
 * ServiceRecord id in Tag. Editing and adding both go through SaveDocument. Deleting closes
 * matching MDI child windows, deletes the record, removes the node and resets the parent's colour
 * once it is empty. Renaming updates the WSBT field, open window captions and the node text. Open
 * windows are matched to a node only by caption equal to the node text.
 */
namespace App.Records.Editing {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using BRIRATEC;
    using NYZFModel;
    using BRIRATEC.Template.Common;

    public partial class InquiryEditForm : XtraForm {

        private void EditSelectedNode(object sender, System.EventArgs e) {
            // Only level-2 nodes are documents; the node text and Tag go to SaveDocument, with an
            // empty string where AddNode passes a template id.
            if(NodeTree.SelectedNode.Level == 2) {
                SaveDocument(NodeTree.SelectedNode.Text, "行政执法文书", this.BasicInfoId, "", (String)NodeTree.SelectedNode.Tag);
            }
        }
        
        private void DeleteSelectedNode(object sender, System.EventArgs e) {
            
            if (NodeTree.SelectedNode.Level != 2) {
                return;
            }
            if (MessageBox.Show(
                    "串户文书名称不能为空！",
                    "提示",
                    System.Windows.Forms.MessageBoxButtons.
                        OKCancel) != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            // Any child window whose caption equals the node text is closed before its record is
            // deleted.
            System.Windows.Forms.Form[] openForms = this.MdiChildren;
            for (int i = 0; i < openForms.Length; i++) {
                System.Windows.Forms.Form openForm = openForms[i];
                if (openForm.Text == NodeTree.SelectedNode.Text) {
                    openForm.Close();
                }
            }
            
            NHDBHelper.DeleteById<ServiceRecord>(
              (String)NodeTree.SelectedNode.Tag);
            // The parent is read before Remove, because a removed TreeNode no longer reports its
            // parent.
            System.Windows.Forms.TreeNode parentNode = NodeTree.SelectedNode.Parent;
            NodeTree.SelectedNode.Remove();
            // A parent with no document children left goes back to black text.
            if (parentNode.Nodes.Count == 0) {
                parentNode.ForeColor = Color.Black;
            }
        }
        
        private void AddNode(object sender, System.EventArgs e) {
            
            if (string.IsNullOrEmpty(BasicInfoId)) {
                MessageBox.Show("基本信息ID为空！");
                return;
            }
            // The picker needs both the selected node's Tag and its parent's Tag, so a root or
            // empty selection does nothing.
            if (NodeTree.SelectedNode == null || NodeTree.SelectedNode.Parent == null) {
                return;
            }
            NodeNaming.TemplatePickerForm picker = new NodeNaming.TemplatePickerForm(
              (String)NodeTree.SelectedNode.Parent.Tag,
              (String)NodeTree.SelectedNode.Tag);
            if (picker.ShowDialog() !=
                  System.Windows.Forms.DialogResult.OK) {
                return;
            }
          
            // A new document has an empty name and record id and takes its template from the
            // picker.
            SaveDocument(
              "", "行政执法文书",
              BasicInfoId,
              (String)picker.SelectedTemplateId,
              "");
        }
        
        private void OpenWsmcEditor(object sender, System.EventArgs e) {
            
            if (NodeTree.SelectedNode.Level != 2) {
                return;
            }
            EditWSMCForm editor = new EditWSMCForm(NodeTree.SelectedNode.Text);
            if (editor.ShowDialog() !=
                  System.Windows.Forms.DialogResult.OK) {
                return;
            }
            NHDBHelper.DirtyAndUpdate<ServiceRecord>(
              (String)NodeTree.SelectedNode.Tag,
              "WSBT",
              editor.returnMC);
            // Captions must change before the node text does, since they are found by the old
            // text.
            System.Windows.Forms.Form[] openForms = this.MdiChildren;
            for (int i = 0; i < openForms.Length; i++) {
                System.Windows.Forms.Form openForm = openForms[i];
                if (openForm.Text == NodeTree.SelectedNode.Text) {
                    openForm.Text = editor.returnMC;
                }
            }
            NodeTree.SelectedNode.Text = editor.returnMC;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
