/*
 * Hosts an MDI editor around a catalog tree: top-level nodes are categories, their children are
 * document names, and leaf nodes under those are saved ServiceRecord rows. LoadTree attaches
 * context menus, opens the basic-info child form and adds one leaf for each record stored under
 * BasicInfoId. SaveTemplateRecord either creates a record from a template, adds its leaf and opens
 * it in an ItemTreeForm, or opens an existing record. Child windows toggle: if a matching child is
 * already open it is closed and nothing new opens. Image index 1 marks nodes that take
 * NodeContextMenu, 2 marks record leaves, and 3 marks a document node that holds records.
 */
using App.Navigation;
using BRIRATEC;
using BRIRATEC.Public;
using DevExpress.XtraBars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key that filters records by their ydjbxxid column and is passed to BasicInfoForm; while
        /// null or empty, LoadTree adds no record leaves.
        /// </summary>
        public string BasicInfoId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarDockControl topBarDock;
        private DevExpress.XtraBars.BarDockControl bottomBarDock;
        private DevExpress.XtraBars.BarDockControl leftBarDock;
        private DevExpress.XtraBars.BarDockControl rightBarDock;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private System.Windows.Forms.ContextMenuStrip NodeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ExpandMenuItem;
        private System.Windows.Forms.TreeView catalogTree;
        private System.Windows.Forms.ContextMenuStrip TemplateContextMenu;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem addButtonItem;
        private DevExpress.XtraBars.BarButtonItem editButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshButtonItem;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNode;
        private System.Windows.Forms.ToolStripMenuItem MenuRename;
        private System.Windows.Forms.ToolStripMenuItem MenuRemoveNode;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem printButtonItem;

        /// <summary>
        /// Leaves BasicInfoId null, so the tree shows only the catalog with no records.
        /// </summary>
        public YBCXWSEditForm()
        {
            InitializeLayout();
        }

        public YBCXWSEditForm(string id)
        {
            InitializeLayout();
            // Set after the layout is built; LoadTree and OnBarItemClick read it later.
            BasicInfoId = id;
        }
        /// <summary>
        /// 窗体加载时,检索基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadTree(object sender, EventArgs e)
        {
            // AttachNodeMenu walks only the children of each top-level node, so the top-level
            // nodes themselves get no menu from here.
            foreach (TreeNode item in catalogTree.Nodes)
            {
                AttachNodeMenu(item);
            }
            // Null sender and args are fine because OnBarItemClick does not read them; it opens
            // BasicInfoForm, or closes it if one is already open.
            OnBarItemClick(null, null);
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                return;
            }

            // The ? placeholder is bound to BasicInfoId, which fetches every record of this
            // basic-info entry in one query.
            IList<NYZFModel.ServiceRecord> ps = NHDBHelper.GetAll<NYZFModel.ServiceRecord>("Where ydjbxxid=?", BasicInfoId);
            //初始化模板目录
            if (ps != null && ps.Count > 0)
            {
                foreach (TreeNode item in catalogTree.Nodes)
                {
                    foreach (TreeNode subitem in item.Nodes)
                    {
                        // A record is shown only where its WSFL equals the category node's Name
                        // and its WSMC equals the document node's Name. A record whose pair
                        // matches no node gets no leaf.
                        foreach (var p in ps.Where(tp => tp.WSFL == item.Name && tp.WSMC == subitem.Name))
                        {
                            TreeNode node = new TreeNode();
                            node.Name = p.ID;
                            node.Text = p.WSBT;
                            node.ContextMenuStrip = TemplateContextMenu;
                            node.ImageIndex = 2;
                            node.SelectedImageIndex = 2;
                            subitem.Nodes.Add(node);
                            // Switches the document node to icon 3 to show it now contains at
                            // least one record.
                            subitem.ImageIndex = 3;
                            subitem.SelectedImageIndex = 3;
                        }
                    }
                }
            }

        }

        //添加文档
        private void SaveTemplateRecord(string title, string dirname, string basicInfoId, string templateId, string recordId)
        {
            // Every MDI child whose Text equals title is closed, even if several match; any match
            // makes the call a close rather than an open.
            bool closed = false;
            Form[] children = MdiChildren;
            for (int i = 0; i < children.Length; i++)
            {
                Form form = children[i];
                if (form.Text == title)
                {
                    form.Close();
                    closed = true;
                }
            }
            if (closed)
            {
                return;
            }

            // Template id without record id creates a new record, and record id without template
            // id opens an existing one. If both ids are set or both are empty, nothing happens.
            if (!string.IsNullOrEmpty(templateId) && string.IsNullOrEmpty(recordId))
            {
                NYZFModel.Template t = NHDBHelper.FindById<NYZFModel.Template>(templateId);
                NYZFModel.ServiceRecord ws = new NYZFModel.ServiceRecord();
                ws.WSMC = t.WSMC;
                ws.WSFL = t.WSFL;

                System.Collections.Hashtable hs = new System.Collections.Hashtable();
                hs.Add("ydjbxxid", basicInfoId);
                hs.Add("WSFL", t.WSFL);
                hs.Add("WSMC", t.WSMC);
                // Counts the records of this basic-info entry that have the same category and
                // name, which is used to number the new title.
                IList<NYZFModel.ServiceRecord> list = NHDBHelper.GetAllByProperty<NYZFModel.ServiceRecord>(hs);
                if (list.Count > 0)
                {
                    // Appends the count, e.g. template name "Notice" with two existing records
                    // gives "Notice2"; the first record is plain "Notice" and the second
                    // "Notice1".
                    ws.WSBT = t.WSMC + list.Count;
                }
                else
                {
                    ws.WSBT = t.WSMC;
                }

                // A GUID with hyphens removed, 32 hex characters; it also becomes the leaf's Name,
                // the same way LoadTree names leaves.
                ws.ID = Guid.NewGuid().ToString().Replace("-", "");
                ws.WSNR = t.MBText;
                ws.ydjbxxid = basicInfoId;
                ws.CreatedBy = SysPublicObj.CurrentUser.Code;
                ws.CreatedByName = SysPublicObj.CurrentUser.UserName;
                ws.CreatedDate = DateTime.Now;
                ws.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                ws.ModifiedBy = SysPublicObj.CurrentUser.Code;
                ws.ModifiedDate = DateTime.Now;
                // Persisted before the leaf is added and the editor opened, so both refer to a
                // stored row.
                NHDBHelper.SaveOrUpdate(ws);

                // Adds the leaf under the matching document node with the same icons and menu that
                // LoadTree uses.
                foreach (TreeNode item in catalogTree.Nodes)
                {
                    foreach (TreeNode subitem in item.Nodes)
                    {
                        if (item.Name == ws.WSFL && subitem.Name == ws.WSMC)
                        {
                            TreeNode node = new TreeNode();
                            node.ContextMenuStrip = TemplateContextMenu;
                            node.Name = ws.ID;
                            node.Text = ws.WSBT;
                            node.ImageIndex = 2;
                            node.SelectedImageIndex = 2;
                            subitem.Nodes.Add(node);
                            subitem.ImageIndex = 3;
                            subitem.SelectedImageIndex = 3;
                        }
                    }
                }
                ItemTreeForm frm = new ItemTreeForm(dirname, basicInfoId, ws.ID);
                // The title becomes the window text, so a later call with the same title closes
                // this window instead of opening another.
                frm.Text = ws.WSBT;
                frm.MdiParent = this;
                frm.Show();
            }
            else if (string.IsNullOrEmpty(templateId) && !string.IsNullOrEmpty(recordId))
            {
                // Opens the stored record, using the caller's title as window text for the same
                // title-based toggle.
                ItemTreeForm frm = new ItemTreeForm(dirname, basicInfoId, recordId);
                frm.Text = title;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Covers one level only: direct children with icon 2 get TemplateContextMenu, and deeper
        /// nodes are untouched.
        /// </summary>
        private void AttachTemplateMenu(TreeNode node)
        {
            foreach (TreeNode item in node.Nodes)
            {
                if (item.ImageIndex == 2)
                {
                    item.ContextMenuStrip = TemplateContextMenu;
                }
            }
        }

        private void AttachNodeMenu(TreeNode node)
        {
            foreach (TreeNode item in node.Nodes)
            {
                if (item.ImageIndex == 1)
                {
                    item.ContextMenuStrip = NodeContextMenu;
                }
            }

        }
        //TreeView组件右键事件
        private void OnTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any mouse click on a node makes it SelectedNode, so code that reads the selection
            // sees the node under the cursor.
            catalogTree.SelectedNode = e.Node;
        }

        //打开基本信息窗体
        private void OnBarItemClick(object sender, ItemClickEventArgs e)
        {
            bool flag = false;
            System.Windows.Forms.Form[] childeren = this.MdiChildren;
            for (int i = 0; i < childeren.Length; i++)
            {
                System.Windows.Forms.Form form = childeren[i];
                // Matches the exact type, so a subclass of BasicInfoForm would not count as open.
                if (form.GetType() == typeof(BasicInfoForm))
                {
                    form.Close();
                    flag = true;
                }
            }
            if (flag)
            {
                return;
            }
            // Passes BasicInfoId as it stands, including null when the parameterless constructor
            // was used.
            BasicInfoForm childForm = new BasicInfoForm(this.BasicInfoId);
            childForm.MdiParent = this;
            childForm.Show();
        }

    }
}
