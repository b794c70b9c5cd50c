namespace BRIRATEC.Template.DXAJ
{
    public partial class WorkspaceEditForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container that owns the dock, bar, tabbed MDI and image-list components,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window: a left dock panel with the template tree, toolbar and status bar, and
        /// a tabbed MDI host for editor children. Begin/EndInit and Suspend/ResumeLayout bracket
        /// the setup, so nothing lays out half-configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkspaceEditForm));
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
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.templateTree = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.categoryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.templateMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.categoryMenu.SuspendLayout();
            this.templateMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
                this.dockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
                GetResourceString(10394),
                GetResourceString(10466),
                GetResourceString(10558),
                GetResourceString(10622),
                GetResourceString(10686),
                GetResourceString(10754),
                GetResourceString(10842)});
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
            this.statusBar.BarName = GetResourceString(6046);
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = GetResourceString(6046);
            // 
            // statusItem
            // 
            this.statusItem.Caption = GetResourceString(400);
            this.statusItem.Id = 0;
            this.statusItem.Name = GetResourceString(29654);
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // toolBar
            // 
            this.toolBar.BarName = GetResourceString(29686);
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
            this.toolBar.Text = GetResourceString(29686);
            // 
            // exportButton
            // 
            this.exportButton.Caption = GetResourceString(21348);
            this.exportButton.Glyph = ((System.Drawing.Image)(resources.GetObject(GetResourceString(30412))));
            this.exportButton.Id = 4;
            this.exportButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject(GetResourceString(30458))));
            this.exportButton.Name = GetResourceString(30514);
            this.exportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportButton_ItemClick);
            // 
            // closeButton
            // 
            this.closeButton.Caption = GetResourceString(4724);
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject(GetResourceString(30548))));
            this.closeButton.Id = 3;
            this.closeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject(GetResourceString(30594))));
            this.closeButton.Name = GetResourceString(30650);
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseButton_ItemClick);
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
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.ID = new System.Guid(GetResourceString(30684));
            this.dockPanel.Location = new System.Drawing.Point(0, 31);
            this.dockPanel.Name = GetResourceString(11002);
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
            this.dockPanel.Text = GetResourceString(30760);
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.templateTree);
            this.dockPanelContainer.Location = new System.Drawing.Point(4, 39);
            this.dockPanelContainer.Name = GetResourceString(11034);
            this.dockPanelContainer.Size = new System.Drawing.Size(230, 578);
            this.dockPanelContainer.TabIndex = 0;
            // 
            // templateTree
            // 
            this.templateTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateTree.ImageIndex = 0;
            this.templateTree.ImageList = this.treeImages;
            this.templateTree.LineColor = System.Drawing.Color.Blue;
            this.templateTree.Location = new System.Drawing.Point(0, 0);
            this.templateTree.Name = GetResourceString(30772);
            this.templateTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                CreateGroupNode(28702, 28680),
                CreateGroupNode(28986, 28710, 28734, 28748, 4322, 28760, 28778, 4156, 28872, 28888, 4210, 28906, 28922, 28940, 28958, 28966, 28974),
                CreateGroupNode(29100, 28998, 29038, 29066),
                CreateGroupNode(29134, 29112),
                CreateGroupNode(29180, 29142, 29164),
                CreateGroupNode(29252, 29192, 29216, 29228),
                CreateGroupNode(29300, 29260, 29282),
                CreateGroupNode(29312, 29312),
                CreateGroupNode(29412, 29324, 29344, 29364, 29384),
                CreateGroupNode(29458, 29420, 29436, 29448),
                CreateGroupNode(29552, 29466, 29492, 29510, 29524, 29538)});
            this.templateTree.SelectedImageIndex = 0;
            this.templateTree.Size = new System.Drawing.Size(230, 578);
            this.templateTree.TabIndex = 1;
            this.templateTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);
            this.templateTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(GetResourceString(30792))));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, GetResourceString(30840));
            this.treeImages.Images.SetKeyName(1, GetResourceString(30854));
            this.treeImages.Images.SetKeyName(2, GetResourceString(30868));
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.tabbedMdiManager.MdiParent = this;
            // 
            // categoryMenu
            // 
            this.categoryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectTemplateMenuItem});
            this.categoryMenu.Name = GetResourceString(29560);
            this.categoryMenu.Size = new System.Drawing.Size(119, 34);
            // 
            // selectTemplateMenuItem
            // 
            this.selectTemplateMenuItem.Font = new System.Drawing.Font(GetResourceString(29598), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectTemplateMenuItem.Name = GetResourceString(29610);
            this.selectTemplateMenuItem.Size = new System.Drawing.Size(118, 30);
            this.selectTemplateMenuItem.Text = GetResourceString(21982);
            this.selectTemplateMenuItem.Click += new System.EventHandler(this.SelectTemplateMenuItem_Click);
            // 
            // templateMenu
            // 
            this.templateMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.openMenuItem,
                this.deleteMenuItem,
                this.renameMenuItem});
            this.templateMenu.Name = GetResourceString(30882);
            this.templateMenu.Size = new System.Drawing.Size(195, 94);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Font = new System.Drawing.Font(GetResourceString(29598), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.openMenuItem.Name = GetResourceString(30920);
            this.openMenuItem.Size = new System.Drawing.Size(194, 30);
            this.openMenuItem.Text = GetResourceString(30966);
            this.openMenuItem.Click += new System.EventHandler(this.OpenMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Font = new System.Drawing.Font(GetResourceString(29598), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deleteMenuItem.Name = GetResourceString(30978);
            this.deleteMenuItem.Size = new System.Drawing.Size(194, 30);
            this.deleteMenuItem.Text = GetResourceString(31028);
            this.deleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // renameMenuItem
            // 
            this.renameMenuItem.Font = new System.Drawing.Font(GetResourceString(29598), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.renameMenuItem.Name = GetResourceString(31040);
            this.renameMenuItem.Size = new System.Drawing.Size(194, 30);
            this.renameMenuItem.Text = GetResourceString(31090);
            this.renameMenuItem.Click += new System.EventHandler(this.RenameMenuItem_Click);
            // 
            // WorkspaceEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetResourceString(620))));
            this.IsMdiContainer = true;
            this.Name = GetResourceString(65994);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceString(66030);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.WorkspaceEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.categoryMenu.ResumeLayout(false);
            this.templateMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusItem;
        private System.Windows.Forms.TreeView templateTree;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private System.Windows.Forms.ImageList treeImages;
        private System.Windows.Forms.ContextMenuStrip categoryMenu;
        private System.Windows.Forms.ToolStripMenuItem selectTemplateMenuItem;
        private System.Windows.Forms.ContextMenuStrip templateMenu;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameMenuItem;
    }
}
