namespace BRIRATEC.Template
{
    partial class XZCFTemplateListFormZJ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(XZCFTemplateListFormZJ));
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new global::DevExpress.XtraBars.Bar();
            this.barDocking = new global::DevExpress.XtraBars.BarDockControl();
            this.btnClose = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnSelectFormat = new global::DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.tvWebSite = new global::System.Windows.Forms.TreeView();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colXY = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colXZCFWSBH = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colXZCFWSMC = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag6 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colBZ = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coldrpWsWjLx = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag10 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag9 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag11 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colcboTmpType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new global::System.Windows.Forms.Panel();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDocking);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnImport,
            this.btnExport,
            this.btnSelectFormat});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "菜单";
            this.bar1.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnExport),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnSelectFormat, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "菜单";
            // 
            // barDocking
            // 
            this.barDocking.CausesValidation = false;
            this.barDocking.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDocking.Location = new global::System.Drawing.Point(0, 0);
            this.barDocking.Size = new global::System.Drawing.Size(727, 30);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭(&C)";
            this.btnClose.Glyph = ((global::System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barFunc_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "导入(&D)";
            this.btnImport.Glyph = ((global::System.Drawing.Image)(resources.GetObject("btnImport.Glyph")));
            this.btnImport.Id = 1;
            this.btnImport.LargeGlyph = ((global::System.Drawing.Image)(resources.GetObject("btnImport.LargeGlyph")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barFunc_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "导出(&E)";
            this.btnExport.Glyph = ((global::System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
            this.btnExport.Id = 2;
            this.btnExport.LargeGlyph = ((global::System.Drawing.Image)(resources.GetObject("btnExport.LargeGlyph")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barFunc_ItemClick);
            // 
            // btnSelectFormat
            // 
            this.btnSelectFormat.Caption = "选择模版类型(&S)";
            this.btnSelectFormat.Glyph = ((global::System.Drawing.Image)(resources.GetObject("btnSelectFormat.Glyph")));
            this.btnSelectFormat.Id = 3;
            this.btnSelectFormat.Name = "btnSelectFormat";
            this.btnSelectFormat.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSelectFormat.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barFunc_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new global::DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new global::System.Guid("100be668-01e8-4edf-933b-37f7cef922ef");
            this.dockPanel1.Location = new global::System.Drawing.Point(0, 30);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new global::System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new global::System.Drawing.Size(200, 529);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tvWebSite);
            this.dockPanel1_Container.Location = new global::System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Size = new global::System.Drawing.Size(193, 503);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tvWebSite
            // 
            this.tvWebSite.Location = new global::System.Drawing.Point(0, 0);
            this.tvWebSite.Name = "tvWebSite";
            this.tvWebSite.Size = new global::System.Drawing.Size(193, 503);
            this.tvWebSite.TabIndex = 0;
            this.tvWebSite.NodeMouseClick += new global::System.Windows.Forms.TreeNodeMouseClickEventHandler(this.WebsiteTreeView_NodeMouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new global::System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(521, 523);
            this.panel2.TabIndex = 7;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new global::System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new global::System.Drawing.Size(521, 523);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colXY,
            this.colXZCFWSBH,
            this.colXZCFWSMC,
            this.colTag6,
            this.colTag4,
            this.colBZ,
            this.coldrpWsWjLx,
            this.colTag10,
            this.colTag9,
            this.colTag11,
            this.colUseType,
            this.colcboTmpType,
            this.colProductType,
            this.colReference,
            this.colTag2,
            this.colTag3,
            this.colVersion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colID
            // 
            this.colID.Caption = "主键";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colXY
            // 
            this.colXY.Caption = "站点标识";
            this.colXY.FieldName = "XY";
            this.colXY.Name = "colXY";
            this.colXY.OptionsColumn.AllowEdit = false;
            this.colXY.OptionsColumn.AllowFocus = false;
            this.colXY.OptionsColumn.ReadOnly = true;
            this.colXY.Visible = true;
            this.colXY.VisibleIndex = 0;
            // 
            // colXZCFWSBH
            // 
            this.colXZCFWSBH.Caption = "模版编号";
            this.colXZCFWSBH.FieldName = "WSBH";
            this.colXZCFWSBH.Name = "colXZCFWSBH";
            this.colXZCFWSBH.OptionsColumn.AllowEdit = false;
            this.colXZCFWSBH.OptionsColumn.AllowFocus = false;
            this.colXZCFWSBH.OptionsColumn.ReadOnly = true;
            this.colXZCFWSBH.Visible = true;
            this.colXZCFWSBH.VisibleIndex = 1;
            // 
            // colXZCFWSMC
            // 
            this.colXZCFWSMC.Caption = "模版名称";
            this.colXZCFWSMC.FieldName = "WSMC";
            this.colXZCFWSMC.Name = "colXZCFWSMC";
            this.colXZCFWSMC.OptionsColumn.AllowEdit = false;
            this.colXZCFWSMC.OptionsColumn.AllowFocus = false;
            this.colXZCFWSMC.OptionsColumn.ReadOnly = true;
            this.colXZCFWSMC.Visible = true;
            this.colXZCFWSMC.VisibleIndex = 2;
            // 
            // colTag6
            // 
            this.colTag6.Caption = "文书类型";
            this.colTag6.FieldName = "BDLB";
            this.colTag6.Name = "colTag6";
            this.colTag6.OptionsColumn.AllowEdit = false;
            this.colTag6.OptionsColumn.AllowFocus = false;
            this.colTag6.OptionsColumn.ReadOnly = true;
            this.colTag6.Visible = true;
            this.colTag6.VisibleIndex = 3;
            // 
            // colTag4
            // 
            this.colTag4.Caption = "印章ID";
            this.colTag4.FieldName = "YZ";
            this.colTag4.Name = "colTag4";
            this.colTag4.OptionsColumn.AllowEdit = false;
            this.colTag4.OptionsColumn.AllowFocus = false;
            this.colTag4.OptionsColumn.ReadOnly = true;
            this.colTag4.Visible = true;
            this.colTag4.VisibleIndex = 4;
            // 
            // colBZ
            // 
            this.colBZ.Caption = "模版文件";
            this.colBZ.FieldName = "WJNR";
            this.colBZ.Name = "colBZ";
            this.colBZ.Visible = true;
            this.colBZ.VisibleIndex = 5;
            // 
            // coldrpWsWjLx
            // 
            this.coldrpWsWjLx.Caption = "文书文件类型";
            this.coldrpWsWjLx.FieldName = "WJLX";
            this.coldrpWsWjLx.Name = "coldrpWsWjLx";
            this.coldrpWsWjLx.Visible = true;
            this.coldrpWsWjLx.VisibleIndex = 6;
            // 
            // colTag10
            // 
            this.colTag10.Caption = "模板类型";
            this.colTag10.FieldName = "MBLX";
            this.colTag10.Name = "colTag10";
            this.colTag10.Visible = true;
            this.colTag10.VisibleIndex = 7;
            // 
            // colTag9
            // 
            this.colTag9.Caption = "法律文书关系";
            this.colTag9.FieldName = "WSGX";
            this.colTag9.Name = "colTag9";
            this.colTag9.OptionsColumn.AllowEdit = false;
            this.colTag9.OptionsColumn.AllowFocus = false;
            this.colTag9.OptionsColumn.ReadOnly = true;
            this.colTag9.Visible = true;
            this.colTag9.VisibleIndex = 8;
            // 
            // colTag11
            // 
            this.colTag11.Caption = "模板分类";
            this.colTag11.FieldName = "MBFL";
            this.colTag11.Name = "colTag11";
            this.colTag11.Visible = true;
            this.colTag11.VisibleIndex = 9;
            // 
            // colUseType
            // 
            this.colUseType.Caption = "使用类型";
            this.colUseType.FieldName = "SYLX";
            this.colUseType.Name = "colUseType";
            this.colUseType.OptionsColumn.AllowEdit = false;
            this.colUseType.OptionsColumn.AllowFocus = false;
            this.colUseType.OptionsColumn.ReadOnly = true;
            // 
            // colcboTmpType
            // 
            this.colcboTmpType.Caption = "模板编码类型";
            this.colcboTmpType.FieldName = "MBLX";
            this.colcboTmpType.Name = "colcboTmpType";
            this.colcboTmpType.OptionsColumn.AllowEdit = false;
            this.colcboTmpType.OptionsColumn.AllowFocus = false;
            this.colcboTmpType.OptionsColumn.ReadOnly = true;
            // 
            // colProductType
            // 
            this.colProductType.Caption = "适用的编码类型";
            this.colProductType.FieldName = "BMLX";
            this.colProductType.Name = "colProductType";
            this.colProductType.OptionsColumn.AllowEdit = false;
            this.colProductType.OptionsColumn.AllowFocus = false;
            this.colProductType.OptionsColumn.ReadOnly = true;
            // 
            // colReference
            // 
            this.colReference.Caption = "名称";
            this.colReference.FieldName = "MC";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.OptionsColumn.AllowFocus = false;
            this.colReference.OptionsColumn.ReadOnly = true;
            // 
            // colTag2
            // 
            this.colTag2.Caption = "标签2";
            this.colTag2.FieldName = "TAG2";
            this.colTag2.Name = "colTag2";
            this.colTag2.OptionsColumn.AllowEdit = false;
            this.colTag2.OptionsColumn.AllowFocus = false;
            this.colTag2.OptionsColumn.ReadOnly = true;
            // 
            // colTag3
            // 
            this.colTag3.Caption = "标签3";
            this.colTag3.FieldName = "TAG3";
            this.colTag3.Name = "colTag3";
            this.colTag3.OptionsColumn.AllowEdit = false;
            this.colTag3.OptionsColumn.AllowFocus = false;
            this.colTag3.OptionsColumn.ReadOnly = true;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "版本";
            this.colVersion.FieldName = "VERSION";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.OptionsColumn.AllowFocus = false;
            this.colVersion.OptionsColumn.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new global::System.Drawing.Point(200, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(527, 529);
            this.panel1.TabIndex = 9;
            // 
            // XZCFTemplateListFormZJ
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 17F);
            this.ClientSize = new global::System.Drawing.Size(727, 559);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDocking);
            this.Controls.Add(this.dockPanel1);
            this.Name = "XZCFTemplateListFormZJ";
            this.Text = "模板管理";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private global::DevExpress.XtraBars.BarManager barManager1;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.BarDockControl barDocking;
        private global::DevExpress.XtraBars.BarButtonItem btnClose;
        private global::DevExpress.XtraBars.BarButtonItem btnImport;
        private global::DevExpress.XtraBars.BarButtonItem btnExport;
        private global::DevExpress.XtraBars.BarButtonItem btnSelectFormat;
        private global::DevExpress.XtraBars.Docking.DockManager dockManager1;
        private global::DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private global::DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private global::System.Windows.Forms.TreeView tvWebSite;
        private global::System.Windows.Forms.Panel panel2;
        private global::DevExpress.XtraGrid.GridControl gridControl1;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colID;
        private global::DevExpress.XtraGrid.Columns.GridColumn colXY;
        private global::DevExpress.XtraGrid.Columns.GridColumn colXZCFWSBH;
        private global::DevExpress.XtraGrid.Columns.GridColumn colXZCFWSMC;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag6;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag4;
        private global::DevExpress.XtraGrid.Columns.GridColumn colBZ;
        private global::DevExpress.XtraGrid.Columns.GridColumn coldrpWsWjLx;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag10;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag9;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag11;
        private global::DevExpress.XtraGrid.Columns.GridColumn colUseType;
        private global::DevExpress.XtraGrid.Columns.GridColumn colcboTmpType;
        private global::DevExpress.XtraGrid.Columns.GridColumn colProductType;
        private global::DevExpress.XtraGrid.Columns.GridColumn colReference;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTag3;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private global::System.Windows.Forms.Panel panel1;


    }
}
