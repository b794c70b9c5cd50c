namespace App.Records.Editing
{
    public partial class BasicInfoForm
    {
        /// <summary>
        /// The form's controls, laid out in five sections stacked in the scroll panel: the
        /// inspected party, the case, its products, the description and the save bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.ScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.PrimaryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SecondaryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrimaryLabel = new DevExpress.XtraEditors.LabelControl();
            this.ThirdCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FirstLabel = new DevExpress.XtraEditors.LabelControl();
            this.SecondLabel = new DevExpress.XtraEditors.LabelControl();
            this.ThirdLabel = new DevExpress.XtraEditors.LabelControl();
            this.FourthLabel = new DevExpress.XtraEditors.LabelControl();
            this.FifthLabel = new DevExpress.XtraEditors.LabelControl();
            this.DateStart = new DevExpress.XtraEditors.DateEdit();
            this.ComboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextCode = new DevExpress.XtraEditors.TextEdit();
            this.TextName = new DevExpress.XtraEditors.TextEdit();
            this.ButtonEditPicker = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.CaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.PanelTop = new DevExpress.XtraEditors.PanelControl();
            this.FilterLabel = new DevExpress.XtraEditors.LabelControl();
            this.ComboCheckType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonAddCheck = new DevExpress.XtraEditors.SimpleButton();
            this.GridMain = new DevExpress.XtraGrid.GridControl();
            this.ViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LabelSeven = new DevExpress.XtraEditors.LabelControl();
            this.ButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.LabelEight = new DevExpress.XtraEditors.LabelControl();
            this.CheckedTypes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.DateEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelNine = new DevExpress.XtraEditors.LabelControl();
            this.ColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoComboFirst = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RepoComboSecond = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TextRemark = new DevExpress.XtraEditors.TextEdit();
            this.DateCheck = new DevExpress.XtraEditors.DateEdit();
            this.LabelTen = new DevExpress.XtraEditors.LabelControl();
            this.LabelEleven = new DevExpress.XtraEditors.LabelControl();
            this.LabelTwelve = new DevExpress.XtraEditors.LabelControl();
            this.ComboResult = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelThirteen = new DevExpress.XtraEditors.LabelControl();
            this.PanelMiddle = new DevExpress.XtraEditors.PanelControl();
            this.PanelBottom = new DevExpress.XtraEditors.PanelControl();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.LabelFourteen = new DevExpress.XtraEditors.LabelControl();
            this.MemoDescription = new DevExpress.XtraEditors.MemoEdit();
            this.ButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.PanelSide = new DevExpress.XtraEditors.PanelControl();
            this.LabelFifteen = new DevExpress.XtraEditors.LabelControl();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.GridSecondary = new DevExpress.XtraGrid.GridControl();
            this.ViewSecondary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnThirteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnFourteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnFifteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonOne = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnSixteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonTwo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnSeventeen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnEighteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnNineteen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTwenty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTwentyOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTwentyTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonThree = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnTwentyThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonFour = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnTwentyFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonFive = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnTwentyFive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonSix = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColumnTwentySix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepoButtonSeven = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.LabelSixteen = new DevExpress.XtraEditors.LabelControl();
            this.ComboProduct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSeventeen = new DevExpress.XtraEditors.LabelControl();
            this.PanelFooter = new DevExpress.XtraEditors.PanelControl();
            this.TextSerial = new DevExpress.XtraEditors.TextEdit();
            this.LabelEighteen = new DevExpress.XtraEditors.LabelControl();
            this.TextOwner = new DevExpress.XtraEditors.TextEdit();
            this.LabelNineteen = new DevExpress.XtraEditors.LabelControl();
            this.LabelTwenty = new DevExpress.XtraEditors.LabelControl();
            this.LabelTwentyOne = new DevExpress.XtraEditors.LabelControl();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.LabelTwentyTwo = new DevExpress.XtraEditors.LabelControl();
            this.ComboLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MenuSubOne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSubTwo = new DevExpress.XtraBars.BarSubItem();
            this.MenuSubThree = new DevExpress.XtraBars.BarSubItem();
            this.ButtonConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.ScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboCheckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckedTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoComboFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoComboSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMiddle)).BeginInit();
            this.PanelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelBottom)).BeginInit();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSide)).BeginInit();
            this.PanelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFooter)).BeginInit();
            this.PanelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ScrollPanel
            // 
            this.ScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ScrollPanel.Controls.Add(this.PanelFooter);
            this.ScrollPanel.Controls.Add(this.PanelBottom);
            this.ScrollPanel.Controls.Add(this.PanelSide);
            this.ScrollPanel.Controls.Add(this.PanelMiddle);
            this.ScrollPanel.Controls.Add(this.PanelTop);
            this.ScrollPanel.Location = new System.Drawing.Point(0, 40);
            this.ScrollPanel.Name = "ScrollPanel";
            this.ScrollPanel.Size = new System.Drawing.Size(980, 620);
            this.ScrollPanel.TabIndex = 1;
            // 
            // PrimaryCombo
            // 
            this.PrimaryCombo.Location = new System.Drawing.Point(100, 10);
            this.PrimaryCombo.Name = "PrimaryCombo";
            this.PrimaryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrimaryCombo.Properties.Items.AddRange(new object[] {
});
            this.PrimaryCombo.Size = new System.Drawing.Size(210, 20);
            this.PrimaryCombo.TabIndex = 1;
            // 
            // SecondaryCombo
            // 
            this.SecondaryCombo.Location = new System.Drawing.Point(415, 10);
            this.SecondaryCombo.Name = "SecondaryCombo";
            this.SecondaryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondaryCombo.Properties.Items.AddRange(new object[] {
});
            this.SecondaryCombo.Size = new System.Drawing.Size(210, 20);
            this.SecondaryCombo.TabIndex = 3;
            // 
            // PrimaryLabel
            // 
            this.PrimaryLabel.Location = new System.Drawing.Point(10, 13);
            this.PrimaryLabel.Name = "PrimaryLabel";
            this.PrimaryLabel.Size = new System.Drawing.Size(80, 14);
            this.PrimaryLabel.TabIndex = 0;
            this.PrimaryLabel.Text = "";
            // 
            // ThirdCombo
            // 
            this.ThirdCombo.Location = new System.Drawing.Point(730, 10);
            this.ThirdCombo.Name = "ThirdCombo";
            this.ThirdCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ThirdCombo.Properties.Items.AddRange(new object[] {
});
            this.ThirdCombo.Size = new System.Drawing.Size(210, 20);
            this.ThirdCombo.TabIndex = 5;
            // 
            // FirstLabel
            // 
            this.FirstLabel.Location = new System.Drawing.Point(325, 13);
            this.FirstLabel.Name = "FirstLabel";
            this.FirstLabel.Size = new System.Drawing.Size(80, 14);
            this.FirstLabel.TabIndex = 2;
            this.FirstLabel.Text = "";
            // 
            // SecondLabel
            // 
            this.SecondLabel.Location = new System.Drawing.Point(640, 13);
            this.SecondLabel.Name = "SecondLabel";
            this.SecondLabel.Size = new System.Drawing.Size(80, 14);
            this.SecondLabel.TabIndex = 4;
            this.SecondLabel.Text = "";
            // 
            // ThirdLabel
            // 
            this.ThirdLabel.Location = new System.Drawing.Point(10, 45);
            this.ThirdLabel.Name = "ThirdLabel";
            this.ThirdLabel.Size = new System.Drawing.Size(80, 14);
            this.ThirdLabel.TabIndex = 6;
            this.ThirdLabel.Text = "";
            // 
            // FourthLabel
            // 
            this.FourthLabel.Location = new System.Drawing.Point(325, 45);
            this.FourthLabel.Name = "FourthLabel";
            this.FourthLabel.Size = new System.Drawing.Size(80, 14);
            this.FourthLabel.TabIndex = 8;
            this.FourthLabel.Text = "";
            // 
            // FifthLabel
            // 
            this.FifthLabel.Location = new System.Drawing.Point(640, 45);
            this.FifthLabel.Name = "FifthLabel";
            this.FifthLabel.Size = new System.Drawing.Size(80, 14);
            this.FifthLabel.TabIndex = 10;
            this.FifthLabel.Text = "";
            // 
            // DateStart
            // 
            this.DateStart.Location = new System.Drawing.Point(415, 42);
            this.DateStart.Name = "DateStart";
            this.DateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateStart.Size = new System.Drawing.Size(210, 20);
            this.DateStart.TabIndex = 9;
            // 
            // ComboStatus
            // 
            this.ComboStatus.Location = new System.Drawing.Point(100, 42);
            this.ComboStatus.Name = "ComboStatus";
            this.ComboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboStatus.Properties.Items.AddRange(new object[] {
});
            this.ComboStatus.Size = new System.Drawing.Size(210, 20);
            this.ComboStatus.TabIndex = 7;
            // 
            // TextCode
            // 
            this.TextCode.Location = new System.Drawing.Point(415, 74);
            this.TextCode.Name = "TextCode";
            this.TextCode.Size = new System.Drawing.Size(210, 20);
            this.TextCode.TabIndex = 15;
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(730, 42);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(210, 20);
            this.TextName.TabIndex = 11;
            // 
            // ButtonEditPicker
            // 
            this.ButtonEditPicker.Location = new System.Drawing.Point(100, 74);
            this.ButtonEditPicker.Name = "ButtonEditPicker";
            this.ButtonEditPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditPicker.Size = new System.Drawing.Size(210, 20);
            this.ButtonEditPicker.TabIndex = 13;
            this.ButtonEditPicker.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickerButtonClick);
            this.ButtonEditPicker.TextChanged += new System.EventHandler(this.UpdateNameText);
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(730, 184);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 23);
            this.ButtonSearch.TabIndex = 41;
            this.ButtonSearch.Text = "";
            this.ButtonSearch.Click += new System.EventHandler(this.OnCategorySelect);
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.Location = new System.Drawing.Point(12, 12);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(200, 22);
            this.CaptionLabel.TabIndex = 0;
            this.CaptionLabel.Text = "";
            // 
            // PanelTop
            // 
            this.PanelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelTop.Controls.Add(this.GridMain);
            this.PanelTop.Controls.Add(this.ButtonClose);
            this.PanelTop.Controls.Add(this.ButtonAddCheck);
            this.PanelTop.Controls.Add(this.ComboCheckType);
            this.PanelTop.Controls.Add(this.FilterLabel);
            this.PanelTop.Location = new System.Drawing.Point(1, 3);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(961, 160);
            this.PanelTop.TabIndex = 0;
            // 
            // FilterLabel
            // 
            this.FilterLabel.Location = new System.Drawing.Point(10, 12);
            this.FilterLabel.Name = "FilterLabel";
            this.FilterLabel.Size = new System.Drawing.Size(60, 14);
            this.FilterLabel.TabIndex = 0;
            this.FilterLabel.Text = "";
            // 
            // ComboCheckType
            // 
            this.ComboCheckType.Location = new System.Drawing.Point(80, 8);
            this.ComboCheckType.Name = "ComboCheckType";
            this.ComboCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboCheckType.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.ComboCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ComboCheckType.Size = new System.Drawing.Size(116, 20);
            this.ComboCheckType.TabIndex = 1;
            this.ComboCheckType.SelectedIndexChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // ButtonAddCheck
            // 
            this.ButtonAddCheck.Location = new System.Drawing.Point(210, 6);
            this.ButtonAddCheck.Name = "ButtonAddCheck";
            this.ButtonAddCheck.Size = new System.Drawing.Size(75, 23);
            this.ButtonAddCheck.TabIndex = 2;
            this.ButtonAddCheck.Text = "";
            this.ButtonAddCheck.Click += new System.EventHandler(this.OnAddCheckClick);
            // 
            // GridMain
            // 
            this.GridMain.Location = new System.Drawing.Point(5, 35);
            this.GridMain.MainView = this.ViewMain;
            this.GridMain.Name = "GridMain";
            this.GridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepoComboFirst,
            this.RepoComboSecond});
            this.GridMain.Size = new System.Drawing.Size(950, 118);
            this.GridMain.TabIndex = 4;
            this.GridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewMain});
            // 
            // ViewMain
            // 
            this.ViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnOne,
            this.ColumnTwo,
            this.ColumnThree,
            this.ColumnFour,
            this.ColumnFive,
            this.ColumnSix,
            this.ColumnSeven,
            this.ColumnEight,
            this.ColumnNine});
            this.ViewMain.GridControl = this.GridMain;
            this.ViewMain.Name = "ViewMain";
            this.ViewMain.OptionsCustomization.AllowFilter = false;
            this.ViewMain.OptionsCustomization.AllowGroup = false;
            this.ViewMain.OptionsMenu.EnableColumnMenu = false;
            this.ViewMain.OptionsView.ShowGroupPanel = false;
            this.ViewMain.DoubleClick += new System.EventHandler(this.OnEditCheckObject);
            // 
            // ColumnOne
            // 
            this.ColumnOne.Caption = "";
            this.ColumnOne.FieldName = "DXLB";
            this.ColumnOne.Name = "ColumnOne";
            this.ColumnOne.Visible = true;
            this.ColumnOne.VisibleIndex = 0;
            // 
            // ColumnTwo
            // 
            this.ColumnTwo.Caption = "";
            this.ColumnTwo.FieldName = "QYMDMC";
            this.ColumnTwo.Name = "ColumnTwo";
            this.ColumnTwo.Visible = true;
            this.ColumnTwo.VisibleIndex = 1;
            // 
            // ColumnThree
            // 
            this.ColumnThree.Caption = "";
            this.ColumnThree.FieldName = "FRFZR";
            this.ColumnThree.Name = "ColumnThree";
            this.ColumnThree.Visible = true;
            this.ColumnThree.VisibleIndex = 2;
            // 
            // ColumnFour
            // 
            this.ColumnFour.Caption = "";
            this.ColumnFour.FieldName = "DZ";
            this.ColumnFour.Name = "ColumnFour";
            this.ColumnFour.Visible = true;
            this.ColumnFour.VisibleIndex = 3;
            // 
            // ColumnFive
            // 
            this.ColumnFive.Caption = "";
            this.ColumnFive.FieldName = "SFZ";
            this.ColumnFive.Name = "ColumnFive";
            this.ColumnFive.Visible = true;
            this.ColumnFive.VisibleIndex = 4;
            // 
            // ColumnSix
            // 
            this.ColumnSix.Caption = "";
            this.ColumnSix.FieldName = "YYZZH";
            this.ColumnSix.Name = "ColumnSix";
            this.ColumnSix.Visible = true;
            this.ColumnSix.VisibleIndex = 5;
            // 
            // ColumnSeven
            // 
            this.ColumnSeven.Caption = "";
            this.ColumnSeven.FieldName = "DH";
            this.ColumnSeven.Name = "ColumnSeven";
            this.ColumnSeven.Visible = true;
            this.ColumnSeven.VisibleIndex = 6;
            // 
            // ColumnEight
            // 
            this.ColumnEight.Caption = "";
            this.ColumnEight.ColumnEdit = this.RepoComboFirst;
            this.ColumnEight.FieldName = "XB";
            this.ColumnEight.Name = "ColumnEight";
            this.ColumnEight.Visible = true;
            this.ColumnEight.VisibleIndex = 7;
            // 
            // LabelSeven
            // 
            this.LabelSeven.Location = new System.Drawing.Point(10, 40);
            this.LabelSeven.Name = "LabelSeven";
            this.LabelSeven.Size = new System.Drawing.Size(60, 14);
            this.LabelSeven.TabIndex = 1;
            this.LabelSeven.Text = "";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(295, 6);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "";
            this.ButtonClose.Click += new System.EventHandler(this.OnClearClick);
            // 
            // LabelEight
            // 
            this.LabelEight.Location = new System.Drawing.Point(640, 188);
            this.LabelEight.Name = "LabelEight";
            this.LabelEight.Size = new System.Drawing.Size(80, 14);
            this.LabelEight.TabIndex = 40;
            this.LabelEight.Text = "";
            // 
            // CheckedTypes
            // 
            this.CheckedTypes.Location = new System.Drawing.Point(415, 170);
            this.CheckedTypes.Name = "CheckedTypes";
            this.CheckedTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CheckedTypes.Size = new System.Drawing.Size(210, 20);
            this.CheckedTypes.TabIndex = 33;
            // 
            // DateEnd
            // 
            this.DateEnd.Location = new System.Drawing.Point(100, 170);
            this.DateEnd.Name = "DateEnd";
            this.DateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEnd.Size = new System.Drawing.Size(210, 20);
            this.DateEnd.TabIndex = 31;
            // 
            // LabelNine
            // 
            this.LabelNine.Location = new System.Drawing.Point(325, 173);
            this.LabelNine.Name = "LabelNine";
            this.LabelNine.Size = new System.Drawing.Size(80, 14);
            this.LabelNine.TabIndex = 32;
            this.LabelNine.Text = "";
            // 
            // ColumnNine
            // 
            this.ColumnNine.Caption = "";
            this.ColumnNine.ColumnEdit = this.RepoComboSecond;
            this.ColumnNine.FieldName = "MZ";
            this.ColumnNine.Name = "ColumnNine";
            this.ColumnNine.Visible = true;
            this.ColumnNine.VisibleIndex = 8;
            // 
            // RepoComboFirst
            // 
            this.RepoComboFirst.AutoHeight = false;
            this.RepoComboFirst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepoComboFirst.Name = "RepoComboFirst";
            // 
            // RepoComboSecond
            // 
            this.RepoComboSecond.AutoHeight = false;
            this.RepoComboSecond.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepoComboSecond.Name = "RepoComboSecond";
            // 
            // TextRemark
            // 
            this.TextRemark.Location = new System.Drawing.Point(415, 138);
            this.TextRemark.Name = "TextRemark";
            this.TextRemark.Size = new System.Drawing.Size(210, 20);
            this.TextRemark.TabIndex = 27;
            // 
            // DateCheck
            // 
            this.DateCheck.Location = new System.Drawing.Point(730, 138);
            this.DateCheck.Name = "DateCheck";
            this.DateCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateCheck.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateCheck.Size = new System.Drawing.Size(210, 20);
            this.DateCheck.TabIndex = 29;
            // 
            // LabelTen
            // 
            this.LabelTen.Location = new System.Drawing.Point(10, 173);
            this.LabelTen.Name = "LabelTen";
            this.LabelTen.Size = new System.Drawing.Size(80, 14);
            this.LabelTen.TabIndex = 30;
            this.LabelTen.Text = "";
            // 
            // LabelEleven
            // 
            this.LabelEleven.Location = new System.Drawing.Point(640, 141);
            this.LabelEleven.Name = "LabelEleven";
            this.LabelEleven.Size = new System.Drawing.Size(80, 14);
            this.LabelEleven.TabIndex = 28;
            this.LabelEleven.Text = "";
            // 
            // LabelTwelve
            // 
            this.LabelTwelve.Location = new System.Drawing.Point(325, 141);
            this.LabelTwelve.Name = "LabelTwelve";
            this.LabelTwelve.Size = new System.Drawing.Size(80, 14);
            this.LabelTwelve.TabIndex = 26;
            this.LabelTwelve.Text = "";
            // 
            // ComboResult
            // 
            this.ComboResult.Location = new System.Drawing.Point(100, 138);
            this.ComboResult.Name = "ComboResult";
            this.ComboResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboResult.Properties.Items.AddRange(new object[] {
});
            this.ComboResult.Size = new System.Drawing.Size(210, 20);
            this.ComboResult.TabIndex = 25;
            // 
            // LabelThirteen
            // 
            this.LabelThirteen.Location = new System.Drawing.Point(10, 141);
            this.LabelThirteen.Name = "LabelThirteen";
            this.LabelThirteen.Size = new System.Drawing.Size(80, 14);
            this.LabelThirteen.TabIndex = 24;
            this.LabelThirteen.Text = "";
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelMiddle.Controls.Add(this.LabelEight);
            this.PanelMiddle.Controls.Add(this.CheckedTypes);
            this.PanelMiddle.Controls.Add(this.ButtonSearch);
            this.PanelMiddle.Controls.Add(this.LabelNine);
            this.PanelMiddle.Controls.Add(this.DateEnd);
            this.PanelMiddle.Controls.Add(this.LabelTen);
            this.PanelMiddle.Controls.Add(this.DateCheck);
            this.PanelMiddle.Controls.Add(this.LabelEleven);
            this.PanelMiddle.Controls.Add(this.TextRemark);
            this.PanelMiddle.Controls.Add(this.LabelTwelve);
            this.PanelMiddle.Controls.Add(this.ComboResult);
            this.PanelMiddle.Controls.Add(this.LabelThirteen);
            this.PanelMiddle.Controls.Add(this.ComboUnit);
            this.PanelMiddle.Controls.Add(this.LabelSeventeen);
            this.PanelMiddle.Controls.Add(this.ComboLevel);
            this.PanelMiddle.Controls.Add(this.LabelEighteen);
            this.PanelMiddle.Controls.Add(this.TextSerial);
            this.PanelMiddle.Controls.Add(this.LabelNineteen);
            this.PanelMiddle.Controls.Add(this.TextOwner);
            this.PanelMiddle.Controls.Add(this.LabelTwenty);
            this.PanelMiddle.Controls.Add(this.TextName);
            this.PanelMiddle.Controls.Add(this.LabelTwentyOne);
            this.PanelMiddle.Controls.Add(this.TextCode);
            this.PanelMiddle.Controls.Add(this.LabelTwentyTwo);
            this.PanelMiddle.Controls.Add(this.ButtonEditPicker);
            this.PanelMiddle.Controls.Add(this.DateStart);
            this.PanelMiddle.Controls.Add(this.ComboStatus);
            this.PanelMiddle.Controls.Add(this.ThirdCombo);
            this.PanelMiddle.Controls.Add(this.SecondaryCombo);
            this.PanelMiddle.Controls.Add(this.PrimaryCombo);
            this.PanelMiddle.Controls.Add(this.FifthLabel);
            this.PanelMiddle.Controls.Add(this.FourthLabel);
            this.PanelMiddle.Controls.Add(this.ThirdLabel);
            this.PanelMiddle.Controls.Add(this.SecondLabel);
            this.PanelMiddle.Controls.Add(this.FirstLabel);
            this.PanelMiddle.Controls.Add(this.PrimaryLabel);
            this.PanelMiddle.Location = new System.Drawing.Point(1, 169);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(961, 220);
            this.PanelMiddle.TabIndex = 1;
            // 
            // PanelBottom
            // 
            this.PanelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBottom.Controls.Add(this.ButtonPrint);
            this.PanelBottom.Controls.Add(this.ButtonExport);
            this.PanelBottom.Controls.Add(this.MemoDescription);
            this.PanelBottom.Controls.Add(this.LabelFourteen);
            this.PanelBottom.Controls.Add(this.LabelSeven);
            this.PanelBottom.Location = new System.Drawing.Point(1, 591);
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.Size = new System.Drawing.Size(961, 119);
            this.PanelBottom.TabIndex = 3;
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(27, 5);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(70, 40);
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "";
            this.ButtonSave.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // LabelFourteen
            // 
            this.LabelFourteen.Location = new System.Drawing.Point(10, 10);
            this.LabelFourteen.Name = "LabelFourteen";
            this.LabelFourteen.Size = new System.Drawing.Size(60, 14);
            this.LabelFourteen.TabIndex = 0;
            this.LabelFourteen.Text = "";
            // 
            // MemoDescription
            // 
            this.MemoDescription.Location = new System.Drawing.Point(80, 32);
            this.MemoDescription.Name = "MemoDescription";
            this.MemoDescription.Size = new System.Drawing.Size(870, 80);
            this.MemoDescription.TabIndex = 4;
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Location = new System.Drawing.Point(132, 5);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(46, 23);
            this.ButtonPrint.TabIndex = 3;
            this.ButtonPrint.Text = "";
            this.ButtonPrint.Click += new System.EventHandler(this.OnViewMemo);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(80, 5);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(46, 23);
            this.ButtonExport.TabIndex = 2;
            this.ButtonExport.Text = "";
            this.ButtonExport.Click += new System.EventHandler(this.OnMemoSelect);
            // 
            // PanelSide
            // 
            this.PanelSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelSide.Controls.Add(this.GridSecondary);
            this.PanelSide.Controls.Add(this.ButtonReset);
            this.PanelSide.Controls.Add(this.ButtonCancel);
            this.PanelSide.Controls.Add(this.ComboProduct);
            this.PanelSide.Controls.Add(this.LabelSixteen);
            this.PanelSide.Controls.Add(this.LabelFifteen);
            this.PanelSide.Location = new System.Drawing.Point(1, 395);
            this.PanelSide.Name = "PanelSide";
            this.PanelSide.Size = new System.Drawing.Size(961, 190);
            this.PanelSide.TabIndex = 2;
            // 
            // LabelFifteen
            // 
            this.LabelFifteen.Location = new System.Drawing.Point(10, 10);
            this.LabelFifteen.Name = "LabelFifteen";
            this.LabelFifteen.Size = new System.Drawing.Size(60, 14);
            this.LabelFifteen.TabIndex = 0;
            this.LabelFifteen.Text = "";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(310, 5);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "";
            this.ButtonCancel.Click += new System.EventHandler(this.OnEditProducts);
            // 
            // GridSecondary
            // 
            this.GridSecondary.Location = new System.Drawing.Point(5, 35);
            this.GridSecondary.MainView = this.ViewSecondary;
            this.GridSecondary.Name = "GridSecondary";
            this.GridSecondary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepoButtonOne,
            this.RepoButtonTwo,
            this.RepoButtonThree,
            this.RepoButtonFour,
            this.RepoButtonFive,
            this.RepoButtonSix,
            this.RepoButtonSeven});
            this.GridSecondary.Size = new System.Drawing.Size(950, 148);
            this.GridSecondary.TabIndex = 5;
            this.GridSecondary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewSecondary});
            // 
            // ViewSecondary
            // 
            this.ViewSecondary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnTen,
            this.ColumnEleven,
            this.ColumnTwelve,
            this.ColumnThirteen,
            this.ColumnFourteen,
            this.ColumnFifteen,
            this.ColumnSixteen,
            this.ColumnSeventeen,
            this.ColumnEighteen,
            this.ColumnNineteen,
            this.ColumnTwenty,
            this.ColumnTwentyOne,
            this.ColumnTwentyTwo,
            this.ColumnTwentyThree,
            this.ColumnTwentyFour,
            this.ColumnTwentyFive,
            this.ColumnTwentySix});
            this.ViewSecondary.GridControl = this.GridSecondary;
            this.ViewSecondary.Name = "ViewSecondary";
            this.ViewSecondary.OptionsCustomization.AllowFilter = false;
            this.ViewSecondary.OptionsCustomization.AllowGroup = false;
            this.ViewSecondary.OptionsMenu.EnableColumnMenu = false;
            this.ViewSecondary.OptionsView.ShowGroupPanel = false;
            // 
            // ColumnTen
            // 
            this.ColumnTen.Caption = "";
            this.ColumnTen.FieldName = "ProductType";
            this.ColumnTen.Name = "ColumnTen";
            this.ColumnTen.Visible = true;
            this.ColumnTen.VisibleIndex = 0;
            // 
            // ColumnEleven
            // 
            this.ColumnEleven.Caption = "";
            this.ColumnEleven.FieldName = "ProductName";
            this.ColumnEleven.Name = "ColumnEleven";
            this.ColumnEleven.Visible = true;
            this.ColumnEleven.VisibleIndex = 1;
            // 
            // ColumnTwelve
            // 
            this.ColumnTwelve.Caption = "";
            this.ColumnTwelve.ColumnEdit = this.RepoButtonOne;
            this.ColumnTwelve.FieldName = "SCDW";
            this.ColumnTwelve.Name = "ColumnTwelve";
            this.ColumnTwelve.Visible = true;
            this.ColumnTwelve.VisibleIndex = 2;
            // 
            // ColumnThirteen
            // 
            this.ColumnThirteen.Caption = "";
            this.ColumnThirteen.FieldName = "SB";
            this.ColumnThirteen.Name = "ColumnThirteen";
            this.ColumnThirteen.Visible = true;
            this.ColumnThirteen.VisibleIndex = 3;
            // 
            // ColumnFourteen
            // 
            this.ColumnFourteen.Caption = "";
            this.ColumnFourteen.FieldName = "CFZB";
            this.ColumnFourteen.Name = "ColumnFourteen";
            this.ColumnFourteen.Visible = true;
            this.ColumnFourteen.VisibleIndex = 4;
            // 
            // ColumnFifteen
            // 
            this.ColumnFifteen.Caption = "";
            this.ColumnFifteen.FieldName = "ZXBZ";
            this.ColumnFifteen.Name = "ColumnFifteen";
            this.ColumnFifteen.Visible = true;
            this.ColumnFifteen.VisibleIndex = 5;
            // 
            // RepoButtonOne
            // 
            this.RepoButtonOne.AutoHeight = false;
            this.RepoButtonOne.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonOne.Name = "RepoButtonOne";
            this.RepoButtonOne.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectSldwFromButton);
            // 
            // ColumnSixteen
            // 
            this.ColumnSixteen.Caption = "";
            this.ColumnSixteen.ColumnEdit = this.RepoButtonTwo;
            this.ColumnSixteen.FieldName = "XSJG";
            this.ColumnSixteen.Name = "ColumnSixteen";
            this.ColumnSixteen.Visible = true;
            this.ColumnSixteen.VisibleIndex = 6;
            // 
            // RepoButtonTwo
            // 
            this.RepoButtonTwo.AutoHeight = false;
            this.RepoButtonTwo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonTwo.Name = "RepoButtonTwo";
            this.RepoButtonTwo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectXsjgFromButton);
            // 
            // ColumnSeventeen
            // 
            this.ColumnSeventeen.Caption = "";
            this.ColumnSeventeen.FieldName = "ZH";
            this.ColumnSeventeen.Name = "ColumnSeventeen";
            this.ColumnSeventeen.Visible = true;
            this.ColumnSeventeen.VisibleIndex = 7;
            // 
            // ColumnEighteen
            // 
            this.ColumnEighteen.Caption = "";
            this.ColumnEighteen.ColumnEdit = this.RepoButtonFour;
            this.ColumnEighteen.FieldName = "GGXH";
            this.ColumnEighteen.Name = "ColumnEighteen";
            this.ColumnEighteen.Visible = true;
            this.ColumnEighteen.VisibleIndex = 8;
            // 
            // ColumnNineteen
            // 
            this.ColumnNineteen.Caption = "";
            this.ColumnNineteen.FieldName = "TXDZ";
            this.ColumnNineteen.Name = "ColumnNineteen";
            this.ColumnNineteen.Visible = true;
            this.ColumnNineteen.VisibleIndex = 9;
            // 
            // ColumnTwenty
            // 
            this.ColumnTwenty.Caption = "";
            this.ColumnTwenty.FieldName = "YB";
            this.ColumnTwenty.Name = "ColumnTwenty";
            this.ColumnTwenty.Visible = true;
            this.ColumnTwenty.VisibleIndex = 10;
            // 
            // ColumnTwentyOne
            // 
            this.ColumnTwentyOne.Caption = "";
            this.ColumnTwentyOne.FieldName = "LXR";
            this.ColumnTwentyOne.Name = "ColumnTwentyOne";
            this.ColumnTwentyOne.Visible = true;
            this.ColumnTwentyOne.VisibleIndex = 11;
            // 
            // ColumnTwentyTwo
            // 
            this.ColumnTwentyTwo.Caption = "";
            this.ColumnTwentyTwo.FieldName = "DH";
            this.ColumnTwentyTwo.Name = "ColumnTwentyTwo";
            this.ColumnTwentyTwo.Visible = true;
            this.ColumnTwentyTwo.VisibleIndex = 12;
            // 
            // RepoButtonThree
            // 
            this.RepoButtonThree.AutoHeight = false;
            this.RepoButtonThree.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonThree.Name = "RepoButtonThree";
            this.RepoButtonThree.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SetSldwFromDialog);
            // 
            // ColumnTwentyThree
            // 
            this.ColumnTwentyThree.Caption = "";
            this.ColumnTwentyThree.ColumnEdit = this.RepoButtonFive;
            this.ColumnTwentyThree.FieldName = "CZ";
            this.ColumnTwentyThree.Name = "ColumnTwentyThree";
            this.ColumnTwentyThree.Visible = true;
            this.ColumnTwentyThree.VisibleIndex = 13;
            // 
            // RepoButtonFour
            // 
            this.RepoButtonFour.AutoHeight = false;
            this.RepoButtonFour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonFour.Name = "RepoButtonFour";
            this.RepoButtonFour.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectGgxhFromButton);
            // 
            // ColumnTwentyFour
            // 
            this.ColumnTwentyFour.Caption = "";
            this.ColumnTwentyFour.ColumnEdit = this.RepoButtonThree;
            this.ColumnTwentyFour.FieldName = "SCRQPH";
            this.ColumnTwentyFour.Name = "ColumnTwentyFour";
            this.ColumnTwentyFour.Visible = true;
            this.ColumnTwentyFour.VisibleIndex = 14;
            // 
            // RepoButtonFive
            // 
            this.RepoButtonFive.AutoHeight = false;
            this.RepoButtonFive.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonFive.Name = "RepoButtonFive";
            this.RepoButtonFive.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectScrqphFromButton);
            // 
            // ColumnTwentyFive
            // 
            this.ColumnTwentyFive.Caption = "";
            this.ColumnTwentyFive.ColumnEdit = this.RepoButtonSix;
            this.ColumnTwentyFive.FieldName = "XSSL";
            this.ColumnTwentyFive.Name = "ColumnTwentyFive";
            this.ColumnTwentyFive.Visible = true;
            this.ColumnTwentyFive.VisibleIndex = 15;
            // 
            // RepoButtonSix
            // 
            this.RepoButtonSix.AutoHeight = false;
            this.RepoButtonSix.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonSix.Name = "RepoButtonSix";
            this.RepoButtonSix.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickSldwButton);
            // 
            // ColumnTwentySix
            // 
            this.ColumnTwentySix.Caption = "";
            this.ColumnTwentySix.ColumnEdit = this.RepoButtonSeven;
            this.ColumnTwentySix.FieldName = "KCSL";
            this.ColumnTwentySix.Name = "ColumnTwentySix";
            this.ColumnTwentySix.Visible = true;
            this.ColumnTwentySix.VisibleIndex = 16;
            // 
            // RepoButtonSeven
            // 
            this.RepoButtonSeven.AutoHeight = false;
            this.RepoButtonSeven.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepoButtonSeven.Name = "RepoButtonSeven";
            this.RepoButtonSeven.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickXsjgButton);
            // 
            // ButtonReset
            // 
            this.ButtonReset.Location = new System.Drawing.Point(395, 5);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new System.Drawing.Size(75, 23);
            this.ButtonReset.TabIndex = 4;
            this.ButtonReset.Text = "";
            this.ButtonReset.Click += new System.EventHandler(this.OnDeleteClicked);
            // 
            // LabelSixteen
            // 
            this.LabelSixteen.Location = new System.Drawing.Point(80, 10);
            this.LabelSixteen.Name = "LabelSixteen";
            this.LabelSixteen.Size = new System.Drawing.Size(60, 14);
            this.LabelSixteen.TabIndex = 1;
            this.LabelSixteen.Text = "";
            // 
            // ComboProduct
            // 
            this.ComboProduct.Location = new System.Drawing.Point(150, 6);
            this.ComboProduct.Name = "ComboProduct";
            this.ComboProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboProduct.Properties.Items.AddRange(new object[] {
});
            this.ComboProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ComboProduct.Size = new System.Drawing.Size(150, 20);
            this.ComboProduct.TabIndex = 2;
            // 
            // ComboUnit
            // 
            this.ComboUnit.Location = new System.Drawing.Point(730, 106);
            this.ComboUnit.Name = "ComboUnit";
            this.ComboUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboUnit.Properties.Items.AddRange(new object[] {
});
            this.ComboUnit.Size = new System.Drawing.Size(210, 20);
            this.ComboUnit.TabIndex = 23;
            // 
            // LabelSeventeen
            // 
            this.LabelSeventeen.Location = new System.Drawing.Point(640, 109);
            this.LabelSeventeen.Name = "LabelSeventeen";
            this.LabelSeventeen.Size = new System.Drawing.Size(80, 14);
            this.LabelSeventeen.TabIndex = 22;
            this.LabelSeventeen.Text = "";
            // 
            // PanelFooter
            // 
            this.PanelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelFooter.Controls.Add(this.ButtonDelete);
            this.PanelFooter.Controls.Add(this.ButtonConfirm);
            this.PanelFooter.Controls.Add(this.ButtonSave);
            this.PanelFooter.Location = new System.Drawing.Point(1, 716);
            this.PanelFooter.Name = "PanelFooter";
            this.PanelFooter.Size = new System.Drawing.Size(961, 50);
            this.PanelFooter.TabIndex = 4;
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new System.Drawing.Point(100, 106);
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new System.Drawing.Size(210, 20);
            this.TextSerial.TabIndex = 19;
            // 
            // LabelEighteen
            // 
            this.LabelEighteen.Location = new System.Drawing.Point(325, 109);
            this.LabelEighteen.Name = "LabelEighteen";
            this.LabelEighteen.Size = new System.Drawing.Size(80, 14);
            this.LabelEighteen.TabIndex = 20;
            this.LabelEighteen.Text = "";
            // 
            // TextOwner
            // 
            this.TextOwner.Location = new System.Drawing.Point(730, 74);
            this.TextOwner.Name = "TextOwner";
            this.TextOwner.Size = new System.Drawing.Size(210, 20);
            this.TextOwner.TabIndex = 17;
            // 
            // LabelNineteen
            // 
            this.LabelNineteen.Location = new System.Drawing.Point(10, 109);
            this.LabelNineteen.Name = "LabelNineteen";
            this.LabelNineteen.Size = new System.Drawing.Size(80, 14);
            this.LabelNineteen.TabIndex = 18;
            this.LabelNineteen.Text = "";
            // 
            // LabelTwenty
            // 
            this.LabelTwenty.Location = new System.Drawing.Point(640, 77);
            this.LabelTwenty.Name = "LabelTwenty";
            this.LabelTwenty.Size = new System.Drawing.Size(80, 14);
            this.LabelTwenty.TabIndex = 16;
            this.LabelTwenty.Text = "";
            // 
            // LabelTwentyOne
            // 
            this.LabelTwentyOne.Location = new System.Drawing.Point(325, 77);
            this.LabelTwentyOne.Name = "LabelTwentyOne";
            this.LabelTwentyOne.Size = new System.Drawing.Size(80, 14);
            this.LabelTwentyOne.TabIndex = 14;
            this.LabelTwentyOne.Text = "";
            // 
            // ColorDialog
            // 
            // 
            // LabelTwentyTwo
            // 
            this.LabelTwentyTwo.Location = new System.Drawing.Point(10, 77);
            this.LabelTwentyTwo.Name = "LabelTwentyTwo";
            this.LabelTwentyTwo.Size = new System.Drawing.Size(80, 14);
            this.LabelTwentyTwo.TabIndex = 12;
            this.LabelTwentyTwo.Text = "";
            // 
            // ComboLevel
            // 
            this.ComboLevel.Location = new System.Drawing.Point(415, 106);
            this.ComboLevel.Name = "ComboLevel";
            this.ComboLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboLevel.Properties.Items.AddRange(new object[] {
});
            this.ComboLevel.Size = new System.Drawing.Size(210, 20);
            this.ComboLevel.TabIndex = 21;
            // 
            // MenuSubOne
            // 
            this.MenuSubOne.Caption = "";
            this.MenuSubOne.Id = 0;
            this.MenuSubOne.Name = "MenuSubOne";
            // 
            // MenuSubTwo
            // 
            this.MenuSubTwo.Caption = "";
            this.MenuSubTwo.Id = 1;
            this.MenuSubTwo.Name = "MenuSubTwo";
            // 
            // MenuSubThree
            // 
            this.MenuSubThree.Caption = "";
            this.MenuSubThree.Id = 2;
            this.MenuSubThree.Name = "MenuSubThree";
            // 
            // ButtonConfirm
            // 
            this.ButtonConfirm.Location = new System.Drawing.Point(110, 5);
            this.ButtonConfirm.Name = "ButtonConfirm";
            this.ButtonConfirm.Size = new System.Drawing.Size(70, 40);
            this.ButtonConfirm.TabIndex = 1;
            this.ButtonConfirm.Text = "";
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(193, 5);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(70, 40);
            this.ButtonDelete.TabIndex = 2;
            this.ButtonDelete.Text = "";
            // 
            // BasicInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 660);
            this.Controls.Add(this.ScrollPanel);
            this.Controls.Add(this.CaptionLabel);
            this.Name = "BasicInfoForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.BindControls);
            this.ScrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboCheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckedTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoComboFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoComboSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMiddle)).EndInit();
            this.PanelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelBottom)).EndInit();
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MemoDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSide)).EndInit();
            this.PanelSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepoButtonSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFooter)).EndInit();
            this.PanelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboLevel.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
