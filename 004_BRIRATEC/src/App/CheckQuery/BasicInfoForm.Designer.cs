using System.Windows.Forms;

namespace App.CheckQuery
{
    public partial class BasicInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's controls: the party and case fields in the upper panel of the scroll area,
        /// the save, document, print and template buttons in the lower one.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelTitle = new DevExpress.XtraEditors.LabelControl();
            this.ScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.CategoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ObjectButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RemarkMemo = new DevExpress.XtraEditors.MemoExEdit();
            this.LabelRemark = new DevExpress.XtraEditors.LabelControl();
            this.LabelOwner = new DevExpress.XtraEditors.LabelControl();
            this.StatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelStatus = new DevExpress.XtraEditors.LabelControl();
            this.LabelInfo = new DevExpress.XtraEditors.LabelControl();
            this.LabelName = new DevExpress.XtraEditors.LabelControl();
            this.LabelAddress = new DevExpress.XtraEditors.LabelControl();
            this.LabelType = new DevExpress.XtraEditors.LabelControl();
            this.ButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.LabelGrid = new DevExpress.XtraEditors.LabelControl();
            this.ButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.CheckGrid = new DevExpress.XtraGrid.GridControl();
            this.CheckGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LabelDescription = new DevExpress.XtraEditors.LabelControl();
            this.LabelCategory = new DevExpress.XtraEditors.LabelControl();
            this.ContactCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.YearCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.InspectionDate = new DevExpress.XtraEditors.DateEdit();
            this.PanelSearch = new DevExpress.XtraEditors.PanelControl();
            this.LabelYear = new DevExpress.XtraEditors.LabelControl();
            this.MonthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ColumnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LabelChecked = new DevExpress.XtraEditors.LabelControl();
            this.ItemsCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.RepositoryStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RepositoryCategory = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.TextName = new DevExpress.XtraEditors.TextEdit();
            this.PanelBottom = new DevExpress.XtraEditors.PanelControl();
            this.LabelHint = new DevExpress.XtraEditors.LabelControl();
            this.ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.LabelKeyword = new DevExpress.XtraEditors.LabelControl();
            this.TextCode = new DevExpress.XtraEditors.TextEdit();
            this.ButtonBack = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.ScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSearch)).BeginInit();
            this.PanelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelBottom)).BeginInit();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.Location = new System.Drawing.Point(12, 12);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(200, 22);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "";
            // 
            // ScrollPanel
            // 
            this.ScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ScrollPanel.Controls.Add(this.PanelBottom);
            this.ScrollPanel.Controls.Add(this.PanelSearch);
            this.ScrollPanel.Location = new System.Drawing.Point(0, 40);
            this.ScrollPanel.Name = "ScrollPanel";
            this.ScrollPanel.Size = new System.Drawing.Size(980, 560);
            this.ScrollPanel.TabIndex = 1;
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.Location = new System.Drawing.Point(415, 197);
            this.CategoryCombo.Name = "CategoryCombo";
            this.CategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryCombo.Properties.Items.AddRange(new object[] {
});
            this.CategoryCombo.Size = new System.Drawing.Size(210, 20);
            this.CategoryCombo.TabIndex = 19;
            // 
            // ObjectButtonEdit
            // 
            this.ObjectButtonEdit.Location = new System.Drawing.Point(100, 261);
            this.ObjectButtonEdit.Name = "ObjectButtonEdit";
            this.ObjectButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ObjectButtonEdit.Size = new System.Drawing.Size(210, 20);
            this.ObjectButtonEdit.TabIndex = 29;
            this.ObjectButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSelectObjectClicked);
            // 
            // RemarkMemo
            // 
            this.RemarkMemo.Location = new System.Drawing.Point(100, 330);
            this.RemarkMemo.Name = "RemarkMemo";
            this.RemarkMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.RemarkMemo.Size = new System.Drawing.Size(850, 20);
            this.RemarkMemo.TabIndex = 42;
            // 
            // LabelRemark
            // 
            this.LabelRemark.Location = new System.Drawing.Point(10, 333);
            this.LabelRemark.Name = "LabelRemark";
            this.LabelRemark.Size = new System.Drawing.Size(80, 14);
            this.LabelRemark.TabIndex = 41;
            this.LabelRemark.Text = "";
            // 
            // LabelOwner
            // 
            this.LabelOwner.Location = new System.Drawing.Point(10, 232);
            this.LabelOwner.Name = "LabelOwner";
            this.LabelOwner.Size = new System.Drawing.Size(80, 14);
            this.LabelOwner.TabIndex = 22;
            this.LabelOwner.Text = "";
            // 
            // StatusCombo
            // 
            this.StatusCombo.Location = new System.Drawing.Point(730, 165);
            this.StatusCombo.Name = "StatusCombo";
            this.StatusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusCombo.Properties.Items.AddRange(new object[] {
});
            this.StatusCombo.Size = new System.Drawing.Size(210, 20);
            this.StatusCombo.TabIndex = 15;
            // 
            // LabelStatus
            // 
            this.LabelStatus.Location = new System.Drawing.Point(10, 200);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(80, 14);
            this.LabelStatus.TabIndex = 16;
            this.LabelStatus.Text = "";
            // 
            // LabelInfo
            // 
            this.LabelInfo.Location = new System.Drawing.Point(640, 200);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(80, 14);
            this.LabelInfo.TabIndex = 20;
            this.LabelInfo.Text = "";
            // 
            // LabelName
            // 
            this.LabelName.Location = new System.Drawing.Point(325, 168);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(80, 14);
            this.LabelName.TabIndex = 12;
            this.LabelName.Text = "";
            // 
            // LabelAddress
            // 
            this.LabelAddress.Location = new System.Drawing.Point(640, 168);
            this.LabelAddress.Name = "LabelAddress";
            this.LabelAddress.Size = new System.Drawing.Size(80, 14);
            this.LabelAddress.TabIndex = 14;
            this.LabelAddress.Text = "";
            // 
            // LabelType
            // 
            this.LabelType.Location = new System.Drawing.Point(325, 200);
            this.LabelType.Name = "LabelType";
            this.LabelType.Size = new System.Drawing.Size(80, 14);
            this.LabelType.TabIndex = 18;
            this.LabelType.Text = "";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(525, 5);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(70, 40);
            this.ButtonClose.TabIndex = 6;
            this.ButtonClose.Text = "";
            // 
            // LabelGrid
            // 
            this.LabelGrid.Location = new System.Drawing.Point(10, 12);
            this.LabelGrid.Name = "LabelGrid";
            this.LabelGrid.Size = new System.Drawing.Size(60, 14);
            this.LabelGrid.TabIndex = 0;
            this.LabelGrid.Text = "";
            // 
            // ButtonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(110, 5);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(70, 40);
            this.ButtonOk.TabIndex = 1;
            this.ButtonOk.Text = "";
            this.ButtonOk.Click += new System.EventHandler(this.OnRecordChanged);
            // 
            // CheckGrid
            // 
            this.CheckGrid.Location = new System.Drawing.Point(5, 35);
            this.CheckGrid.MainView = this.CheckGridView;
            this.CheckGrid.Name = "CheckGrid";
            this.CheckGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryStatus,
            this.RepositoryCategory});
            this.CheckGrid.Size = new System.Drawing.Size(950, 118);
            this.CheckGrid.TabIndex = 5;
            this.CheckGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CheckGridView});
            // 
            // CheckGridView
            // 
            this.CheckGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnIndex,
            this.ColumnName,
            this.ColumnCode,
            this.ColumnResult,
            this.ColumnDate,
            this.ColumnRemark,
            this.ColumnStatus,
            this.ColumnOrder,
            this.ColumnSelected});
            this.CheckGridView.GridControl = this.CheckGrid;
            this.CheckGridView.Name = "CheckGridView";
            this.CheckGridView.OptionsCustomization.AllowFilter = false;
            this.CheckGridView.OptionsCustomization.AllowGroup = false;
            this.CheckGridView.OptionsMenu.EnableColumnMenu = false;
            this.CheckGridView.OptionsView.ShowGroupPanel = false;
            this.CheckGridView.DoubleClick += new System.EventHandler(this.btnEditCheck_Click);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.Caption = "";
            this.ColumnIndex.FieldName = "DXLB";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.Visible = true;
            this.ColumnIndex.VisibleIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.Caption = "";
            this.ColumnName.FieldName = "QYMDMC";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.Visible = true;
            this.ColumnName.VisibleIndex = 1;
            // 
            // ColumnCode
            // 
            this.ColumnCode.Caption = "";
            this.ColumnCode.FieldName = "FRFZR";
            this.ColumnCode.Name = "ColumnCode";
            this.ColumnCode.Visible = true;
            this.ColumnCode.VisibleIndex = 2;
            // 
            // ColumnResult
            // 
            this.ColumnResult.Caption = "";
            this.ColumnResult.FieldName = "DZ";
            this.ColumnResult.Name = "ColumnResult";
            this.ColumnResult.Visible = true;
            this.ColumnResult.VisibleIndex = 3;
            // 
            // ColumnDate
            // 
            this.ColumnDate.Caption = "";
            this.ColumnDate.FieldName = "SFZ";
            this.ColumnDate.Name = "ColumnDate";
            this.ColumnDate.Visible = true;
            this.ColumnDate.VisibleIndex = 4;
            // 
            // ColumnRemark
            // 
            this.ColumnRemark.Caption = "";
            this.ColumnRemark.FieldName = "YYZZH";
            this.ColumnRemark.Name = "ColumnRemark";
            this.ColumnRemark.Visible = true;
            this.ColumnRemark.VisibleIndex = 5;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.Caption = "";
            this.ColumnStatus.FieldName = "DH";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.Visible = true;
            this.ColumnStatus.VisibleIndex = 6;
            // 
            // LabelDescription
            // 
            this.LabelDescription.Location = new System.Drawing.Point(10, 264);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(80, 14);
            this.LabelDescription.TabIndex = 28;
            this.LabelDescription.Text = "";
            // 
            // LabelCategory
            // 
            this.LabelCategory.Location = new System.Drawing.Point(10, 168);
            this.LabelCategory.Name = "LabelCategory";
            this.LabelCategory.Size = new System.Drawing.Size(80, 14);
            this.LabelCategory.TabIndex = 10;
            this.LabelCategory.Text = "";
            // 
            // ContactCombo
            // 
            this.ContactCombo.Location = new System.Drawing.Point(415, 165);
            this.ContactCombo.Name = "ContactCombo";
            this.ContactCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContactCombo.Properties.Items.AddRange(new object[] {
});
            this.ContactCombo.Size = new System.Drawing.Size(210, 20);
            this.ContactCombo.TabIndex = 13;
            // 
            // TypeCombo
            // 
            this.TypeCombo.Location = new System.Drawing.Point(100, 229);
            this.TypeCombo.Name = "TypeCombo";
            this.TypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeCombo.Properties.Items.AddRange(new object[] {
});
            this.TypeCombo.Size = new System.Drawing.Size(210, 20);
            this.TypeCombo.TabIndex = 23;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Location = new System.Drawing.Point(210, 6);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.ButtonAdd.TabIndex = 2;
            this.ButtonAdd.Text = "";
            this.ButtonAdd.Click += new System.EventHandler(this.btnAddCheck_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(380, 6);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.ButtonDelete.TabIndex = 4;
            this.ButtonDelete.Text = "";
            this.ButtonDelete.Click += new System.EventHandler(this.btnEditCheck_Click);
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(640, 294);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 23);
            this.ButtonSearch.TabIndex = 40;
            this.ButtonSearch.Text = "";
            this.ButtonSearch.Click += new System.EventHandler(this.OnConfirmClicked);
            // 
            // YearCombo
            // 
            this.YearCombo.Location = new System.Drawing.Point(100, 197);
            this.YearCombo.Name = "YearCombo";
            this.YearCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearCombo.Properties.Items.AddRange(new object[] {
});
            this.YearCombo.Size = new System.Drawing.Size(210, 20);
            this.YearCombo.TabIndex = 17;
            // 
            // InspectionDate
            // 
            this.InspectionDate.Location = new System.Drawing.Point(730, 197);
            this.InspectionDate.Name = "InspectionDate";
            this.InspectionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InspectionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.InspectionDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.InspectionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.InspectionDate.Size = new System.Drawing.Size(210, 20);
            this.InspectionDate.TabIndex = 21;
            // 
            // PanelSearch
            // 
            this.PanelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelSearch.Controls.Add(this.CheckGrid);
            this.PanelSearch.Controls.Add(this.ButtonDelete);
            this.PanelSearch.Controls.Add(this.ButtonReset);
            this.PanelSearch.Controls.Add(this.ButtonAdd);
            this.PanelSearch.Controls.Add(this.MonthCombo);
            this.PanelSearch.Controls.Add(this.LabelGrid);
            this.PanelSearch.Controls.Add(this.LabelCategory);
            this.PanelSearch.Controls.Add(this.TextName);
            this.PanelSearch.Controls.Add(this.LabelName);
            this.PanelSearch.Controls.Add(this.ContactCombo);
            this.PanelSearch.Controls.Add(this.LabelAddress);
            this.PanelSearch.Controls.Add(this.StatusCombo);
            this.PanelSearch.Controls.Add(this.LabelStatus);
            this.PanelSearch.Controls.Add(this.YearCombo);
            this.PanelSearch.Controls.Add(this.LabelYear);
            this.PanelSearch.Controls.Add(this.LabelType);
            this.PanelSearch.Controls.Add(this.CategoryCombo);
            this.PanelSearch.Controls.Add(this.LabelInfo);
            this.PanelSearch.Controls.Add(this.InspectionDate);
            this.PanelSearch.Controls.Add(this.LabelOwner);
            this.PanelSearch.Controls.Add(this.TypeCombo);
            this.PanelSearch.Controls.Add(this.LabelChecked);
            this.PanelSearch.Controls.Add(this.ItemsCombo);
            this.PanelSearch.Controls.Add(this.LabelKeyword);
            this.PanelSearch.Controls.Add(this.TextCode);
            this.PanelSearch.Controls.Add(this.LabelDescription);
            this.PanelSearch.Controls.Add(this.ObjectButtonEdit);
            this.PanelSearch.Controls.Add(this.ButtonSearch);
            this.PanelSearch.Controls.Add(this.LabelRemark);
            this.PanelSearch.Controls.Add(this.RemarkMemo);
            this.PanelSearch.Controls.Add(this.LabelHint);
            this.PanelSearch.Location = new System.Drawing.Point(1, 3);
            this.PanelSearch.Name = "PanelSearch";
            this.PanelSearch.Size = new System.Drawing.Size(961, 420);
            this.PanelSearch.TabIndex = 0;
            // 
            // LabelYear
            // 
            this.LabelYear.Location = new System.Drawing.Point(10, 300);
            this.LabelYear.Name = "LabelYear";
            this.LabelYear.Size = new System.Drawing.Size(80, 14);
            this.LabelYear.TabIndex = 44;
            this.LabelYear.Text = "";
            // 
            // MonthCombo
            // 
            this.MonthCombo.Location = new System.Drawing.Point(80, 8);
            this.MonthCombo.Name = "MonthCombo";
            this.MonthCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.MonthCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MonthCombo.Size = new System.Drawing.Size(116, 20);
            this.MonthCombo.TabIndex = 1;
            this.MonthCombo.SelectedIndexChanged += new System.EventHandler(this.BasicInfoForm_Load);
            // 
            // ColumnOrder
            // 
            this.ColumnOrder.Caption = "";
            this.ColumnOrder.ColumnEdit = this.RepositoryCategory;
            this.ColumnOrder.FieldName = "XB";
            this.ColumnOrder.Name = "ColumnOrder";
            this.ColumnOrder.Visible = true;
            this.ColumnOrder.VisibleIndex = 7;
            // 
            // LabelChecked
            // 
            this.LabelChecked.Location = new System.Drawing.Point(325, 232);
            this.LabelChecked.Name = "LabelChecked";
            this.LabelChecked.Size = new System.Drawing.Size(80, 14);
            this.LabelChecked.TabIndex = 24;
            this.LabelChecked.Text = "";
            // 
            // ItemsCombo
            // 
            this.ItemsCombo.Location = new System.Drawing.Point(415, 229);
            this.ItemsCombo.Name = "ItemsCombo";
            this.ItemsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemsCombo.Size = new System.Drawing.Size(210, 20);
            this.ItemsCombo.TabIndex = 25;
            // 
            // ColumnSelected
            // 
            this.ColumnSelected.Caption = "";
            this.ColumnSelected.ColumnEdit = this.RepositoryStatus;
            this.ColumnSelected.FieldName = "MZ";
            this.ColumnSelected.Name = "ColumnSelected";
            this.ColumnSelected.Visible = true;
            this.ColumnSelected.VisibleIndex = 8;
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Location = new System.Drawing.Point(193, 5);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(70, 40);
            this.ButtonPrint.TabIndex = 2;
            this.ButtonPrint.Text = "";
            this.ButtonPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(276, 5);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(70, 40);
            this.ButtonExport.TabIndex = 3;
            this.ButtonExport.Text = "";
            this.ButtonExport.Click += new System.EventHandler(this.btnNoticeTemplate_Click);
            // 
            // RepositoryStatus
            // 
            this.RepositoryStatus.AutoHeight = false;
            this.RepositoryStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryStatus.Name = "RepositoryStatus";
            // 
            // RepositoryCategory
            // 
            this.RepositoryCategory.AutoHeight = false;
            this.RepositoryCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryCategory.Name = "RepositoryCategory";
            // 
            // ButtonReset
            // 
            this.ButtonReset.Location = new System.Drawing.Point(295, 6);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new System.Drawing.Size(75, 23);
            this.ButtonReset.TabIndex = 3;
            this.ButtonReset.Text = "";
            this.ButtonReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(100, 165);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(210, 20);
            this.TextName.TabIndex = 11;
            // 
            // PanelBottom
            // 
            this.PanelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBottom.Controls.Add(this.ButtonClose);
            this.PanelBottom.Controls.Add(this.ButtonBack);
            this.PanelBottom.Controls.Add(this.ButtonRefresh);
            this.PanelBottom.Controls.Add(this.ButtonExport);
            this.PanelBottom.Controls.Add(this.ButtonPrint);
            this.PanelBottom.Controls.Add(this.ButtonOk);
            this.PanelBottom.Controls.Add(this.ButtonSave);
            this.PanelBottom.Location = new System.Drawing.Point(1, 429);
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.Size = new System.Drawing.Size(961, 50);
            this.PanelBottom.TabIndex = 1;
            // 
            // LabelHint
            // 
            this.LabelHint.Location = new System.Drawing.Point(10, 365);
            this.LabelHint.Name = "LabelHint";
            this.LabelHint.Size = new System.Drawing.Size(400, 14);
            this.LabelHint.TabIndex = 43;
            this.LabelHint.Text = "";
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Location = new System.Drawing.Point(359, 5);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(70, 40);
            this.ButtonRefresh.TabIndex = 4;
            this.ButtonRefresh.Text = "";
            this.ButtonRefresh.Click += new System.EventHandler(this.btnPenaltyTemplate_Click);
            // 
            // LabelKeyword
            // 
            this.LabelKeyword.Location = new System.Drawing.Point(640, 232);
            this.LabelKeyword.Name = "LabelKeyword";
            this.LabelKeyword.Size = new System.Drawing.Size(80, 14);
            this.LabelKeyword.TabIndex = 26;
            this.LabelKeyword.Text = "";
            // 
            // TextCode
            // 
            this.TextCode.Location = new System.Drawing.Point(730, 229);
            this.TextCode.Name = "TextCode";
            this.TextCode.Size = new System.Drawing.Size(210, 20);
            this.TextCode.TabIndex = 27;
            // 
            // ButtonBack
            // 
            this.ButtonBack.Location = new System.Drawing.Point(442, 5);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(70, 40);
            this.ButtonBack.TabIndex = 5;
            this.ButtonBack.Text = "";
            this.ButtonBack.Click += new System.EventHandler(this.btnFactTemplate_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(27, 5);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(70, 40);
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "";
            this.ButtonSave.Click += new System.EventHandler(this.OnSaveClicked);
            // 
            // BasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.ScrollPanel);
            this.Controls.Add(this.LabelTitle);
            this.Name = "BasicInfoForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.BindControls);
            this.Load += new System.EventHandler(this.BasicInfoForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormShown);
            this.ScrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InspectionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSearch)).EndInit();
            this.PanelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonthCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelBottom)).EndInit();
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
