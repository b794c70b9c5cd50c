namespace BRIRATEC.Template
{
    partial class XZCFTemplateListForm
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XZCFTemplateListForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("分组1-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("分组1-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("分组1-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("分组1-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("分组1-5", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("分组1-6", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("分组1-7", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("分组1", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("分组2-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("分组2", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("分组3-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("分组3-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("分组3-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("分组3-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("分组1-6", 1, 1);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("分组3-6", 1, 1);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("分组3-7", 1, 1);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("分组3-8", 1, 1);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("分组3-9", 1, 1);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("分组3-10", 1, 1);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("分组3-11", 1, 1);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("分组3-12", 1, 1);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("分组3-13", 1, 1);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("分组3-14", 1, 1);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("分组3-15", 1, 1);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("分组3-16", 1, 1);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("分组3", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("分组4-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("分组4-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("分组4-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("分组4", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("分组5-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("分组5", new System.Windows.Forms.TreeNode[] {
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("分组6-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("分组6-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("分组6", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("分组7-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("分组7-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("分组7-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("分组7", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("分组8-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("分组8-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("分组8", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode42});
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("分组9", 1, 1);
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("分组9", new System.Windows.Forms.TreeNode[] {
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("分组10-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("分组10-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("分组10-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("分组10-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("分组10", new System.Windows.Forms.TreeNode[] {
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49});
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("分组11-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("分组11-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("分组11-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("分组11", new System.Windows.Forms.TreeNode[] {
            treeNode51,
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("分组12-1", 1, 1);
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("分组12-2", 1, 1);
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("分组12-3", 1, 1);
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("分组12-4", 1, 1);
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("分组1-7", 1, 1);
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("分组12", new System.Windows.Forms.TreeNode[] {
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59});
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.importButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.treePanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.treeContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.editItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.operationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.treePanel.SuspendLayout();
            this.treeContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.DockControls.Add(this.barDockLeft);
            this.barManager.DockControls.Add(this.barDockRight);
            this.barManager.DockControls.Add(this.barDockTop);
            this.barManager.DockControls.Add(this.barDockBottom);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newButton,
            this.editButton,
            this.deleteButton,
            this.refreshButton,
            this.exportButton,
            this.importButton,
            this.closeButton,
            this.editItemButton});
            this.barManager.MaxItemId = 8;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "菜单";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.importButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "菜单";
            // 
            // newButton
            // 
            this.newButton.Caption = "打开";
            this.newButton.Glyph = ((System.Drawing.Image)(resources.GetObject("newButton.Glyph")));
            this.newButton.Id = 0;
            this.newButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newButton.LargeGlyph")));
            this.newButton.Name = "newButton";
            this.newButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenNewTemplate);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "源码";
            this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
            this.refreshButton.Id = 3;
            this.refreshButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.LargeGlyph")));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReloadTemplateList);
            // 
            // editButton
            // 
            this.editButton.Caption = "保存";
            this.editButton.Glyph = ((System.Drawing.Image)(resources.GetObject("editButton.Glyph")));
            this.editButton.Id = 1;
            this.editButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("editButton.LargeGlyph")));
            this.editButton.Name = "editButton";
            this.editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteTemplate);
            // 
            // closeButton
            // 
            this.closeButton.Caption = "自检";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 6;
            this.closeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("closeButton.LargeGlyph")));
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenTemplateDetails);
            // 
            // exportButton
            // 
            this.exportButton.Caption = "设置";
            this.exportButton.Glyph = ((System.Drawing.Image)(resources.GetObject("exportButton.Glyph")));
            this.exportButton.Id = 4;
            this.exportButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("exportButton.LargeGlyph")));
            this.exportButton.Name = "exportButton";
            this.exportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTemplate);
            // 
            // importButton
            // 
            this.importButton.Caption = "模拟";
            this.importButton.Glyph = ((System.Drawing.Image)(resources.GetObject("importButton.Glyph")));
            this.importButton.Id = 5;
            this.importButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("importButton.LargeGlyph")));
            this.importButton.Name = "importButton";
            this.importButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.importButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportTemplate);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "列表";
            this.deleteButton.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteButton.Glyph")));
            this.deleteButton.Id = 2;
            this.deleteButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("deleteButton.LargeGlyph")));
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseForm);
            // 
            // barDockLeft
            // 
            this.barDockLeft.CausesValidation = false;
            this.barDockLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockLeft.Size = new System.Drawing.Size(976, 31);
            // 
            // barDockRight
            // 
            this.barDockRight.CausesValidation = false;
            this.barDockRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockRight.Location = new System.Drawing.Point(0, 556);
            this.barDockRight.Size = new System.Drawing.Size(976, 0);
            // 
            // barDockTop
            // 
            this.barDockTop.CausesValidation = false;
            this.barDockTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockTop.Location = new System.Drawing.Point(0, 31);
            this.barDockTop.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockBottom
            // 
            this.barDockBottom.CausesValidation = false;
            this.barDockBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockBottom.Location = new System.Drawing.Point(976, 31);
            this.barDockBottom.Size = new System.Drawing.Size(0, 525);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.treePanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // treePanel
            // 
            this.treePanel.Controls.Add(this.treeContainer);
            this.treePanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.treePanel.ID = new System.Guid("a0011f4b-4d43-4958-b13e-80f4f98cecd3");
            this.treePanel.Location = new System.Drawing.Point(0, 31);
            this.treePanel.Name = "treePanel";
            this.treePanel.Options.AllowDockBottom = false;
            this.treePanel.Options.AllowDockFill = false;
            this.treePanel.Options.AllowDockRight = false;
            this.treePanel.Options.AllowDockTop = false;
            this.treePanel.Options.AllowFloating = false;
            this.treePanel.Options.FloatOnDblClick = false;
            this.treePanel.Options.ShowAutoHideButton = false;
            this.treePanel.Options.ShowCloseButton = false;
            this.treePanel.OriginalSize = new System.Drawing.Size(309, 200);
            this.treePanel.Size = new System.Drawing.Size(309, 525);
            // 
            // treeContainer
            // 
            this.treeContainer.Controls.Add(this.treeView);
            this.treeContainer.Location = new System.Drawing.Point(4, 39);
            this.treeContainer.Name = "treeContainer";
            this.treeContainer.Size = new System.Drawing.Size(301, 482);
            this.treeContainer.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.iconList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "分组1-1";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "分组1-1";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "分组1-2";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "分组1-2";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "分组1-3";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "分组1-3";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "分组1-4";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Text = "分组1-4";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "分组1-5";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "分组1-5";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "分组1-6";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Text = "分组1-6";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "分组1-7";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "分组1-7";
            treeNode8.Name = "分组1";
            treeNode8.Text = "分组1";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "分组2-1";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "分组2-1";
            treeNode10.Name = "分组2";
            treeNode10.Text = "分组2";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "分组3-1";
            treeNode11.SelectedImageIndex = 1;
            treeNode11.Text = "分组3-1";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "分组3-2";
            treeNode12.SelectedImageIndex = 1;
            treeNode12.Text = "分组3-2";
            treeNode13.ImageIndex = 1;
            treeNode13.Name = "分组3-3";
            treeNode13.SelectedImageIndex = 1;
            treeNode13.Text = "分组3-3";
            treeNode14.ImageIndex = 1;
            treeNode14.Name = "分组3-4";
            treeNode14.SelectedImageIndex = 1;
            treeNode14.Text = "分组3-4";
            treeNode15.ImageIndex = 1;
            treeNode15.Name = "分组1-6";
            treeNode15.SelectedImageIndex = 1;
            treeNode15.Text = "分组1-6";
            treeNode16.ImageIndex = 1;
            treeNode16.Name = "分组3-6";
            treeNode16.SelectedImageIndex = 1;
            treeNode16.Text = "分组3-6";
            treeNode17.ImageIndex = 1;
            treeNode17.Name = "分组3-7";
            treeNode17.SelectedImageIndex = 1;
            treeNode17.Text = "分组3-7";
            treeNode18.ImageIndex = 1;
            treeNode18.Name = "分组3-8";
            treeNode18.SelectedImageIndex = 1;
            treeNode18.Text = "分组3-8";
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "分组3-9";
            treeNode19.SelectedImageIndex = 1;
            treeNode19.Text = "分组3-9";
            treeNode20.ImageIndex = 1;
            treeNode20.Name = "分组3-10";
            treeNode20.SelectedImageIndex = 1;
            treeNode20.Text = "分组3-10";
            treeNode21.ImageIndex = 1;
            treeNode21.Name = "分组3-11";
            treeNode21.SelectedImageIndex = 1;
            treeNode21.Text = "分组3-11";
            treeNode22.ImageIndex = 1;
            treeNode22.Name = "分组3-12";
            treeNode22.SelectedImageIndex = 1;
            treeNode22.Text = "分组3-12";
            treeNode23.ImageIndex = 1;
            treeNode23.Name = "分组3-13";
            treeNode23.SelectedImageIndex = 1;
            treeNode23.Text = "分组3-13";
            treeNode24.ImageIndex = 1;
            treeNode24.Name = "分组3-14";
            treeNode24.SelectedImageIndex = 1;
            treeNode24.Text = "分组3-14";
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "分组3-15";
            treeNode25.SelectedImageIndex = 1;
            treeNode25.Text = "分组3-15";
            treeNode26.ImageIndex = 1;
            treeNode26.Name = "分组3-16";
            treeNode26.SelectedImageIndex = 1;
            treeNode26.Text = "分组3-16";
            treeNode27.Name = "分组3";
            treeNode27.Text = "分组3";
            treeNode28.ImageIndex = 1;
            treeNode28.Name = "分组4-1";
            treeNode28.SelectedImageIndex = 1;
            treeNode28.Text = "分组4-1";
            treeNode29.ImageIndex = 1;
            treeNode29.Name = "分组4-2";
            treeNode29.SelectedImageIndex = 1;
            treeNode29.Text = "分组4-2";
            treeNode30.ImageIndex = 1;
            treeNode30.Name = "分组4-3";
            treeNode30.SelectedImageIndex = 1;
            treeNode30.Text = "分组4-3";
            treeNode31.ImageIndex = 0;
            treeNode31.Name = "分组4";
            treeNode31.SelectedImageIndex = 0;
            treeNode31.Text = "分组4";
            treeNode32.ImageIndex = 1;
            treeNode32.Name = "分组5-1";
            treeNode32.SelectedImageIndex = 1;
            treeNode32.Text = "分组5-1";
            treeNode33.Name = "分组5";
            treeNode33.Text = "分组5";
            treeNode34.ImageIndex = 1;
            treeNode34.Name = "分组6-1";
            treeNode34.SelectedImageIndex = 1;
            treeNode34.Text = "分组6-1";
            treeNode35.ImageIndex = 1;
            treeNode35.Name = "分组6-2";
            treeNode35.SelectedImageIndex = 1;
            treeNode35.Text = "分组6-2";
            treeNode36.Name = "分组6";
            treeNode36.Text = "分组6";
            treeNode37.ImageIndex = 1;
            treeNode37.Name = "分组7-1";
            treeNode37.SelectedImageIndex = 1;
            treeNode37.Text = "分组7-1";
            treeNode38.ImageIndex = 1;
            treeNode38.Name = "分组7-2";
            treeNode38.SelectedImageIndex = 1;
            treeNode38.Text = "分组7-2";
            treeNode39.ImageIndex = 1;
            treeNode39.Name = "分组7-3";
            treeNode39.SelectedImageIndex = 1;
            treeNode39.Text = "分组7-3";
            treeNode40.Name = "分组7";
            treeNode40.Text = "分组7";
            treeNode41.ImageIndex = 1;
            treeNode41.Name = "分组8-1";
            treeNode41.SelectedImageIndex = 1;
            treeNode41.Text = "分组8-1";
            treeNode42.ImageIndex = 1;
            treeNode42.Name = "分组8-2";
            treeNode42.SelectedImageIndex = 1;
            treeNode42.Text = "分组8-2";
            treeNode43.Name = "分组8";
            treeNode43.Text = "分组8";
            treeNode44.ImageIndex = 1;
            treeNode44.Name = "分组9";
            treeNode44.SelectedImageIndex = 1;
            treeNode44.Text = "分组9";
            treeNode45.Name = "分组9";
            treeNode45.Text = "分组9";
            treeNode46.ImageIndex = 1;
            treeNode46.Name = "分组10-1";
            treeNode46.SelectedImageIndex = 1;
            treeNode46.Text = "分组10-1";
            treeNode47.ImageIndex = 1;
            treeNode47.Name = "分组10-2";
            treeNode47.SelectedImageIndex = 1;
            treeNode47.Text = "分组10-2";
            treeNode48.ImageIndex = 1;
            treeNode48.Name = "分组10-3";
            treeNode48.SelectedImageIndex = 1;
            treeNode48.Text = "分组10-3";
            treeNode49.ImageIndex = 1;
            treeNode49.Name = "分组10-4";
            treeNode49.SelectedImageIndex = 1;
            treeNode49.Text = "分组10-4";
            treeNode50.Name = "分组10";
            treeNode50.Text = "分组10";
            treeNode51.ImageIndex = 1;
            treeNode51.Name = "分组11-1";
            treeNode51.SelectedImageIndex = 1;
            treeNode51.Text = "分组11-1";
            treeNode52.ImageIndex = 1;
            treeNode52.Name = "分组11-2";
            treeNode52.SelectedImageIndex = 1;
            treeNode52.Text = "分组11-2";
            treeNode53.ImageIndex = 1;
            treeNode53.Name = "分组11-3";
            treeNode53.SelectedImageIndex = 1;
            treeNode53.Text = "分组11-3";
            treeNode54.Name = "分组11";
            treeNode54.Text = "分组11";
            treeNode55.ImageIndex = 1;
            treeNode55.Name = "分组12-1";
            treeNode55.SelectedImageIndex = 1;
            treeNode55.Text = "分组12-1";
            treeNode56.ImageIndex = 1;
            treeNode56.Name = "分组12-2";
            treeNode56.SelectedImageIndex = 1;
            treeNode56.Text = "分组12-2";
            treeNode57.ImageIndex = 1;
            treeNode57.Name = "分组12-3";
            treeNode57.SelectedImageIndex = 1;
            treeNode57.Text = "分组12-3";
            treeNode58.ImageIndex = 1;
            treeNode58.Name = "分组12-4";
            treeNode58.SelectedImageIndex = 1;
            treeNode58.Text = "分组12-4";
            treeNode59.ImageIndex = 1;
            treeNode59.Name = "分组1-7";
            treeNode59.SelectedImageIndex = 1;
            treeNode59.Text = "分组1-7";
            treeNode60.Name = "分组12";
            treeNode60.Text = "分组12";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode10,
            treeNode27,
            treeNode31,
            treeNode33,
            treeNode36,
            treeNode40,
            treeNode43,
            treeNode45,
            treeNode50,
            treeNode54,
            treeNode60});
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(301, 482);
            this.treeView.TabIndex = 0;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnCategoryNodeClick);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconList.Images.SetKeyName(0, "6.png");
            this.iconList.Images.SetKeyName(1, "7.png");
            // 
            // editItemButton
            // 
            this.editItemButton.Caption = "退出";
            this.editItemButton.Id = 7;
            this.editItemButton.Name = "editItemButton";
            this.editItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditTemplate);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 5);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkEditRepository});
            this.gridControl.Size = new System.Drawing.Size(659, 515);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.sizeColumn,
            this.idColumn,
            this.descriptionColumn,
            this.operationColumn});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "标题";
            this.nameColumn.FieldName = "标题";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.nameColumn.OptionsColumn.FixedWidth = true;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Caption = "选择";
            this.sizeColumn.FieldName = "SbBX7HGFWr";
            this.sizeColumn.Name = "sizeColumn";
            this.sizeColumn.OptionsColumn.AllowEdit = false;
            this.sizeColumn.OptionsColumn.FixedWidth = true;
            this.sizeColumn.OptionsFilter.AllowAutoFilter = false;
            this.sizeColumn.OptionsFilter.AllowFilter = false;
            this.sizeColumn.Visible = true;
            this.sizeColumn.VisibleIndex = 0;
            this.sizeColumn.Width = 182;
            // 
            // idColumn
            // 
            this.idColumn.Caption = "说明";
            this.idColumn.FieldName = "xijXPhgss4";
            this.idColumn.Name = "idColumn";
            this.idColumn.OptionsColumn.AllowEdit = false;
            this.idColumn.OptionsColumn.FixedWidth = true;
            this.idColumn.OptionsFilter.AllowAutoFilter = false;
            this.idColumn.OptionsFilter.AllowFilter = false;
            this.idColumn.Visible = true;
            this.idColumn.VisibleIndex = 1;
            this.idColumn.Width = 182;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = "类型";
            this.descriptionColumn.FieldName = "hrUXmgSX0k";
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.OptionsColumn.AllowEdit = false;
            this.descriptionColumn.OptionsColumn.FixedWidth = true;
            this.descriptionColumn.OptionsFilter.AllowAutoFilter = false;
            this.descriptionColumn.OptionsFilter.AllowFilter = false;
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 2;
            this.descriptionColumn.Width = 182;
            // 
            // operationColumn
            // 
            this.operationColumn.Caption = "操作";
            this.operationColumn.FieldName = "c2sXInfdgN";
            this.operationColumn.Name = "operationColumn";
            this.operationColumn.OptionsColumn.AllowEdit = false;
            this.operationColumn.OptionsColumn.FixedWidth = true;
            this.operationColumn.OptionsFilter.AllowAutoFilter = false;
            this.operationColumn.OptionsFilter.AllowFilter = false;
            this.operationColumn.Visible = true;
            this.operationColumn.VisibleIndex = 3;
            this.operationColumn.Width = 200;
            // 
            // checkEditRepository
            // 
            this.checkEditRepository.AutoHeight = false;
            this.checkEditRepository.Caption = "Check";
            this.checkEditRepository.Name = "checkEditRepository";
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.gridControl);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(309, 31);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(667, 525);
            this.panelControl.TabIndex = 6;
            // 
            // XZCFTemplateListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 556);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.barDockTop);
            this.Controls.Add(this.barDockBottom);
            this.Controls.Add(this.barDockRight);
            this.Controls.Add(this.barDockLeft);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XZCFTemplateListForm";
            this.Text = "示例检装接PCAP";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.treePanel.ResumeLayout(false);
            this.treeContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel treePanel;
        private System.Windows.Forms.TreeView treeView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraBars.BarButtonItem importButton;
        private DevExpress.XtraBars.BarButtonItem editItemButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarDockControl barDockLeft;
        private DevExpress.XtraBars.BarDockControl barDockRight;
        private DevExpress.XtraBars.BarDockControl barDockTop;
        private DevExpress.XtraBars.BarDockControl barDockBottom;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditRepository;
        private DevExpress.XtraBars.Docking.ControlContainer treeContainer;
        private System.Windows.Forms.ImageList iconList;
        private DevExpress.XtraGrid.Columns.GridColumn sizeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraGrid.Columns.GridColumn operationColumn;
    }
}
