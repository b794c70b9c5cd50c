namespace App.Forms
{
    partial class ConfigurationForm
    {
        private DevExpress.XtraBars.Bar commandBar;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;

        /// <summary>
        /// The evidence tree is the tree the document templates are filed under
        /// (BRIRATEC.Template.XZCFTemplateListForm): a leaf's parent Name and the leaf's Text pick
        /// the templates offered for a new record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.menuBar = new DevExpress.XtraBars.BarManager(this.components);
            this.commandBar = new DevExpress.XtraBars.Bar();
            this.commandItem = new DevExpress.XtraBars.BarButtonItem();
            this.settingsStore = new DevExpress.XtraEditors.SplitContainerControl();
            this.itemId = new System.Windows.Forms.TreeView();
            this.checkState = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nodeFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.filterForm = new DevExpress.XtraEditors.PanelControl();
            this.dateFilterBox = new DevExpress.XtraEditors.LabelControl();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).BeginInit();
            this.settingsStore.SuspendLayout();
            this.checkState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterForm)).BeginInit();
            this.filterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuBar
            // 
            this.menuBar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.commandBar});
            this.menuBar.Form = this;
            this.menuBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.commandItem});
            this.menuBar.MaxItemId = 1;
            // 
            // commandBar
            // 
            this.commandBar.BarName = "Tools";
            this.commandBar.DockCol = 0;
            this.commandBar.DockRow = 0;
            this.commandBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.commandBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.commandItem)});
            this.commandBar.Text = "Tools";
            // 
            // commandItem
            // 
            this.commandItem.Caption = "关闭";
            this.commandItem.Id = 0;
            this.commandItem.Name = "commandItem";
            this.commandItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleCloseClick);
            // 
            // settingsStore
            // 
            this.settingsStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsStore.Location = new System.Drawing.Point(0, 25);
            this.settingsStore.Name = "settingsStore";
            this.settingsStore.Panel1.Controls.Add(this.itemId);
            this.settingsStore.Panel2.Controls.Add(this.exportGrid);
            this.settingsStore.Panel2.Controls.Add(this.filterForm);
            this.settingsStore.Size = new System.Drawing.Size(1000, 575);
            this.settingsStore.SplitterDistance = 240;
            this.settingsStore.TabIndex = 0;
            // 
            // itemId
            // 
            this.itemId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemId.HideSelection = false;
            this.itemId.Location = new System.Drawing.Point(0, 0);
            this.itemId.Name = "itemId";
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
            this.itemId.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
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
            this.itemId.Size = new System.Drawing.Size(240, 575);
            this.itemId.TabIndex = 0;
            this.itemId.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeNodeClicked);
            // 
            // checkState
            // 
            this.checkState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nodeFilter});
            this.checkState.Name = "checkState";
            this.checkState.Size = new System.Drawing.Size(101, 26);
            // 
            // nodeFilter
            // 
            this.nodeFilter.Name = "nodeFilter";
            this.nodeFilter.Size = new System.Drawing.Size(100, 22);
            this.nodeFilter.Text = "新建";
            this.nodeFilter.Click += new System.EventHandler(this.EditRecord);
            // 
            // filterForm
            // 
            this.filterForm.Controls.Add(this.dateFilterBox);
            this.filterForm.Controls.Add(this.startDate);
            this.filterForm.Controls.Add(this.endDate);
            this.filterForm.Controls.Add(this.searchButton);
            this.filterForm.Controls.Add(this.deleteButton);
            this.filterForm.Controls.Add(this.exportButton);
            this.filterForm.Controls.Add(this.messageLabel);
            this.filterForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterForm.Location = new System.Drawing.Point(0, 0);
            this.filterForm.Name = "filterForm";
            this.filterForm.Size = new System.Drawing.Size(756, 70);
            this.filterForm.TabIndex = 0;
            // 
            // dateFilterBox
            // 
            this.dateFilterBox.Location = new System.Drawing.Point(10, 14);
            this.dateFilterBox.Name = "dateFilterBox";
            this.dateFilterBox.Size = new System.Drawing.Size(48, 14);
            this.dateFilterBox.TabIndex = 0;
            this.dateFilterBox.Text = "日期";
            // 
            // startDate
            // 
            this.startDate.Location = new System.Drawing.Point(64, 10);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(130, 21);
            this.startDate.TabIndex = 1;
            // 
            // endDate
            // 
            this.endDate.Location = new System.Drawing.Point(204, 10);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(130, 21);
            this.endDate.TabIndex = 2;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(350, 8);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 25);
            this.searchButton.TabIndex = 3;
            this.searchButton.Text = "查询";
            this.searchButton.Click += new System.EventHandler(this.RefreshReport);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(431, 8);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 25);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "删除";
            this.deleteButton.Click += new System.EventHandler(this.PrintSelectedRecord);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(512, 8);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 25);
            this.exportButton.TabIndex = 5;
            this.exportButton.Text = "导出";
            this.exportButton.Click += new System.EventHandler(this.ExportToFile);
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(10, 46);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(400, 14);
            this.messageLabel.TabIndex = 6;
            // 
            // exportGrid
            // 
            this.exportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportGrid.Location = new System.Drawing.Point(0, 70);
            this.exportGrid.MainView = this.gridView;
            this.exportGrid.Name = "exportGrid";
            this.exportGrid.Size = new System.Drawing.Size(756, 505);
            this.exportGrid.TabIndex = 1;
            this.exportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCode,
            this.gridColumnName});
            this.gridView.GridControl = this.exportGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.OpenSelectedRecord);
            // 
            // gridColumnCode
            // 
            this.gridColumnCode.Caption = "序号";
            this.gridColumnCode.FieldName = "RowNo";
            this.gridColumnCode.Name = "gridColumnCode";
            this.gridColumnCode.Visible = true;
            this.gridColumnCode.VisibleIndex = 0;
            this.gridColumnCode.Width = 60;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "名称";
            this.gridColumnName.FieldName = "WSMC";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 400;
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.settingsStore);
            this.Name = "ConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公共经济制裁证据材料";
            this.Load += new System.EventHandler(this.LoadTreeData);
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).EndInit();
            this.settingsStore.ResumeLayout(false);
            this.checkState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterForm)).EndInit();
            this.filterForm.ResumeLayout(false);
            this.filterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
