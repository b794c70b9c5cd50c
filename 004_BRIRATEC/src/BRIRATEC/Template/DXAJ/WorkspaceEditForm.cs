/*
 * Builds a tree of templates and of the documents saved for one case, and opens each document in a
 * tabbed MDI editor. The case id comes from the constructor, and the Load handler reads that
 * case's saved records. Each record becomes a third-level node under the group and category whose
 * names match its WSFL and WSMC fields. The tree's click handlers and context-menu handlers all go
 * through OpenTemplate, which either activates an open editor, opens a saved record or creates a
 * new record from a template. Each editor's Tag holds its record id, and delete and rename use
 * that id to find the matching open editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BRIRATEC.Template.DXAJ
{
    public partial class WorkspaceEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Case id that filters which records are loaded and is stamped on new records; when null
        /// or empty, Load adds no record nodes.
        /// </summary>
        public string DxajId;
        /// <summary>
        /// Leaves DxajId null, so the form shows only the fixed group and category nodes.
        /// </summary>
        public WorkspaceEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets DxajId after InitializeComponent; the Load event that reads it fires later, when
        /// the form is shown.
        /// </summary>
        public WorkspaceEditForm(string id)
        {
            InitializeComponent();
            DxajId = id;
        }
        /// <summary>
        /// 加载已保存的文书
        /// </summary>
        private void WorkspaceEditForm_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DxajId))
            {
                return;
            }
            // Fetches every saved record of this case in one query, then distributes them over the
            // tree in memory.
            var list = NHDBHelper.GetAll<NYZFModel.TemplateRecord>("where DXAJID=?", DxajId);
            if (list != null && list.Count > 0)
            {
                // The outer loop walks the top-level groups and the inner loop walks their
                // categories; records only ever attach at the third level.
                foreach (System.Windows.Forms.TreeNode node in templateTree.Nodes)
                {
                    foreach (System.Windows.Forms.TreeNode node1 in node.Nodes)
                    {
                        // Both group and category node names equal their display text (see
                        // CreateGroupNode), so a record lands under the node whose text equals its
                        // WSFL and WSMC.
                        var items = list.Where(c => c.WSFL == node.Name && c.WSMC == node1.Name);
                        if (items != null)
                        {
                            foreach (var item in items)
                            {
                                System.Windows.Forms.TreeNode child=new System.Windows.Forms.TreeNode();
                                // The record id goes into Name so that open, delete and rename can
                                // use it as the database key and as the editor Tag.
                                child.Name = item.ID;
                                child.Text = item.WSMC;
                                child.ContextMenuStrip = templateMenu;
                                child.ImageIndex = 2;
                                child.SelectedImageIndex = 2;
                                node1.Nodes.Add(child);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 鼠标选中事件
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // A TreeView does not select a node on right-click by itself, so this makes the
            // context-menu handlers act on the node under the mouse.
            templateTree.SelectedNode = e.Node;
        }
        /// <summary>
        /// 导出按钮事件
        /// </summary>
        private void ExportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BRIRATEC.Common.PublicObj.ShowMsg("功能暂未开放");
            }
        }
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void CloseButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 双击打开模版
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null)
            {
                // Only leaf nodes at level 2 are saved records; group and category nodes are
                // ignored.
                if (e.Node.Nodes.Count == 0)
                {
                    if (e.Node.Level == 2)
                    {
                        OpenTemplate(e.Node.Text, "", e.Node.Name);
                    }
                }
            }
        }
        /// <summary>
        /// 打开选中的模版
        /// </summary>
        private void OpenMenuItem_Click(object sender, System.EventArgs e)
        {
            // The record id in Name is passed with an empty template id, which selects the branch
            // in OpenTemplate that opens an existing record.
            if (templateTree.SelectedNode.Level == 2)
            {
                OpenTemplate(templateTree.SelectedNode.Text, "", templateTree.SelectedNode.Name);
            }
        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void DeleteMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only record nodes may be deleted; category and group nodes have no database row.
            if (templateTree.SelectedNode.Level != 2)
            {
                return;
            }
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除选中的模版吗？", "提示",
                messButton) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The editor of this record (its Tag is the record id) is closed.
            System.Windows.Forms.Form[] fms = this.MdiChildren;
            // Editors of the record are closed first, so none stays open on a row that no longer
            // exists.
            for (int i = 0; i < fms.Length; i++)
            {
                if (Equals(fms[i].Tag, templateTree.SelectedNode.Name))
                {
                    fms[i].Close();
                }
            }
            NHDBHelper.DeleteById<NYZFModel.TemplateRecord>(templateTree.SelectedNode.Name);
            // The parent is captured before Remove, which detaches the node and clears its Parent.
            System.Windows.Forms.TreeNode parNode = templateTree.SelectedNode.Parent;
            templateTree.SelectedNode.Remove();
            // Once a category loses its last record, its text colour goes back to black.
            if (parNode.Nodes.Count == 0)
            {
                parNode.ForeColor = System.Drawing.Color.Black;
            }
        }
        #region Menu方法

        /// <summary>
        /// 右键菜单选择模版事件
        /// </summary>
        private void SelectTemplateMenuItem_Click(object sender, System.EventArgs e)
        {
            // The picker receives the group name (parent) and the category name (selected node).
            NodeNaming.TemplatePickerForm fm = new NodeNaming.TemplatePickerForm(templateTree.SelectedNode.Parent.Name, templateTree.SelectedNode.Name);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // An empty record id together with the picked template id selects the branch that
                // creates a new record.
                OpenTemplate(templateTree.SelectedNode.Name, (string)fm.SelectedTemplateId, "");
            }
        }
        /// <summary>
        /// 右键菜单编辑事件
        /// </summary>
        private void RenameMenuItem_Click(object sender, System.EventArgs e)
        {
            // Level 2 limits renaming to record nodes.
            if (templateTree.SelectedNode.Level == 2)
            {
                Common.EditWSMCForm fm = new Common.EditWSMCForm(templateTree.SelectedNode.Text);
                if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Quotes in both the new name and the id are doubled by EscapeSql before being
                    // placed in the SQL text.
                    NHDBHelper.ExecuteNonQuery(string.Format("update T_Template_DXAJWS set WSSLMC='{0}' where id='{1}'", EscapeSql(fm.returnMC), EscapeSql(templateTree.SelectedNode.Name)));
                    System.Windows.Forms.Form[] fms = this.MdiChildren;
                    for (int i = 0; i < fms.Length; i++)
                    {
                        // The open editor of this record is renamed.
                        if (Equals(fms[i].Tag, templateTree.SelectedNode.Name))
                        {
                            fms[i].Text = fm.returnMC;
                        }
                    }
                    // The tree text and any open editor captions change, but the record's WSMC
                    // field stays the same.
                    templateTree.SelectedNode.Text = fm.returnMC; 
                }
            }
        }

        #endregion

        #region Common方法

        /// <summary>
        /// 打开已有文书或根据模版创建文书
        /// </summary>
        private void OpenTemplate(string mc, string WSFL, string newWSFL)
        {
            // An editor is keyed by the id of the record it shows (its Tag): opening a record that
            // is already open activates that editor and returns. The documents of one template
            // share a caption, so the caption can't tell them apart.
            bool opened = false;
            System.Windows.Forms.Form[] fms = this.MdiChildren;
            for (int i = 0; i < fms.Length; i++)
            {
                if (Equals(fms[i].Tag, newWSFL))
                {
                    fms[i].Activate();
                    opened = true;
                }
            }
            if (opened)
            {
                return;
            }
            // Opens a saved record: the caption comes from the record's WSMC, and the id becomes
            // both the editor key and its Tag.
            if (string.IsNullOrEmpty(WSFL))
            {
                if (!string.IsNullOrEmpty(newWSFL))
                {
                    NYZFModel.TemplateRecord ds = NHDBHelper.FindById<NYZFModel.TemplateRecord>(newWSFL);
                    LayoutHelpers.LayoutForm nd = new LayoutHelpers.LayoutForm(newWSFL);
                    nd.Text = ds.WSMC;
                    nd.Tag = newWSFL;
                    nd.MdiParent = this;
                    nd.Show();
                }
            }
            else if (string.IsNullOrEmpty(newWSFL))
            {
                // Creates a record: an empty record id with a non-empty template id copies that
                // template's name, category and body into a new record for this case.
                NYZFModel.Template t = NHDBHelper.FindById<NYZFModel.Template>(WSFL);
                NYZFModel.TemplateRecord ds = new NYZFModel.TemplateRecord();
                ds.WSMC = t.WSMC;
                ds.WSFL = t.WSFL;
                Hashtable ht = new Hashtable();
                ht.Add("DXAJID", DxajId);
                ht.Add("WSFL", t.WSFL);
                ht.Add("WSMC", t.WSMC);
                // Counts this case's records with the same category and name to number the
                // instance name. With none, WSSLMC is the plain template name, and with two
                // existing it is the name followed by 2.
                IList<NYZFModel.TemplateRecord> list = NHDBHelper.GetAllByProperty<NYZFModel.TemplateRecord>(ht, null);
                if (list.Count > 0)
                {
                    ds.WSSLMC = t.WSMC + list.Count;
                }
                else
                {
                    ds.WSSLMC = t.WSMC;
                }
                ds.WSNR = t.MBText;
                ds.DXAJID = DxajId;
                ds.ModifiedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                ds.ModifiedDate = System.DateTime.Now;
                ds.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                ds.CreatedDate = System.DateTime.Now;
                // The ID read below comes from this save, so the tree node and the editor are
                // built after it.
                NHDBHelper.SaveOrUpdate<NYZFModel.TemplateRecord>(ds);
                // The new record node goes under the category matching its WSFL and WSMC, the same
                // rule Load uses.
                foreach (System.Windows.Forms.TreeNode node in templateTree.Nodes)
                {
                    foreach (System.Windows.Forms.TreeNode node1 in node.Nodes)
                    {
                        if (node.Name == ds.WSFL && node1.Name == ds.WSMC)
                        {
                            System.Windows.Forms.TreeNode child = new System.Windows.Forms.TreeNode();
                            child.ContextMenuStrip = templateMenu;
                            child.Name = ds.ID;
                            child.Text = ds.WSMC;
                            child.ImageIndex = 2;
                            child.SelectedImageIndex = 2;
                            node1.Nodes.Add(child);
                        }
                    }
                }
                LayoutHelpers.LayoutForm nd = new LayoutHelpers.LayoutForm(ds.ID);
                nd.Text = ds.WSMC;
                nd.Tag = ds.ID;
                nd.MdiParent = this;
                nd.Show();
            }
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Maps a numeric id to a string through the resource lookup; InitializeComponent uses it
        /// for names, captions and resource keys.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Builds a group node whose children are categories. Group and child texts both come from
        /// resource ids, and each node's Name is copied from its Text.
        /// </summary>
        private static System.Windows.Forms.TreeNode CreateGroupNode(int textId, params int[] childTextIds)
        {
            System.Windows.Forms.TreeNode[] children = new System.Windows.Forms.TreeNode[childTextIds.Length];
            for (int i = 0; i < childTextIds.Length; i++)
            {
                string childText = GetResourceString(childTextIds[i]);
                // Category nodes use image 1 in both states; groups keep the tree default of 0,
                // and records use 2.
                System.Windows.Forms.TreeNode child = new System.Windows.Forms.TreeNode(childText, 1, 1);
                child.Name = childText;
                children[i] = child;
            }
            string text = GetResourceString(textId);
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(text, children);
            node.Name = text;
            return node;
        }
        #endregion
    }
}
