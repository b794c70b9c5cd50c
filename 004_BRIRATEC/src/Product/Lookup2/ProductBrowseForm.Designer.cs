namespace Product.Lookup2
{
    partial class ProductBrowseForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.labelBj = new DevExpress.XtraEditors.LabelControl();
            this.txtbj = new DevExpress.XtraEditors.TextEdit();
            this.labelBh = new DevExpress.XtraEditors.LabelControl();
            this.txtbh = new DevExpress.XtraEditors.TextEdit();
            this.txtmc = new DevExpress.XtraEditors.TextEdit();
            this.labelLb = new DevExpress.XtraEditors.LabelControl();
            this.labelMc = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cbolbdm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbolbdm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.labelBj);
            this.panelSearch.Controls.Add(this.txtbj);
            this.panelSearch.Controls.Add(this.labelBh);
            this.panelSearch.Controls.Add(this.txtbh);
            this.panelSearch.Controls.Add(this.txtmc);
            this.panelSearch.Controls.Add(this.labelLb);
            this.panelSearch.Controls.Add(this.labelMc);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.cbolbdm);
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = GetResourceText(22018);
            this.panelSearch.Size = new System.Drawing.Size(815, 69);
            this.panelSearch.TabIndex = 0;
            // 
            // labelBj
            // 
            this.labelBj.Location = new System.Drawing.Point(261, 42);
            this.labelBj.Name = GetResourceText(6768);
            this.labelBj.Size = new System.Drawing.Size(60, 14);
            this.labelBj.TabIndex = 5;
            this.labelBj.Text = GetResourceText(130446);
            // 
            // txtbj
            // 
            this.txtbj.Location = new System.Drawing.Point(327, 39);
            this.txtbj.Name = GetResourceText(130460);
            this.txtbj.Size = new System.Drawing.Size(144, 20);
            this.txtbj.TabIndex = 3;
            // 
            // labelBh
            // 
            this.labelBh.Location = new System.Drawing.Point(261, 15);
            this.labelBh.Name = GetResourceText(6866);
            this.labelBh.Size = new System.Drawing.Size(60, 14);
            this.labelBh.TabIndex = 5;
            this.labelBh.Text = GetResourceText(119802);
            // 
            // txtbh
            // 
            this.txtbh.Location = new System.Drawing.Point(327, 12);
            this.txtbh.Name = GetResourceText(119772);
            this.txtbh.Size = new System.Drawing.Size(144, 20);
            this.txtbh.TabIndex = 3;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(103, 12);
            this.txtmc.Name = GetResourceText(119118);
            this.txtmc.Size = new System.Drawing.Size(144, 20);
            this.txtmc.TabIndex = 3;
            // 
            // labelLb
            // 
            this.labelLb.Location = new System.Drawing.Point(61, 42);
            this.labelLb.Name = GetResourceText(1444);
            this.labelLb.Size = new System.Drawing.Size(36, 14);
            this.labelLb.TabIndex = 2;
            this.labelLb.Text = GetResourceText(130478);
            // 
            // labelMc
            // 
            this.labelMc.Location = new System.Drawing.Point(37, 15);
            this.labelMc.Name = GetResourceText(1402);
            this.labelMc.Size = new System.Drawing.Size(60, 14);
            this.labelMc.TabIndex = 1;
            this.labelMc.Text = GetResourceText(119158);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(523, 13);
            this.btnSearch.Name = GetResourceText(13182);
            this.btnSearch.Size = new System.Drawing.Size(59, 47);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = GetResourceText(21878);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbolbdm
            // 
            this.cbolbdm.Location = new System.Drawing.Point(103, 39);
            this.cbolbdm.Name = GetResourceText(132026);
            this.cbolbdm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbolbdm.Properties.Items.AddRange(new object[] {
            "全部",
            GetResourceText(130520),
            GetResourceText(130528),
            GetResourceText(130536),
            GetResourceText(130544),
            GetResourceText(130552),
            GetResourceText(130560),
            GetResourceText(130568),
            GetResourceText(130576),
            GetResourceText(130584),
            GetResourceText(130592),
            GetResourceText(130600),
            GetResourceText(130608),
            GetResourceText(130616),
            GetResourceText(130624),
            GetResourceText(130632),
            GetResourceText(130640),
            GetResourceText(130648),
            GetResourceText(130656),
            GetResourceText(130664),
            GetResourceText(130672),
            GetResourceText(130680),
            GetResourceText(130688),
            GetResourceText(130698),
            GetResourceText(130708),
            GetResourceText(130716),
            GetResourceText(130724),
            GetResourceText(130732),
            GetResourceText(130740),
            GetResourceText(130748),
            GetResourceText(130756),
            GetResourceText(130764),
            GetResourceText(130772)});
            this.cbolbdm.Size = new System.Drawing.Size(144, 20);
            this.cbolbdm.TabIndex = 4;
            // 
            // gcMain
            // 
            this.gcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMain.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcMain.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcMain.Location = new System.Drawing.Point(3, 78);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = GetResourceText(13482);
            this.gcMain.Size = new System.Drawing.Size(815, 448);
            this.gcMain.TabIndex = 1;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colLb,
            this.colBh,
            this.colMc,
            this.colBj,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gvMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = GetResourceText(13510);
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gvMain.OptionsCustomization.AllowFilter = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
            this.gvMain.OptionsLayout.Columns.AddNewColumns = false;
            this.gvMain.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.DoubleClick += new System.EventHandler(this.ckerMx_Click);
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = GetResourceText(23216);
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowShowHide = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colLb
            // 
            this.colLb.Caption = GetResourceText(9684);
            this.colLb.FieldName = GetResourceText(131546);
            this.colLb.Name = GetResourceText(132040);
            this.colLb.OptionsColumn.AllowEdit = false;
            this.colLb.OptionsColumn.AllowFocus = false;
            this.colLb.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLb.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colLb.OptionsColumn.ReadOnly = true;
            this.colLb.Visible = true;
            this.colLb.VisibleIndex = 0;
            // 
            // colBh
            // 
            this.colBh.Caption = GetResourceText(118822);
            this.colBh.FieldName = GetResourceText(118834);
            this.colBh.Name = GetResourceText(118846);
            this.colBh.OptionsColumn.AllowEdit = false;
            this.colBh.OptionsColumn.AllowFocus = false;
            this.colBh.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBh.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBh.OptionsColumn.ReadOnly = true;
            this.colBh.Visible = true;
            this.colBh.VisibleIndex = 1;
            // 
            // colMc
            // 
            this.colMc.Caption = GetResourceText(119190);
            this.colMc.FieldName = GetResourceText(118862);
            this.colMc.Name = GetResourceText(119202);
            this.colMc.OptionsColumn.AllowEdit = false;
            this.colMc.OptionsColumn.AllowFocus = false;
            this.colMc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMc.OptionsColumn.ReadOnly = true;
            this.colMc.Visible = true;
            this.colMc.VisibleIndex = 2;
            // 
            // colBj
            // 
            this.colBj.Caption = GetResourceText(119218);
            this.colBj.FieldName = GetResourceText(118874);
            this.colBj.Name = GetResourceText(132060);
            this.colBj.OptionsColumn.AllowEdit = false;
            this.colBj.OptionsColumn.AllowFocus = false;
            this.colBj.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBj.OptionsColumn.ReadOnly = true;
            this.colBj.Visible = true;
            this.colBj.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = GetResourceText(132080);
            this.gridColumn6.FieldName = GetResourceText(130992);
            this.gridColumn6.Name = GetResourceText(132092);
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = GetResourceText(131998);
            this.gridColumn7.FieldName = GetResourceText(131970);
            this.gridColumn7.Name = GetResourceText(132108);
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = GetResourceText(27344);
            this.gridColumn8.FieldName = GetResourceText(22404);
            this.gridColumn8.Name = GetResourceText(40822);
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // lbCount
            // 
            this.lbCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCount.Location = new System.Drawing.Point(3, 532);
            this.lbCount.Name = GetResourceText(9212);
            this.lbCount.Size = new System.Drawing.Size(84, 14);
            this.lbCount.TabIndex = 2;
            this.lbCount.Text = GetResourceText(112900);
            // 
            // ProductBrowseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.panelSearch);
            this.Name = GetResourceText(132128);
            this.Size = new System.Drawing.Size(821, 553);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbolbdm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colLb;
        private DevExpress.XtraGrid.Columns.GridColumn colBh;
        private DevExpress.XtraEditors.TextEdit txtmc;
        private DevExpress.XtraEditors.LabelControl labelLb;
        private DevExpress.XtraEditors.LabelControl labelMc;
        private DevExpress.XtraEditors.LabelControl lbCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMc;
        private DevExpress.XtraGrid.Columns.GridColumn colBj;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.LabelControl labelBh;
        private DevExpress.XtraEditors.TextEdit txtbh;
        private DevExpress.XtraEditors.ComboBoxEdit cbolbdm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LabelControl labelBj;
        private DevExpress.XtraEditors.TextEdit txtbj;
    }
}
