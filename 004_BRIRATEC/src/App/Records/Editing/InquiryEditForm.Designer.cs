using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC;
using NYZFModel;

namespace App.Records.Editing
{
    public partial class InquiryEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The workspace: a tool bar, a docked tree on the left with one root node per document
        /// category of the templates (WSFL) and one folder node per template name (WSMC) under it,
        /// Name, Tag and Text holding the value, the documents under those, a status bar, and the tabbed
        /// MDI area where the basic information and the documents open. There is no art for the
        /// tree or the buttons.
        /// </summary>
        private void InitializeDockingLayout()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.secondaryBar = new DevExpress.XtraBars.Bar();
            this.basicInfoItem = new DevExpress.XtraBars.BarButtonItem();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.editItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.topBarDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomBarDock = new DevExpress.XtraBars.BarDockControl();
            this.leftBarDock = new DevExpress.XtraBars.BarDockControl();
            this.rightBarDock = new DevExpress.XtraBars.BarDockControl();
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.NodeTree = new TreeView();
            this.iconList = new ImageList(this.components);
            this.mdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.folderContextMenu = new ContextMenuStrip(this.components);
            this.contextMenuItem = new ToolStripMenuItem();
            this.TreeContextMenu = new ContextMenuStrip(this.components);
            this.addMenuItem = new ToolStripMenuItem();
            this.renameMenuItem = new ToolStripMenuItem();
            this.removeMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).BeginInit();
            this.folderContextMenu.SuspendLayout();
            this.TreeContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.secondaryBar,
            this.mainBar});
            this.barManager.DockControls.Add(this.topBarDock);
            this.barManager.DockControls.Add(this.bottomBarDock);
            this.barManager.DockControls.Add(this.leftBarDock);
            this.barManager.DockControls.Add(this.rightBarDock);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem,
            this.basicInfoItem,
            this.newItem,
            this.editItem,
            this.saveItem,
            this.deleteItem,
            this.refreshItem});
            this.barManager.MaxItemId = 7;
            this.barManager.StatusBar = this.mainBar;
            // 
            // secondaryBar
            // 
            this.secondaryBar.BarName = "secondaryBar";
            this.secondaryBar.DockCol = 0;
            this.secondaryBar.DockRow = 0;
            this.secondaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.secondaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.basicInfoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem)});
            this.secondaryBar.OptionsBar.AllowQuickCustomization = false;
            this.secondaryBar.OptionsBar.DrawDragBorder = false;
            this.secondaryBar.OptionsBar.UseWholeRow = true;
            this.secondaryBar.Text = "secondaryBar";
            // 
            // basicInfoItem
            // 
            this.basicInfoItem.Caption = "基本信息";
            this.basicInfoItem.Id = 1;
            this.basicInfoItem.Name = "basicInfoItem";
            this.basicInfoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowNewUpdateForm);
            // 
            // newItem
            // 
            this.newItem.Caption = "新建文书";
            this.newItem.Id = 2;
            this.newItem.Name = "newItem";
            this.newItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddNode);
            // 
            // editItem
            // 
            this.editItem.Caption = "选择案卷文书";
            this.editItem.Id = 3;
            this.editItem.Name = "editItem";
            this.editItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportArchiveItems);
            // 
            // saveItem
            // 
            this.saveItem.Caption = "生成案卷";
            this.saveItem.Id = 4;
            this.saveItem.Name = "saveItem";
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportRecordToArchive);
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "导出文书";
            this.deleteItem.Id = 5;
            this.deleteItem.Name = "deleteItem";
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportDocuments);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "关闭";
            this.refreshItem.Id = 6;
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseItemClick);
            // 
            // mainBar
            // 
            this.mainBar.BarName = "mainBar";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "mainBar";
            // 
            // statusItem
            // 
            this.statusItem.Id = 0;
            this.statusItem.Name = "statusItem";
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar dock controls
            // 
            this.topBarDock.CausesValidation = false;
            this.topBarDock.Dock = DockStyle.Top;
            this.topBarDock.Location = new System.Drawing.Point(0, 0);
            this.topBarDock.Size = new System.Drawing.Size(1147, 31);
            this.bottomBarDock.CausesValidation = false;
            this.bottomBarDock.Dock = DockStyle.Bottom;
            this.bottomBarDock.Location = new System.Drawing.Point(0, 652);
            this.bottomBarDock.Size = new System.Drawing.Size(1147, 26);
            this.leftBarDock.CausesValidation = false;
            this.leftBarDock.Dock = DockStyle.Left;
            this.leftBarDock.Location = new System.Drawing.Point(0, 31);
            this.leftBarDock.Size = new System.Drawing.Size(0, 621);
            this.rightBarDock.CausesValidation = false;
            this.rightBarDock.Dock = DockStyle.Right;
            this.rightBarDock.Location = new System.Drawing.Point(1147, 31);
            this.rightBarDock.Size = new System.Drawing.Size(0, 621);
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.Location = new System.Drawing.Point(0, 31);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel.Options.AllowDockBottom = false;
            this.dockPanel.Options.AllowDockFill = false;
            this.dockPanel.Options.AllowDockRight = false;
            this.dockPanel.Options.AllowDockTop = false;
            this.dockPanel.Options.AllowFloating = false;
            this.dockPanel.Options.FloatOnDblClick = false;
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.Options.ShowMaximizeButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(238, 200);
            this.dockPanel.Size = new System.Drawing.Size(238, 621);
            this.dockPanel.Text = "一般程序文书";
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.NodeTree);
            this.dockPanelContainer.Location = new System.Drawing.Point(4, 23);
            this.dockPanelContainer.Name = "dockPanelContainer";
            this.dockPanelContainer.Size = new System.Drawing.Size(230, 594);
            this.dockPanelContainer.TabIndex = 0;
            // 
            // NodeTree
            // 
            this.NodeTree.Dock = DockStyle.Fill;
            this.NodeTree.ImageIndex = 0;
            this.NodeTree.ImageList = this.iconList;
            this.NodeTree.LineColor = System.Drawing.Color.Blue;
            this.NodeTree.Location = new System.Drawing.Point(0, 0);
            this.NodeTree.Name = "NodeTree";
            this.NodeTree.Nodes.AddRange(CreateFolderNodes());
            this.NodeTree.SelectedImageIndex = 0;
            this.NodeTree.Size = new System.Drawing.Size(230, 594);
            this.NodeTree.TabIndex = 1;
            this.NodeTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
            this.NodeTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick2);
            // 
            // iconList
            // 
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mdiManager
            // 
            this.mdiManager.AppearancePage.Header.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mdiManager.AppearancePage.Header.Options.UseFont = true;
            this.mdiManager.MdiParent = this;
            // 
            // folderContextMenu (template folder nodes)
            // 
            this.folderContextMenu.Items.AddRange(new ToolStripItem[] {
            this.contextMenuItem});
            this.folderContextMenu.Name = "folderContextMenu";
            this.folderContextMenu.Size = new System.Drawing.Size(153, 26);
            this.contextMenuItem.Name = "contextMenuItem";
            this.contextMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contextMenuItem.Text = "新建文书";
            this.contextMenuItem.Click += new EventHandler(this.AddNode);
            // 
            // TreeContextMenu (document nodes)
            // 
            this.TreeContextMenu.Items.AddRange(new ToolStripItem[] {
            this.addMenuItem,
            this.renameMenuItem,
            this.removeMenuItem});
            this.TreeContextMenu.Name = "TreeContextMenu";
            this.TreeContextMenu.Size = new System.Drawing.Size(153, 70);
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addMenuItem.Text = "打开";
            this.addMenuItem.Click += new EventHandler(this.EditSelectedNode);
            this.renameMenuItem.Name = "renameMenuItem";
            this.renameMenuItem.Size = new System.Drawing.Size(152, 22);
            this.renameMenuItem.Text = "重命名";
            this.renameMenuItem.Click += new EventHandler(this.OpenWsmcEditor);
            this.removeMenuItem.Name = "removeMenuItem";
            this.removeMenuItem.Size = new System.Drawing.Size(152, 22);
            this.removeMenuItem.Text = "删除";
            this.removeMenuItem.Click += new EventHandler(this.DeleteSelectedNode);
            // 
            // InquiryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.leftBarDock);
            this.Controls.Add(this.rightBarDock);
            this.Controls.Add(this.bottomBarDock);
            this.Controls.Add(this.topBarDock);
            this.IsMdiContainer = true;
            this.Name = "InquiryEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一般程序";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.LoadTree);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mdiManager)).EndInit();
            this.folderContextMenu.ResumeLayout(false);
            this.TreeContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One root node per template category (WSFL) and under it one folder node (image 1) per
        /// template name (WSMC), as SaveDocument and LoadTree match a document's WSFL and WSMC
        /// against the Names of this pair, and the template picker and ImportArchiveItems use the
        /// Tags.
        /// </summary>
        private static TreeNode[] CreateFolderNodes()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            foreach (Template template in NHDBHelper.GetAll<Template>())
            {
                TreeNode category = nodes.FirstOrDefault(n => n.Name == template.WSFL);
                if (category == null)
                {
                    category = new TreeNode(template.WSFL);
                    category.Name = template.WSFL;
                    category.Tag = template.WSFL;
                    nodes.Add(category);
                }
                if (!category.Nodes.ContainsKey(template.WSMC))
                {
                    TreeNode folder = new TreeNode(template.WSMC);
                    folder.Name = template.WSMC;
                    folder.Tag = template.WSMC;
                    folder.ImageIndex = 1;
                    folder.SelectedImageIndex = 1;
                    category.Nodes.Add(folder);
                }
            }
            return nodes.ToArray();
        }
    }
}
