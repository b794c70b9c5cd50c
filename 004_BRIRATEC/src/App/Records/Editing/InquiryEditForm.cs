/*
 * Hosts a tabbed MDI workspace whose tree lists document categories at the top level and document
 * names beneath them, for the case held in BasicInfoId. On load it attaches context menus, opens
 * the basic-information child window and hangs each stored ServiceRecord of the case under its
 * matching category and name node. SaveDocument either creates a record from a template or opens
 * an existing one in an ItemTreeForm child, adding the node for any new record. Reopening a child
 * whose window is already open closes that window instead, so the tree and toolbar actions act as
 * toggles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Navigation;
using BRIRATEC;
using BRIRATEC.Public;

namespace App.Records.Editing
{
    public partial class InquiryEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Case id used to query service records and passed to BasicInfoForm; null or empty means
        /// no records are loaded.
        /// </summary>
        public string BasicInfoId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager mdiManager;
        private DevExpress.XtraBars.BarDockControl topBarDock;
        private DevExpress.XtraBars.BarDockControl bottomBarDock;
        private DevExpress.XtraBars.BarDockControl leftBarDock;
        private DevExpress.XtraBars.BarDockControl rightBarDock;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private System.Windows.Forms.ContextMenuStrip folderContextMenu;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItem;
        private System.Windows.Forms.TreeView NodeTree;
        private System.Windows.Forms.ContextMenuStrip TreeContextMenu;
        private DevExpress.XtraBars.Bar secondaryBar;
        private DevExpress.XtraBars.BarButtonItem newItem;
        private DevExpress.XtraBars.BarButtonItem editItem;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarButtonItem saveItem;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
        private System.Windows.Forms.ImageList iconList;
        private DevExpress.XtraBars.BarButtonItem basicInfoItem;

        /// <summary>
        /// Leaves BasicInfoId null, so LoadTree stops after opening the basic-information window.
        /// </summary>
        public InquiryEditForm()
        {
            InitializeDockingLayout();
        }

        public InquiryEditForm(string id)
        {
            InitializeDockingLayout();
            BasicInfoId = id;
        }

        private void LoadTree(object sender, EventArgs e)
        {
            // Only the direct children of each top-level node are checked, and only those with
            // image index 1 get the folder menu.
            foreach (TreeNode node in NodeTree.Nodes)
            {
                ApplyFolderMenu(node);
            }

            // Runs before the id check, so the basic-information window opens even for a form
            // without a case.
            ShowNewUpdateForm(null, null);

            if (string.IsNullOrEmpty(BasicInfoId))
                return;

            // A document is placed only where its WSFL equals a top-level node's Name and its WSMC
            // equals a child node's Name; a document with no such pair is never shown.
            IList<NYZFModel.ServiceRecord> l = NHDBHelper.GetAll<NYZFModel.ServiceRecord>("FROM ZFWS WHERE ydjbxxid = ?", BasicInfoId);
            if (l == null || l.Count <= 0)
                return;

            foreach (TreeNode cNode in NodeTree.Nodes)
            {
                foreach (TreeNode a in cNode.Nodes)
                {
                    // A record matching several name nodes appears once under each of them.
                    foreach (NYZFModel.ServiceRecord ws in l.Where((k) => k.WSFL == cNode.Name && k.WSMC == a.Name))
                    {
                        TreeNode ps = new TreeNode();
                        ps.Name = ws.ID;
                        ps.Tag = ws.ID;
                        ps.Text = ws.WSBT;
                        ps.ContextMenuStrip = TreeContextMenu;
                        ps.ImageIndex = 2;
                        ps.SelectedImageIndex = 2;
                        a.Nodes.Add(ps);
                        // Image index 3 marks a name node that now holds at least one document; a
                        // new document node uses index 2.
                        a.ImageIndex = 3;
                        a.SelectedImageIndex = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the template when templateId is given, otherwise the existing documentId; the
        /// window title is the toggle key.
        /// </summary>
        private void SaveDocument(string title, string kind, string caseId, string templateId, string documentId)
        {
            bool closed = false;
            Form[] forms = this.MdiChildren;
            for (int i = 0; i < forms.Length; i++)
            {
                Form idd = forms[i];
                // Every open child with this exact title is closed, and the method then returns
                // without opening anything.
                if (idd.Text == title)
                {
                    idd.Close();
                    closed = true;
                }
            }

            if (closed)
                return;

            if (!string.IsNullOrEmpty(templateId))
            {
                // With both ids supplied nothing happens, neither a new record nor a window.
                if (!string.IsNullOrEmpty(documentId))
                    return;

                NYZFModel.Template template = NHDBHelper.FindById<NYZFModel.Template>(templateId);
                NYZFModel.ServiceRecord wsobj = new NYZFModel.ServiceRecord();
                wsobj.WSMC = template.WSMC;

                Hashtable conditions = new Hashtable();
                conditions.Add("ydjbxxid", caseId);
                conditions.Add("WSMC", template.WSMC);
                IList<NYZFModel.ServiceRecord> existing = NHDBHelper.GetAllByProperty<NYZFModel.ServiceRecord>(conditions);
                // The title is numbered by how many records of the same case already share this
                // name: with none it is the bare name, with two it is the name followed by 2.
                if (existing.Count <= 0)
                    wsobj.WSBT = template.WSMC;
                else
                    wsobj.WSBT = template.WSMC + existing.Count;

                // A GUID with its hyphens removed gives a 32-character hex id, used both as the
                // record key and as the tree node's Name and Tag.
                wsobj.ID = Guid.NewGuid().ToString().Replace("-", "");
                wsobj.WSFL = template.WSFL;
                wsobj.ydjbxxid = caseId;
                wsobj.CreatedByName = SysPublicObj.CurrentUser.UserName;
                wsobj.CreatedBy = SysPublicObj.CurrentUser.Code;
                wsobj.CreatedDate = DateTime.Now;
                wsobj.ModifiedBy = SysPublicObj.CurrentUser.Code;
                wsobj.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                wsobj.ModifiedDate = DateTime.Now;
                NHDBHelper.SaveOrUpdate<NYZFModel.ServiceRecord>(wsobj);

                // Adds the node under the matching category and name only if that pair exists in
                // the tree; otherwise the record is saved but not shown.
                foreach (TreeNode cNode in NodeTree.Nodes)
                {
                    foreach (TreeNode n in cNode.Nodes)
                    {
                        if (cNode.Name == wsobj.WSFL && n.Name == wsobj.WSMC)
                        {
                            TreeNode ps = new TreeNode();
                            ps.ContextMenuStrip = TreeContextMenu;
                            ps.Name = wsobj.ID;
                            ps.Tag = wsobj.ID;
                            ps.Text = wsobj.WSBT;
                            ps.ImageIndex = 2;
                            ps.SelectedImageIndex = 2;
                            n.Nodes.Add(ps);
                            n.ImageIndex = 3;
                            n.SelectedImageIndex = 3;
                        }
                    }
                }

                // The new document opens at once, titled with its generated title, so a later call
                // with that title closes it.
                ItemTreeForm frm = new ItemTreeForm(kind, caseId, wsobj.ID);
                frm.Text = wsobj.WSBT;
                frm.MdiParent = this;
                frm.Show();
                return;
            }

            // Without a template or document id there is nothing to open.
            if (string.IsNullOrEmpty(documentId))
                return;

            ItemTreeForm form = new ItemTreeForm(kind, caseId, documentId);
            form.Text = title;
            form.MdiParent = this;
            form.Show();
        }

        private void ApplyFolderMenu(TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                if (n.ImageIndex == 1)
                    n.ContextMenuStrip = folderContextMenu;
            }
        }

        /// <summary>
        /// Mirrors ApplyFolderMenu for document nodes (index 2), again only one level below the
        /// given node.
        /// </summary>
        private void ApplyItemMenu(TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                if (n.ImageIndex == 2)
                    n.ContextMenuStrip = TreeContextMenu;
            }
        }

        private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A TreeView does not move its selection on right-click by itself, so this makes
            // context-menu actions apply to the clicked node.
            NodeTree.SelectedNode = e.Node;
        }

        private void ShowNewUpdateForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool exists = false;
            Form[] forms = this.MdiChildren;
            for (int i = 0; i < forms.Length; i++)
            {
                Form idd = forms[i];
                // Matches by exact type, closing every open BasicInfoForm; if any was open, no new
                // one is created.
                if (idd.GetType() == typeof(BasicInfoForm))
                {
                    idd.Close();
                    exists = true;
                }
            }
            if (exists)
                return;
            // Receives the current BasicInfoId, which may be null when the form was built without
            // an id.
            BasicInfoForm frm = new BasicInfoForm(BasicInfoId);
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
