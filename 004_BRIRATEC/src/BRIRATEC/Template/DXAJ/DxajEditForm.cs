/*
 * Shows the documents of one case as a tree and opens each one in a tabbed MDI child window. The
 * tree starts with six fixed root categories. On load, records whose DXAJID is the form's id
 * become child nodes under the root whose Name equals their WSMC. A child node's Name and an open
 * tab's Tag both hold the record id, and the open, delete and rename handlers use it to find the
 * matching tab and row. Roots carry the add menu and children the document menu, and a click
 * selects the node first so those menus act on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.Public;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using BRIRATEC.Template.Common;
using LayoutHelpers;
using NodeNaming;

namespace BRIRATEC.Template.DXAJ
{
    public class DxajEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the case whose records are listed and created. Only the one-argument constructor
        /// sets it; when it is null or empty, load adds no document nodes.
        /// </summary>
        public string dxajID;
        public DxajEditForm()
        {
            InitializeComponent();
        }

		public DxajEditForm(string id)
		{
			InitializeComponent();
			dxajID = id;
		}

        /// <summary>
        /// Returns the resource string stored under the given number. The results serve as root
        /// node names, the category filter and query keys, so load and create compare records
        /// against these same strings.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void DxajEditForm_Load(object sender, EventArgs e)
        {
            // Roots get the category menu before any documents are added, so only level-0 nodes
            // carry it.
            foreach (TreeNode root in caseTypeTree.Nodes)
            {
                root.ContextMenuStrip = categoryMenu;
            }
            if (!string.IsNullOrEmpty(dxajID))
            {
                IList<TemplateRecord> users = NHDBHelper.GetAll<TemplateRecord>("DXAJID", (object)dxajID);
                if (users != null && users.Count > 0)
                {
                    foreach (TreeNode tn1 in caseTypeTree.Nodes)
                    {
                        // A record becomes a child only when its WSFL equals resource 3192 and its
                        // WSMC equals the root's Name, so a record that matches no root is not
                        // shown.
                        foreach (TemplateRecord ws in users.Where(c => c.WSFL == GetResourceString(3192) && c.WSMC == tn1.Name))
                        {
                            // Image 2 marks document nodes, and Name holds the record id that the
                            // other handlers use as their key.
                            TreeNode tn = new TreeNode();
                            tn.ImageIndex = 2;
                            tn.SelectedImageIndex = 2;
                            tn.Name = ws.ID;
                            tn.Text = ws.WSMC;
                            tn.ContextMenuStrip = documentMenu;
                            tn1.Nodes.Add(tn);
                        }
                    }
                }
			}

        }

		/// <summary>
		/// Focuses the tab of the record id (its Tag) and stops if one exists; the documents of one
		/// template share a caption. Otherwise a non-empty mbid with an empty id creates a
		/// record from that template, and an empty mbid with an id opens that record. When both or
		/// neither are given, nothing happens.
		/// </summary>
		private void InsertChild(string mc, string mbid, string id)
		{
			// There is no break, so every tab whose Tag equals id is activated, not just the first
			// one.
			bool found = false;
			Form[] formc = this.MdiChildren;
			for (int i = 0; i < formc.Length; i++)
			{
				Form mdiChild = formc[i];
				if (Equals(mdiChild.Tag, id))
				{
					mdiChild.Activate();
					found = true;
				}
			}
			if (found)
			{
				return;
			}

			if (!string.IsNullOrEmpty(mbid) && string.IsNullOrEmpty(id))
			{
				NYZFModel.Template template = NHDBHelper.FindById<NYZFModel.Template>(mbid);
				TemplateRecord ws = new TemplateRecord();
				ws.WSMC = template.WSMC;
				ws.WSFL = template.WSFL;
				// Counts this case's records that share the template's two fields, to number the
				// copy. With two already saved and WSMC "A", WSSLMC becomes "A2"; the first copy
				// keeps the plain name.
				Hashtable conditions = new Hashtable();
				conditions.Add("DXAJID", dxajID);
				conditions.Add(GetResourceString(28294), template.WSFL);
				conditions.Add(GetResourceString(28306), template.WSMC);
				IList<TemplateRecord> existing = NHDBHelper.GetAllByProperty<TemplateRecord>(conditions, (Hashtable)null);
				if (existing.Count > 0)
				{
					ws.WSSLMC = template.WSMC + existing.Count;
				}
				else
				{
					ws.WSSLMC = template.WSMC;
				}
				ws.WSNR = template.MBText;
				ws.DXAJID = dxajID;
				ws.ModifiedBy = SysPublicObj.CurrentUser.UserName;
				ws.ModifiedDate = System.DateTime.Now;
				ws.CreatedBy = SysPublicObj.CurrentUser.UserName;
				ws.CreatedDate = System.DateTime.Now;
				NHDBHelper.SaveOrUpdate<TemplateRecord>(ws);

				// The new node goes directly under the root whose name matches the template name,
				// as on load. With no such root the record is saved but does not appear until the
				// form reloads.
				foreach (TreeNode root in caseTypeTree.Nodes)
				{
					{
						if (root.Name != ws.WSMC)
						{
							continue;
						}
						TreeNode tn = new TreeNode();
						tn.ContextMenuStrip = documentMenu;
						tn.Name = ws.ID;
						tn.Text = ws.WSMC;
						tn.ImageIndex = 2;
						tn.SelectedImageIndex = 2;
						root.Nodes.Add(tn);
					}
				}

				// Tag is the record id, so the check at the top of this method and the delete and
				// rename handlers find this tab.
				LayoutForm form = new LayoutForm(ws.ID);
				form.Text = ws.WSMC;
				form.Tag = ws.ID;
				form.MdiParent = this;
				form.Show();
				return;
			}

			if (string.IsNullOrEmpty(mbid) && !string.IsNullOrEmpty(id))
			{
				// The record is loaded only for its WSMC caption; the LayoutForm receives the id
				// itself.
				TemplateRecord ws = NHDBHelper.FindById<TemplateRecord>(id);
				LayoutForm form = new LayoutForm(id);
				form.Text = ws.WSMC;
				form.Tag = id;
				form.MdiParent = this;
				form.Show();
			}
		}

		private void caseTypeTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Selects the node for any mouse button, so a right click makes it the node that the
			// context menu handlers read from SelectedNode.
			caseTypeTree.SelectedNode = e.Node;
		}

        private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (new FolderBrowserDialog().ShowDialog() == DialogResult.OK)
			{
				PublicObj.ShowMsg("操作成功");
			}

		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		private void caseTypeTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Only level-1 leaves, which are the document nodes, open; roots and any deeper nodes
			// are ignored.
			if (e.Node.Nodes.Count != 0 || e.Node.Level != 1)
			{
				return;
			}
			// An empty mbid together with the node's record id takes the open branch of
			// InsertChild.
			InsertChild(e.Node.Text, "", e.Node.Name);
		}

		private void openItem_Click(object sender, EventArgs e)
		{
			if (caseTypeTree.SelectedNode.Level == 1)
			{
				InsertChild(caseTypeTree.SelectedNode.Text, "", caseTypeTree.SelectedNode.Name);
			}
		}

		private void deleteItem_Click(object sender, EventArgs e)
		{
			TreeNode tn = caseTypeTree.SelectedNode;
			int i;
			// Level 1 guarantees the node has a root parent, which the recolouring at the end
			// relies on.
			if (tn.Level != 1)
			{
				return;
			}
			if (XtraMessageBox.Show("确定要删除该文书吗", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}
			// The record's tab (its Tag is the record id) is closed before the row is deleted, so
			// no open tab refers to a removed record.
			Form[] formc = this.MdiChildren;
			for (i = 0; i < formc.Length; i++)
			{
				Form clfrom = formc[i];

				if (Equals(clfrom.Tag, tn.Name))
				{
					clfrom.Close();
				}
			}
			NHDBHelper.DeleteById<TemplateRecord>(tn.Name);
			TreeNode parent = tn.Parent;
			tn.Remove();
			// A root left without any documents is drawn black again.
			if (parent.Nodes.Count == 0)
			{
				parent.ForeColor = Color.Black;
			}
		}

		private void addDocumentItem_Click(object sender, EventArgs e)
		{
			// The picker gets the category filter string and the root's name. SelectedNode is a
			// root here because only roots carry this menu.
			TemplatePickerForm dydjb = new TemplatePickerForm(GetResourceString(3192), caseTypeTree.SelectedNode.Name);
			if (dydjb.ShowDialog() == DialogResult.OK)
			{
				// A template id with an empty record id takes the create branch of InsertChild.
				InsertChild(caseTypeTree.SelectedNode.Name, (string)dydjb.SelectedTemplateId, "");
			}
		}

		private void renameItem_Click(object sender, EventArgs e)
		{
			if (caseTypeTree.SelectedNode.Level != 1)
			{
				return;
			}
			EditWSMCForm wsmcf = new EditWSMCForm(caseTypeTree.SelectedNode.Text);
			if (wsmcf.ShowDialog() == DialogResult.OK)
			{
				// Only WSSLMC is written back to the stored record; the tab captions and the node
				// text are changed below.
				TemplateRecord ws = NHDBHelper.FindById<TemplateRecord>(caseTypeTree.SelectedNode.Name);
				if (ws != null)
				{
					ws.WSSLMC = wsmcf.returnMC;
					NHDBHelper.SaveOrUpdate<TemplateRecord>(ws);
				}

				int i;
				Form[] formc = this.MdiChildren;
				Form clform;
				for (i = 0; i < formc.Length; i++)
				{
					clform = formc[i];
					// The record's tab (its Tag is the record id) takes the new name.
					if (Equals(clform.Tag, caseTypeTree.SelectedNode.Name))
					{
						clform.Text = wsmcf.returnMC;
					}

				}

				// The node text changes last. Its Name, which the tab loop above matched against,
				// keeps the record id.
				caseTypeTree.SelectedNode.Text = wsmcf.returnMC;
			}

		}

		/// <summary>
		/// 释放资源.
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为true；否则为false.</param>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit dispose, not during finalization.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计器生成的代码

		/// <summary>
		/// Builds the toolbar, status bar, docked category panel with its tree, and the two context
		/// menus. Each of the six roots takes both its Name and Text from one resource string,
		/// which load and create compare against WSMC.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(GetResourceString(34042), 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(GetResourceString(34056), 0, 0);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(GetResourceString(34072), 0, 0);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(GetResourceString(4264), 0, 0);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(GetResourceString(3966), 0, 0);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(GetResourceString(28760), 0, 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DxajEditForm));
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.caseTypePanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.caseTypePanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.caseTypeTree = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.categoryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addDocumentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.caseTypePanel.SuspendLayout();
            this.caseTypePanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.categoryMenu.SuspendLayout();
            this.documentMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.caseTypePanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem,
            this.closeButton,
            this.exportButton});
            this.barManager.MaxItemId = 10;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Custom 1";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Custom 1";
            // 
            // statusItem
            // 
            this.statusItem.Caption = "状态";
            this.statusItem.Id = 0;
            this.statusItem.Name = "statusItem";
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "工具";
            this.toolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = "工具";
            // 
            // exportButton
            // 
            this.exportButton.Caption = "导出文档";
            this.exportButton.Glyph = ((System.Drawing.Image)(resources.GetObject("oW7wiGtwC8.Glyph")));
            this.exportButton.Id = 4;
            this.exportButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("oW7wiGtwC8.LargeGlyph")));
            this.exportButton.Name = "exportButton";
            this.exportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
            // 
            // closeButton
            // 
            this.closeButton.Caption = "关闭";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("uHAwr6YDo3.Glyph")));
            this.closeButton.Id = 3;
            this.closeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("uHAwr6YDo3.LargeGlyph")));
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1147, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 652);
            this.barDockControlBottom.Size = new System.Drawing.Size(1147, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 621);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1147, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 621);
            // 
            // caseTypePanel
            // 
            this.caseTypePanel.Controls.Add(this.caseTypePanelContainer);
            this.caseTypePanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.caseTypePanel.ID = new System.Guid("3dfb6ef8-3d51-49a4-9067-8a42772b92d6");
            this.caseTypePanel.Location = new System.Drawing.Point(0, 31);
            this.caseTypePanel.Name = "caseTypePanel";
            this.caseTypePanel.Options.AllowDockAsTabbedDocument = false;
            this.caseTypePanel.Options.AllowDockBottom = false;
            this.caseTypePanel.Options.AllowDockFill = false;
            this.caseTypePanel.Options.AllowDockRight = false;
            this.caseTypePanel.Options.AllowDockTop = false;
            this.caseTypePanel.Options.AllowFloating = false;
            this.caseTypePanel.Options.FloatOnDblClick = false;
            this.caseTypePanel.Options.ShowCloseButton = false;
            this.caseTypePanel.Options.ShowMaximizeButton = false;
            this.caseTypePanel.OriginalSize = new System.Drawing.Size(238, 200);
            this.caseTypePanel.Size = new System.Drawing.Size(238, 621);
            this.caseTypePanel.Text = "案件类型";
            // 
            // caseTypePanelContainer
            // 
            this.caseTypePanelContainer.Controls.Add(this.caseTypeTree);
            this.caseTypePanelContainer.Location = new System.Drawing.Point(4, 39);
            this.caseTypePanelContainer.Name = "caseTypePanelContainer";
            this.caseTypePanelContainer.Size = new System.Drawing.Size(230, 578);
            this.caseTypePanelContainer.TabIndex = 0;
            // 
            // caseTypeTree
            // 
            this.caseTypeTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.caseTypeTree.ImageIndex = 0;
            this.caseTypeTree.ImageList = this.treeImages;
            this.caseTypeTree.LineColor = System.Drawing.Color.Blue;
            this.caseTypeTree.Location = new System.Drawing.Point(0, 0);
            this.caseTypeTree.Name = "caseTypeTree";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = GetResourceString(34042);
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = GetResourceString(34042);
            treeNode2.ImageIndex = 0;
            treeNode2.Name = GetResourceString(34056);
            treeNode2.SelectedImageIndex = 0;
            treeNode2.Text = GetResourceString(34056);
            treeNode3.ImageIndex = 0;
            treeNode3.Name = GetResourceString(34072);
            treeNode3.SelectedImageIndex = 0;
            treeNode3.Text = GetResourceString(34072);
            treeNode4.ImageIndex = 0;
            treeNode4.Name = GetResourceString(4264);
            treeNode4.SelectedImageIndex = 0;
            treeNode4.Text = GetResourceString(4264);
            treeNode5.ImageIndex = 0;
            treeNode5.Name = GetResourceString(3966);
            treeNode5.SelectedImageIndex = 0;
            treeNode5.Text = GetResourceString(3966);
            treeNode6.ImageIndex = 0;
            treeNode6.Name = GetResourceString(28760);
            treeNode6.SelectedImageIndex = 0;
            treeNode6.Text = GetResourceString(28760);
            this.caseTypeTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.caseTypeTree.SelectedImageIndex = 0;
            this.caseTypeTree.Size = new System.Drawing.Size(230, 578);
            this.caseTypeTree.TabIndex = 2;
            this.caseTypeTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.caseTypeTree_NodeMouseClick);
            this.caseTypeTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.caseTypeTree_NodeMouseDoubleClick);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("p1EwHYmFeI.ImageStream")));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, "");
            this.treeImages.Images.SetKeyName(1, "");
            this.treeImages.Images.SetKeyName(2, "Style18.png");
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.tabbedMdiManager.MdiParent = this;
            // 
            // categoryMenu
            // 
            this.categoryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDocumentItem});
            this.categoryMenu.Name = "contextMenuStrip1";
            this.categoryMenu.Size = new System.Drawing.Size(119, 34);
            // 
            // addDocumentItem
            // 
            this.addDocumentItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addDocumentItem.Name = "addDocumentItem";
            this.addDocumentItem.Size = new System.Drawing.Size(118, 30);
            this.addDocumentItem.Text = "添加文书";
            this.addDocumentItem.Click += new System.EventHandler(this.addDocumentItem_Click);
            // 
            // documentMenu
            // 
            this.documentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openItem,
            this.deleteItem,
            this.renameItem});
            this.documentMenu.Name = "contextMenuStrip1";
            this.documentMenu.Size = new System.Drawing.Size(195, 94);
            // 
            // openItem
            // 
            this.openItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.openItem.Name = "openItem";
            this.openItem.Size = new System.Drawing.Size(194, 30);
            this.openItem.Text = "打开";
            this.openItem.Click += new System.EventHandler(this.openItem_Click);
            // 
            // deleteItem
            // 
            this.deleteItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deleteItem.Name = "deleteItem";
            this.deleteItem.Size = new System.Drawing.Size(194, 30);
            this.deleteItem.Text = "删除文书";
            this.deleteItem.Click += new System.EventHandler(this.deleteItem_Click);
            // 
            // renameItem
            // 
            this.renameItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.renameItem.Name = "renameItem";
            this.renameItem.Size = new System.Drawing.Size(194, 30);
            this.renameItem.Text = "修改文书名称";
            this.renameItem.Click += new System.EventHandler(this.renameItem_Click);
            // 
            // DxajEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.caseTypePanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "DxajEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "刑侦档案卷管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DxajEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.caseTypePanel.ResumeLayout(false);
            this.caseTypePanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.categoryMenu.ResumeLayout(false);
            this.documentMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel caseTypePanel;
        private DevExpress.XtraBars.Docking.ControlContainer caseTypePanelContainer;
        /// <summary>
        /// Shows the MDI children opened by InsertChild as tabs.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private System.Windows.Forms.ImageList treeImages;
        private System.Windows.Forms.ContextMenuStrip categoryMenu;
        private System.Windows.Forms.ToolStripMenuItem addDocumentItem;
        private System.Windows.Forms.ContextMenuStrip documentMenu;
        private System.Windows.Forms.ToolStripMenuItem openItem;
        private System.Windows.Forms.ToolStripMenuItem deleteItem;
        private System.Windows.Forms.ToolStripMenuItem renameItem;
        /// <summary>
        /// Level 0 holds the fixed categories and level 1 the document records, whose Name is the
        /// record id.
        /// </summary>
        private System.Windows.Forms.TreeView caseTypeTree;
	}
}
