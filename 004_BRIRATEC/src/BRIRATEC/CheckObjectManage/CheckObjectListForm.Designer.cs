namespace BRIRATEC.CheckObjectManage
{
	partial class CheckObjectListForm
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
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckObjectListForm));
            this.zhikongPannelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.check_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.shKindEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkKindEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xiaofeiStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.shStrTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkKindLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.xiaofeiStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.shKindLabel = new DevExpress.XtraEditors.LabelControl();
            this.shStrLabel = new DevExpress.XtraEditors.LabelControl();
            this.shBtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.shBtnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.shBtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.shBtnYanShou = new DevExpress.XtraEditors.SimpleButton();
            this.shSearchButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSh = new DevExpress.XtraGrid.GridControl();
            this.gridViewSh = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.qxgl = new DevExpress.XtraBars.Bar();
            this.sh = new DevExpress.XtraBars.Bar();
            this.barStaticItemShu = new DevExpress.XtraBars.BarStaticItem();
            this.barManager1_Dock_fill = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.zhikongPannelControl1)).BeginInit();
            this.zhikongPannelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shKindEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKindEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xiaofeiStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shStrTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // zhikongPannelControl1
            // 
            this.zhikongPannelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zhikongPannelControl1.Controls.Add(this.check_status);
            this.zhikongPannelControl1.Controls.Add(this.shKindEdit);
            this.zhikongPannelControl1.Controls.Add(this.checkKindEdit);
            this.zhikongPannelControl1.Controls.Add(this.xiaofeiStatus);
            this.zhikongPannelControl1.Controls.Add(this.shStrTextEdit);
            this.zhikongPannelControl1.Controls.Add(this.checkKindLabel);
            this.zhikongPannelControl1.Controls.Add(this.checkStatusLabel);
            this.zhikongPannelControl1.Controls.Add(this.xiaofeiStatusLabel);
            this.zhikongPannelControl1.Controls.Add(this.shKindLabel);
            this.zhikongPannelControl1.Controls.Add(this.shStrLabel);
            this.zhikongPannelControl1.Controls.Add(this.shBtnDelete);
            this.zhikongPannelControl1.Controls.Add(this.shBtnEdit);
            this.zhikongPannelControl1.Controls.Add(this.shBtnAdd);
            this.zhikongPannelControl1.Controls.Add(this.shBtnYanShou);
            this.zhikongPannelControl1.Controls.Add(this.shSearchButtonEdit);
            this.zhikongPannelControl1.Location = new System.Drawing.Point(2, 2);
            this.zhikongPannelControl1.Name = "zhikongPannelControl1";
            this.zhikongPannelControl1.Size = new System.Drawing.Size(875, 88);
            this.zhikongPannelControl1.TabIndex = 0;
            // 
            // check_status
            // 
            this.check_status.EditValue = "不限";
            this.check_status.Location = new System.Drawing.Point(379, 14);
            this.check_status.Name = "check_status";
            this.check_status.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.check_status.Properties.Appearance.Options.UseFont = true;
            this.check_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.check_status.Size = new System.Drawing.Size(118, 20);
            this.check_status.TabIndex = 3;
            // 
            // shKindEdit
            // 
            this.shKindEdit.EditValue = "不限";
            this.shKindEdit.Location = new System.Drawing.Point(225, 14);
            this.shKindEdit.Name = "shKindEdit";
            this.shKindEdit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shKindEdit.Properties.Appearance.Options.UseFont = true;
            this.shKindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shKindEdit.Size = new System.Drawing.Size(125, 20);
            this.shKindEdit.TabIndex = 3;
            this.shKindEdit.SelectedIndexChanged += new System.EventHandler(this.shKindEdit_SelectedIndexChanged);
            // 
            // checkKindEdit
            // 
            this.checkKindEdit.EditValue = "不限";
            this.checkKindEdit.Location = new System.Drawing.Point(72, 44);
            this.checkKindEdit.Name = LookupStringResource(37992);
            this.checkKindEdit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkKindEdit.Properties.Appearance.Options.UseFont = true;
            this.checkKindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkKindEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.checkKindEdit.Size = new System.Drawing.Size(102, 20);
            this.checkKindEdit.TabIndex = 3;
            // 
            // xiaofeiStatus
            // 
            this.xiaofeiStatus.EditValue = "不限";
            this.xiaofeiStatus.Location = new System.Drawing.Point(72, 14);
            this.xiaofeiStatus.Name = "xiaofeiStatus";
            this.xiaofeiStatus.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xiaofeiStatus.Properties.Appearance.Options.UseFont = true;
            this.xiaofeiStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xiaofeiStatus.Properties.Items.AddRange(new object[] {
            "不限",
            "已消费登记",
            "未消费登记"});
            this.xiaofeiStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.xiaofeiStatus.Size = new System.Drawing.Size(102, 20);
            this.xiaofeiStatus.TabIndex = 3;
            // 
            // shStrTextEdit
            // 
            this.shStrTextEdit.Location = new System.Drawing.Point(225, 44);
            this.shStrTextEdit.Name = "shStrTextEdit";
            this.shStrTextEdit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shStrTextEdit.Properties.Appearance.Options.UseFont = true;
            this.shStrTextEdit.Size = new System.Drawing.Size(272, 20);
            this.shStrTextEdit.TabIndex = 2;
            // 
            // checkKindLabel
            // 
            this.checkKindLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkKindLabel.Location = new System.Drawing.Point(10, 47);
            this.checkKindLabel.Name = LookupStringResource(27004);
            this.checkKindLabel.Size = new System.Drawing.Size(56, 14);
            this.checkKindLabel.TabIndex = 1;
            this.checkKindLabel.Text = LookupStringResource(38050);
            // 
            // checkStatusLabel
            // 
            this.checkStatusLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkStatusLabel.Location = new System.Drawing.Point(359, 17);
            this.checkStatusLabel.Name = LookupStringResource(6866);
            this.checkStatusLabel.Size = new System.Drawing.Size(14, 14);
            this.checkStatusLabel.TabIndex = 1;
            this.checkStatusLabel.Text = LookupStringResource(38062);
            // 
            // xiaofeiStatusLabel
            // 
            this.xiaofeiStatusLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xiaofeiStatusLabel.Location = new System.Drawing.Point(10, 17);
            this.xiaofeiStatusLabel.Name = LookupStringResource(6768);
            this.xiaofeiStatusLabel.Size = new System.Drawing.Size(56, 14);
            this.xiaofeiStatusLabel.TabIndex = 1;
            this.xiaofeiStatusLabel.Text = LookupStringResource(38068);
            // 
            // shKindLabel
            // 
            this.shKindLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shKindLabel.Location = new System.Drawing.Point(191, 17);
            this.shKindLabel.Name = LookupStringResource(1444);
            this.shKindLabel.Size = new System.Drawing.Size(28, 14);
            this.shKindLabel.TabIndex = 1;
            this.shKindLabel.Text = LookupStringResource(9676);
            // 
            // shStrLabel
            // 
            this.shStrLabel.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shStrLabel.Location = new System.Drawing.Point(191, 47);
            this.shStrLabel.Name = LookupStringResource(1402);
            this.shStrLabel.Size = new System.Drawing.Size(28, 14);
            this.shStrLabel.TabIndex = 1;
            this.shStrLabel.Text = LookupStringResource(38080);
            // 
            // shBtnDelete
            // 
            this.shBtnDelete.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shBtnDelete.Appearance.Options.UseFont = true;
            this.shBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject(LookupStringResource(38088))));
            this.shBtnDelete.Location = new System.Drawing.Point(780, 10);
            this.shBtnDelete.Name = "shBtnDelete";
            this.shBtnDelete.Size = new System.Drawing.Size(75, 33);
            this.shBtnDelete.TabIndex = 0;
            this.shBtnDelete.Text = "删除";
            this.shBtnDelete.Click += new System.EventHandler(this.shBtnDelete_Click);
            // 
            // shBtnEdit
            // 
            this.shBtnEdit.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shBtnEdit.Appearance.Options.UseFont = true;
            this.shBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject(LookupStringResource(38144))));
            this.shBtnEdit.Location = new System.Drawing.Point(699, 10);
            this.shBtnEdit.Name = "shBtnEdit";
            this.shBtnEdit.Size = new System.Drawing.Size(75, 33);
            this.shBtnEdit.TabIndex = 0;
            this.shBtnEdit.Text = "修改";
            this.shBtnEdit.Click += new System.EventHandler(this.shBtnEdit_Click);
            // 
            // shBtnAdd
            // 
            this.shBtnAdd.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shBtnAdd.Appearance.Options.UseFont = true;
            this.shBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject(LookupStringResource(38174))));
            this.shBtnAdd.Location = new System.Drawing.Point(618, 10);
            this.shBtnAdd.Name = "shBtnAdd";
            this.shBtnAdd.Size = new System.Drawing.Size(75, 33);
            this.shBtnAdd.TabIndex = 0;
            this.shBtnAdd.Text = "新增";
            this.shBtnAdd.Click += new System.EventHandler(this.shBtnAdd_Click);
            // 
            // shBtnYanShou
            // 
            this.shBtnYanShou.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shBtnYanShou.Appearance.Options.UseFont = true;
            this.shBtnYanShou.Image = ((System.Drawing.Image)(resources.GetObject(LookupStringResource(38218))));
            this.shBtnYanShou.Location = new System.Drawing.Point(776, 49);
            this.shBtnYanShou.Name = "shBtnYanShou";
            this.shBtnYanShou.Size = new System.Drawing.Size(79, 33);
            this.shBtnYanShou.TabIndex = 0;
            this.shBtnYanShou.Text = "发送";
            this.shBtnYanShou.Click += new System.EventHandler(this.shBtnYanShou_Click);
            // 
            // shSearchButtonEdit
            // 
            this.shSearchButtonEdit.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shSearchButtonEdit.Appearance.Options.UseFont = true;
            this.shSearchButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject(LookupStringResource(38266))));
            this.shSearchButtonEdit.Location = new System.Drawing.Point(533, 10);
            this.shSearchButtonEdit.Name = "shSearchButtonEdit";
            this.shSearchButtonEdit.Size = new System.Drawing.Size(79, 33);
            this.shSearchButtonEdit.TabIndex = 0;
            this.shSearchButtonEdit.Text = "查询";
            this.shSearchButtonEdit.Click += new System.EventHandler(this.shSearchButtonEdit_Click);
            // 
            // gridControlSh
            // 
            this.gridControlSh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSh.Location = new System.Drawing.Point(2, 96);
            this.gridControlSh.MainView = this.gridViewSh;
            this.gridControlSh.Name = "gridControlSh";
            this.gridControlSh.Size = new System.Drawing.Size(875, 405);
            this.gridControlSh.TabIndex = 1;
            this.gridControlSh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSh});
            // 
            // gridViewSh
            // 
            this.gridViewSh.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewSh.GridControl = this.gridControlSh;
            this.gridViewSh.Name = "gridViewSh";
            this.gridViewSh.OptionsBehavior.Editable = false;
            this.gridViewSh.OptionsBehavior.ReadOnly = true;
            this.gridViewSh.OptionsCustomization.AllowFilter = false;
            this.gridViewSh.OptionsCustomization.AllowGroup = false;
            this.gridViewSh.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSh.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSh.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = LookupStringResource(38068);
            this.gridColumn1.FieldName = LookupStringResource(37772);
            this.gridColumn1.Name = LookupStringResource(38344);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = LookupStringResource(9676);
            this.gridColumn2.FieldName = LookupStringResource(37784);
            this.gridColumn2.Name = LookupStringResource(38360);
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = LookupStringResource(38062);
            this.gridColumn3.FieldName = LookupStringResource(37792);
            this.gridColumn3.Name = LookupStringResource(38372);
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = LookupStringResource(9584);
            this.gridColumn4.FieldName = LookupStringResource(37802);
            this.gridColumn4.Name = LookupStringResource(38386);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = LookupStringResource(27588);
            this.gridColumn5.FieldName = LookupStringResource(27608);
            this.gridColumn5.Name = LookupStringResource(27624);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = LookupStringResource(27644);
            this.gridColumn6.FieldName = LookupStringResource(27668);
            this.gridColumn6.Name = LookupStringResource(27682);
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = LookupStringResource(9626);
            this.gridColumn7.FieldName = LookupStringResource(27700);
            this.gridColumn7.Name = LookupStringResource(27708);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = LookupStringResource(27782);
            this.gridColumn8.FieldName = LookupStringResource(27790);
            this.gridColumn8.Name = LookupStringResource(27798);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = LookupStringResource(27926);
            this.gridColumn9.FieldName = LookupStringResource(27938);
            this.gridColumn9.Name = LookupStringResource(27948);
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = LookupStringResource(9660);
            this.gridColumn10.FieldName = LookupStringResource(27888);
            this.gridColumn10.Name = LookupStringResource(35920);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = LookupStringResource(9668);
            this.gridColumn11.FieldName = LookupStringResource(23664);
            this.gridColumn11.Name = LookupStringResource(23672);
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = LookupStringResource(9692);
            this.gridColumn12.FieldName = LookupStringResource(23684);
            this.gridColumn12.Name = LookupStringResource(23694);
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = LookupStringResource(9644);
            this.gridColumn13.FieldName = LookupStringResource(23708);
            this.gridColumn13.Name = LookupStringResource(27914);
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = LookupStringResource(9652);
            this.gridColumn14.FieldName = LookupStringResource(23736);
            this.gridColumn14.Name = LookupStringResource(23744);
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.qxgl,
            this.sh});
            this.barManager2.DockControls.Add(this.barManager1_Dock_fill);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemShu});
            this.barManager2.MainMenu = this.qxgl;
            this.barManager2.MaxItemId = 1;
            this.barManager2.StatusBar = this.sh;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 2";
            // 
            // qxgl
            // 
            this.qxgl.BarName = "主菜单";
            this.qxgl.DockCol = 0;
            this.qxgl.DockRow = 0;
            this.qxgl.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.qxgl.OptionsBar.MultiLine = true;
            this.qxgl.OptionsBar.UseWholeRow = true;
            this.qxgl.Text = "主菜单";
            // 
            // sh
            // 
            this.sh.BarName = "状态栏";
            this.sh.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.sh.DockCol = 0;
            this.sh.DockRow = 0;
            this.sh.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.sh.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemShu)});
            this.sh.OptionsBar.AllowQuickCustomization = false;
            this.sh.OptionsBar.DrawDragBorder = false;
            this.sh.OptionsBar.UseWholeRow = true;
            this.sh.Text = "状态栏";
            // 
            // barStaticItemShu
            // 
            this.barStaticItemShu.Caption = LookupStringResource(38438);
            this.barStaticItemShu.Id = 0;
            this.barStaticItemShu.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.barStaticItemShu.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItemShu.Name = "barStaticItemShu";
            this.barStaticItemShu.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItemShu.Width = 500;
            // 
            // barManager1_Dock_fill
            // 
            this.barManager1_Dock_fill.CausesValidation = false;
            this.barManager1_Dock_fill.Dock = System.Windows.Forms.DockStyle.Top;
            this.barManager1_Dock_fill.Location = new System.Drawing.Point(0, 0);
            this.barManager1_Dock_fill.Size = new System.Drawing.Size(880, 51);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 504);
            this.barDockControl2.Size = new System.Drawing.Size(880, 26);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl4.Location = new System.Drawing.Point(0, 51);
            this.barDockControl4.Size = new System.Drawing.Size(0, 453);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl3.Location = new System.Drawing.Point(880, 51);
            this.barDockControl3.Size = new System.Drawing.Size(0, 453);
            // 
            // XZJGListForm
            // 
            this.AcceptButton = this.shSearchButtonEdit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 530);
            this.Controls.Add(this.gridControlSh);
            this.Controls.Add(this.zhikongPannelControl1);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barManager1_Dock_fill);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XZJGListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入境拒绝检验名单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SaleFormListForm1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zhikongPannelControl1)).EndInit();
            this.zhikongPannelControl1.ResumeLayout(false);
            this.zhikongPannelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shKindEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKindEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xiaofeiStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shStrTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.PanelControl zhikongPannelControl1;
        private DevExpress.XtraGrid.GridControl gridControlSh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSh;
        private DevExpress.XtraEditors.TextEdit shStrTextEdit;
        private DevExpress.XtraEditors.LabelControl shStrLabel;
        private DevExpress.XtraEditors.SimpleButton shBtnDelete;
        private DevExpress.XtraEditors.SimpleButton shBtnEdit;
        private DevExpress.XtraEditors.SimpleButton shBtnAdd;
        private DevExpress.XtraEditors.SimpleButton shSearchButtonEdit;
        private DevExpress.XtraEditors.SimpleButton shBtnYanShou;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.ComboBoxEdit xiaofeiStatus;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar qxgl;
        private DevExpress.XtraBars.Bar sh;
        private DevExpress.XtraBars.BarStaticItem barStaticItemShu;
        private DevExpress.XtraBars.BarDockControl barManager1_Dock_fill;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraEditors.ComboBoxEdit check_status;
        private DevExpress.XtraEditors.ComboBoxEdit shKindEdit;
        private DevExpress.XtraEditors.LabelControl checkStatusLabel;
        private DevExpress.XtraEditors.LabelControl xiaofeiStatusLabel;
        private DevExpress.XtraEditors.LabelControl shKindLabel;
        private DevExpress.XtraEditors.ComboBoxEdit checkKindEdit;
        private DevExpress.XtraEditors.LabelControl checkKindLabel;
    }
}
