namespace App.Check.Doc
{
    partial class DocumentCheckForm
    {
		#region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void BuildControls()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentCheckForm));
            this.docNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.productNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.productCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.basicInfoGroup = new DevExpress.XtraEditors.GroupControl();
            this.batchNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.quantityEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitEdit = new DevExpress.XtraEditors.TextEdit();
            this.hazardEdit = new DevExpress.XtraEditors.TextEdit();
            this.manufacturerEdit = new DevExpress.XtraEditors.TextEdit();
            this.addressEdit = new DevExpress.XtraEditors.TextEdit();
            this.docNumberLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.productNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.packagingLabel = new DevExpress.XtraEditors.LabelControl();
            this.productCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultEdit = new DevExpress.XtraEditors.TextEdit();
            this.batchNumberLabel = new DevExpress.XtraEditors.LabelControl();
            this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
            this.standardLabel = new DevExpress.XtraEditors.LabelControl();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.manufacturerLabel = new DevExpress.XtraEditors.LabelControl();
            this.standardCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reviewerCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inspectionTeamCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inspectionGroup = new DevExpress.XtraEditors.GroupControl();
            this.hazardLabel = new DevExpress.XtraEditors.LabelControl();
            this.inspectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.standardNoLabel = new DevExpress.XtraEditors.LabelControl();
            this.specLabel = new DevExpress.XtraEditors.LabelControl();
            this.sampleLabel = new DevExpress.XtraEditors.LabelControl();
            this.inspectionDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.sampleCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.productCategoryLabel = new DevExpress.XtraEditors.LabelControl();
            this.reviewerLabel = new DevExpress.XtraEditors.LabelControl();
            this.methodLabel = new DevExpress.XtraEditors.LabelControl();
            this.storageEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.specCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.productCategoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sampleCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.storageCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.resultCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedItemsEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.notesMemo = new DevExpress.XtraEditors.MemoExEdit();
            this.transportCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.conclusionGroup = new DevExpress.XtraEditors.GroupControl();
            this.conclusionLabel = new DevExpress.XtraEditors.LabelControl();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.signerLabel = new DevExpress.XtraEditors.LabelControl();
            this.conclusionEdit = new DevExpress.XtraEditors.TextEdit();
            this.remarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.signerNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.signDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentEdit = new DevExpress.XtraEditors.TextEdit();
            this.signerEdit = new DevExpress.XtraEditors.TextEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.reviewLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.packagingEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.docNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCodeEdit.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoGroup)).BeginInit();
            this.basicInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewerCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionTeamCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionGroup)).BeginInit();
            this.inspectionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedItemsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conclusionGroup)).BeginInit();
            this.conclusionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conclusionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packagingEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // docNumberEdit
            // 
            this.docNumberEdit.Location = new System.Drawing.Point(114, 118);
            this.docNumberEdit.Name = "FILL_linkPhone";
            this.docNumberEdit.Size = new System.Drawing.Size(225, 20);
            this.docNumberEdit.TabIndex = 6;
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Location = new System.Drawing.Point(193, 24);
            this.saveButton.Name = "B_extra";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.SaveRecord);
            // 
            // productNameEdit
            // 
            this.productNameEdit.Location = new System.Drawing.Point(114, 59);
            this.productNameEdit.Name = "productNameEdit";
            this.productNameEdit.Size = new System.Drawing.Size(225, 20);
            this.productNameEdit.TabIndex = 2;
            // 
            // productCodeEdit
            // 
            this.productCodeEdit.Location = new System.Drawing.Point(114, 34);
            this.productCodeEdit.Name = "productCodeEdit";
            this.productCodeEdit.Size = new System.Drawing.Size(225, 20);
            this.productCodeEdit.TabIndex = 0;
            // 
            // panel1
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.basicInfoGroup);
            this.scrollPanel.Controls.Add(this.inspectionGroup);
            this.scrollPanel.Controls.Add(this.conclusionGroup);
            this.scrollPanel.Location = new System.Drawing.Point(0, 155);
            this.scrollPanel.Name = "panel1";
            this.scrollPanel.Size = new System.Drawing.Size(937, 484);
            this.scrollPanel.TabIndex = 18;
            // 
            // basicInfoGroup
            // 
            this.basicInfoGroup.Controls.Add(this.docNumberEdit);
            this.basicInfoGroup.Controls.Add(this.batchNumberEdit);
            this.basicInfoGroup.Controls.Add(this.quantityEdit);
            this.basicInfoGroup.Controls.Add(this.unitEdit);
            this.basicInfoGroup.Controls.Add(this.hazardEdit);
            this.basicInfoGroup.Controls.Add(this.manufacturerEdit);
            this.basicInfoGroup.Controls.Add(this.addressEdit);
            this.basicInfoGroup.Controls.Add(this.docNumberLabel);
            this.basicInfoGroup.Controls.Add(this.resultLabel);
            this.basicInfoGroup.Controls.Add(this.productNameLabel);
            this.basicInfoGroup.Controls.Add(this.packagingLabel);
            this.basicInfoGroup.Controls.Add(this.productCodeLabel);
            this.basicInfoGroup.Controls.Add(this.resultEdit);
            this.basicInfoGroup.Controls.Add(this.batchNumberLabel);
            this.basicInfoGroup.Controls.Add(this.quantityLabel);
            this.basicInfoGroup.Controls.Add(this.standardLabel);
            this.basicInfoGroup.Controls.Add(this.unitLabel);
            this.basicInfoGroup.Controls.Add(this.manufacturerLabel);
            this.basicInfoGroup.Controls.Add(this.standardCombo);
            this.basicInfoGroup.Controls.Add(this.reviewerCombo);
            this.basicInfoGroup.Controls.Add(this.inspectionTeamCombo);
            this.basicInfoGroup.Location = new System.Drawing.Point(12, 0);
            this.basicInfoGroup.Name = "basicBandedGroupBox";
            this.basicInfoGroup.Size = new System.Drawing.Size(744, 186);
            this.basicInfoGroup.TabIndex = 12;
            this.basicInfoGroup.Text = "基本信息";
            // 
            // batchNumberEdit
            // 
            this.batchNumberEdit.Location = new System.Drawing.Point(465, 59);
            this.batchNumberEdit.Name = "FILL_checkMoney";
            this.batchNumberEdit.Size = new System.Drawing.Size(225, 20);
            this.batchNumberEdit.TabIndex = 3;
            // 
            // quantityEdit
            // 
            this.quantityEdit.Location = new System.Drawing.Point(465, 114);
            this.quantityEdit.Name = "caseName";
            this.quantityEdit.Size = new System.Drawing.Size(225, 20);
            this.quantityEdit.TabIndex = 7;
            // 
            // unitEdit
            // 
            this.unitEdit.Location = new System.Drawing.Point(465, 87);
            this.unitEdit.Name = "standard";
            this.unitEdit.Size = new System.Drawing.Size(225, 20);
            this.unitEdit.TabIndex = 5;
            // 
            // hazardEdit
            // 
            this.hazardEdit.Location = new System.Drawing.Point(115, 59);
            this.hazardEdit.Name = "FILL_dept";
            this.hazardEdit.Size = new System.Drawing.Size(224, 20);
            this.hazardEdit.TabIndex = 2;
            // 
            // manufacturerEdit
            // 
            this.manufacturerEdit.Location = new System.Drawing.Point(114, 90);
            this.manufacturerEdit.Name = "taskNo";
            this.manufacturerEdit.Size = new System.Drawing.Size(225, 20);
            this.manufacturerEdit.TabIndex = 4;
            // 
            // addressEdit
            // 
            this.addressEdit.Location = new System.Drawing.Point(114, 31);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(225, 20);
            this.addressEdit.TabIndex = 0;
            // 
            // docNumberLabel
            // 
            this.docNumberLabel.Location = new System.Drawing.Point(412, 145);
            this.docNumberLabel.Name = "docNumberLabel";
            this.docNumberLabel.Size = new System.Drawing.Size(48, 14);
            this.docNumberLabel.TabIndex = 5;
            this.docNumberLabel.Text = "备注";
            // 
            // resultLabel
            // 
            this.resultLabel.Location = new System.Drawing.Point(58, 148);
            this.resultLabel.Name = "caseNo";
            this.resultLabel.Size = new System.Drawing.Size(48, 14);
            this.resultLabel.TabIndex = 0;
            this.resultLabel.Text = "案件名称";
            // 
            // productNameLabel
            // 
            this.productNameLabel.Location = new System.Drawing.Point(61, 121);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.Size = new System.Drawing.Size(48, 14);
            this.productNameLabel.TabIndex = 2;
            this.productNameLabel.Text = "案件编号";
            // 
            // packagingLabel
            // 
            this.packagingLabel.Location = new System.Drawing.Point(25, 62);
            this.packagingLabel.Name = "packagingLabel";
            this.packagingLabel.Size = new System.Drawing.Size(84, 14);
            this.packagingLabel.TabIndex = 1;
            this.packagingLabel.Text = "检查结果(&O)";
            // 
            // label38
            // 
            this.productCodeLabel.Location = new System.Drawing.Point(61, 90);
            this.productCodeLabel.Name = "label38";
            this.productCodeLabel.Size = new System.Drawing.Size(48, 14);
            this.productCodeLabel.TabIndex = 1;
            this.productCodeLabel.Text = "任务编号";
            // 
            // resultEdit
            // 
            this.resultEdit.Location = new System.Drawing.Point(115, 145);
            this.resultEdit.Name = "dispNo";
            this.resultEdit.Size = new System.Drawing.Size(225, 20);
            this.resultEdit.TabIndex = 8;
            // 
            // batchNumberLabel
            // 
            this.batchNumberLabel.Location = new System.Drawing.Point(61, 34);
            this.batchNumberLabel.Name = "batchNumberLabel";
            this.batchNumberLabel.Size = new System.Drawing.Size(48, 14);
            this.batchNumberLabel.TabIndex = 0;
            this.batchNumberLabel.Text = "检查单位";
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(426, 117);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(32, 14);
            this.quantityLabel.TabIndex = 0;
            this.quantityLabel.Text = "数量";
            // 
            // standardLabel
            // 
            this.standardLabel.Location = new System.Drawing.Point(408, 34);
            this.standardLabel.Name = "legalOl";
            this.standardLabel.Size = new System.Drawing.Size(48, 14);
            this.standardLabel.TabIndex = 7;
            this.standardLabel.Text = "是否在线(&F)";
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(379, 90);
            this.unitLabel.Name = "B_np_lb";
            this.unitLabel.Size = new System.Drawing.Size(77, 14);
            this.unitLabel.TabIndex = 2;
            this.unitLabel.Text = "检查员";
            // 
            // label6
            // 
            this.manufacturerLabel.Location = new System.Drawing.Point(408, 62);
            this.manufacturerLabel.Name = "label6";
            this.manufacturerLabel.Size = new System.Drawing.Size(48, 14);
            this.manufacturerLabel.TabIndex = 7;
            this.manufacturerLabel.Text = "投诉电话";
            // 
            // standardCombo
            // 
            this.standardCombo.Location = new System.Drawing.Point(609, 142);
            this.standardCombo.Name = "FILL_use";
            this.standardCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.standardCombo.Properties.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "", ""});
            this.standardCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.standardCombo.Size = new System.Drawing.Size(81, 20);
            this.standardCombo.TabIndex = 10;
            // 
            // reviewerCombo
            // 
            this.reviewerCombo.EditValue = "";
            this.reviewerCombo.Location = new System.Drawing.Point(465, 31);
            this.reviewerCombo.Name = "FILL_autoClassIfy";
            this.reviewerCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reviewerCombo.Properties.Items.AddRange(new object[] {
            "", ""});
            this.reviewerCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.reviewerCombo.Size = new System.Drawing.Size(225, 20);
            this.reviewerCombo.TabIndex = 1;
            // 
            // inspectionTeamCombo
            // 
            this.inspectionTeamCombo.Location = new System.Drawing.Point(465, 142);
            this.inspectionTeamCombo.Name = "inspectionTeam";
            this.inspectionTeamCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inspectionTeamCombo.Properties.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", ""});
            this.inspectionTeamCombo.Size = new System.Drawing.Size(141, 20);
            this.inspectionTeamCombo.TabIndex = 9;
            // 
            // inspectionGroup
            // 
            this.inspectionGroup.Controls.Add(this.hazardLabel);
            this.inspectionGroup.Controls.Add(this.inspectorLabel);
            this.inspectionGroup.Controls.Add(this.standardNoLabel);
            this.inspectionGroup.Controls.Add(this.specLabel);
            this.inspectionGroup.Controls.Add(this.sampleLabel);
            this.inspectionGroup.Controls.Add(this.inspectionDateLabel);
            this.inspectionGroup.Controls.Add(this.sampleCountLabel);
            this.inspectionGroup.Controls.Add(this.productCategoryLabel);
            this.inspectionGroup.Controls.Add(this.reviewerLabel);
            this.inspectionGroup.Controls.Add(this.methodLabel);
            this.inspectionGroup.Controls.Add(this.storageEdit);
            this.inspectionGroup.Controls.Add(this.checkTypeCombo);
            this.inspectionGroup.Controls.Add(this.specCombo);
            this.inspectionGroup.Controls.Add(this.productCategoryCombo);
            this.inspectionGroup.Controls.Add(this.sampleCombo);
            this.inspectionGroup.Controls.Add(this.storageCombo);
            this.inspectionGroup.Controls.Add(this.resultCombo);
            this.inspectionGroup.Controls.Add(this.checkedItemsEdit);
            this.inspectionGroup.Controls.Add(this.notesMemo);
            this.inspectionGroup.Controls.Add(this.transportCombo);
            this.inspectionGroup.Location = new System.Drawing.Point(12, 321);
            this.inspectionGroup.Name = "baseInfoGroupBox2";
            this.inspectionGroup.Size = new System.Drawing.Size(744, 184);
            this.inspectionGroup.TabIndex = 11;
            this.inspectionGroup.Text = "     ";
            // 
            // hazardLabel
            // 
            this.hazardLabel.Location = new System.Drawing.Point(425, 144);
            this.hazardLabel.Name = "hazardLabel";
            this.hazardLabel.Size = new System.Drawing.Size(24, 14);
            this.hazardLabel.TabIndex = 13;
            this.hazardLabel.Text = "传真";
            // 
            // inspectorLabel
            // 
            this.inspectorLabel.Location = new System.Drawing.Point(58, 119);
            this.inspectorLabel.Name = "inspectorLabel";
            this.inspectorLabel.Size = new System.Drawing.Size(48, 14);
            this.inspectorLabel.TabIndex = 2;
            this.inspectorLabel.Text = "检查部门";
            // 
            // standardNoLabel
            // 
            this.standardNoLabel.Location = new System.Drawing.Point(408, 34);
            this.standardNoLabel.Name = "standardNoLabel";
            this.standardNoLabel.Size = new System.Drawing.Size(48, 14);
            this.standardNoLabel.TabIndex = 1;
            this.standardNoLabel.Text = "检查类型";
            // 
            // label5
            // 
            this.specLabel.Location = new System.Drawing.Point(408, 90);
            this.specLabel.Name = "label5";
            this.specLabel.Size = new System.Drawing.Size(48, 14);
            this.specLabel.TabIndex = 1;
            this.specLabel.Text = "总罚没款";
            // 
            // sampleLabel
            // 
            this.sampleLabel.Location = new System.Drawing.Point(385, 61);
            this.sampleLabel.Name = "propertyShe";
            this.sampleLabel.Size = new System.Drawing.Size(72, 14);
            this.sampleLabel.TabIndex = 1;
            this.sampleLabel.Text = "主管部门(&B)";
            // 
            // label42
            // 
            this.inspectionDateLabel.Location = new System.Drawing.Point(57, 34);
            this.inspectionDateLabel.Name = "label42";
            this.inspectionDateLabel.Size = new System.Drawing.Size(48, 14);
            this.inspectionDateLabel.TabIndex = 1;
            this.inspectionDateLabel.Text = "任务类型";
            // 
            // sampleCountLabel
            // 
            this.sampleCountLabel.Location = new System.Drawing.Point(58, 148);
            this.sampleCountLabel.Name = "sampleCountLabel";
            this.sampleCountLabel.Size = new System.Drawing.Size(48, 14);
            this.sampleCountLabel.TabIndex = 0;
            this.sampleCountLabel.Text = "协查人员";
            // 
            // productCategoryLabel
            // 
            this.productCategoryLabel.Location = new System.Drawing.Point(408, 117);
            this.productCategoryLabel.Name = "productCategoryLabel";
            this.productCategoryLabel.Size = new System.Drawing.Size(48, 14);
            this.productCategoryLabel.TabIndex = 7;
            this.productCategoryLabel.Text = "产品类别";
            // 
            // reviewerLabel
            // 
            this.reviewerLabel.Location = new System.Drawing.Point(57, 62);
            this.reviewerLabel.Name = "reviewerLabel";
            this.reviewerLabel.Size = new System.Drawing.Size(48, 14);
            this.reviewerLabel.TabIndex = 7;
            this.reviewerLabel.Text = "检查性质";
            // 
            // methodLabel
            // 
            this.methodLabel.Location = new System.Drawing.Point(57, 90);
            this.methodLabel.Name = "methodLabel";
            this.methodLabel.Size = new System.Drawing.Size(48, 14);
            this.methodLabel.TabIndex = 0;
            this.methodLabel.Text = "方式";
            // 
            // storageEdit
            // 
            this.storageEdit.Location = new System.Drawing.Point(115, 145);
            this.storageEdit.Name = "storageEdit";
            this.storageEdit.Size = new System.Drawing.Size(225, 20);
            this.storageEdit.TabIndex = 9;
            // 
            // INPUT_task
            // 
            this.checkTypeCombo.EditValue = "";
            this.checkTypeCombo.Location = new System.Drawing.Point(465, 60);
            this.checkTypeCombo.Name = "INPUT_task";
            this.checkTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkTypeCombo.Properties.Items.AddRange(new object[] {
            "", ""});
            this.checkTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.checkTypeCombo.Size = new System.Drawing.Size(225, 20);
            this.checkTypeCombo.TabIndex = 3;
            // 
            // specCombo
            // 
            this.specCombo.EditValue = "";
            this.specCombo.Location = new System.Drawing.Point(114, 31);
            this.specCombo.Name = "FILL_reportNo";
            this.specCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.specCombo.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.specCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.specCombo.Size = new System.Drawing.Size(225, 20);
            this.specCombo.TabIndex = 0;
            // 
            // productCategoryCombo
            // 
            this.productCategoryCombo.EditValue = "";
            this.productCategoryCombo.Location = new System.Drawing.Point(114, 60);
            this.productCategoryCombo.Name = "FILL_item";
            this.productCategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productCategoryCombo.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.productCategoryCombo.Size = new System.Drawing.Size(225, 20);
            this.productCategoryCombo.TabIndex = 2;
            // 
            // sampleCombo
            // 
            this.sampleCombo.EditValue = "";
            this.sampleCombo.Location = new System.Drawing.Point(114, 87);
            this.sampleCombo.Name = "sampleCombo";
            this.sampleCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sampleCombo.Properties.Items.AddRange(new object[] {
            "", ""});
            this.sampleCombo.Size = new System.Drawing.Size(225, 20);
            this.sampleCombo.TabIndex = 4;
            // 
            // storageCombo
            // 
            this.storageCombo.EditValue = "";
            this.storageCombo.Location = new System.Drawing.Point(465, 87);
            this.storageCombo.Name = "taskType";
            this.storageCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.storageCombo.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.storageCombo.Size = new System.Drawing.Size(225, 20);
            this.storageCombo.TabIndex = 5;
            // 
            // resultCombo
            // 
            this.resultCombo.EditValue = "";
            this.resultCombo.Location = new System.Drawing.Point(465, 33);
            this.resultCombo.Name = "resultCombo";
            this.resultCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultCombo.Properties.Items.AddRange(new object[] {
            "", ""});
            this.resultCombo.Size = new System.Drawing.Size(225, 20);
            this.resultCombo.TabIndex = 1;
            // 
            // checkedItemsEdit
            // 
            this.checkedItemsEdit.EditValue = "";
            this.checkedItemsEdit.Location = new System.Drawing.Point(114, 118);
            this.checkedItemsEdit.Name = "checkedItemsEdit";
            this.checkedItemsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedItemsEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.checkedItemsEdit.Size = new System.Drawing.Size(225, 20);
            this.checkedItemsEdit.TabIndex = 6;
            // 
            // notesMemo
            // 
            this.notesMemo.Location = new System.Drawing.Point(465, 141);
            this.notesMemo.Name = "FILL_checkOpinion";
            this.notesMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.notesMemo.Size = new System.Drawing.Size(225, 20);
            this.notesMemo.TabIndex = 10;
            // 
            // transportCombo
            // 
            this.transportCombo.Location = new System.Drawing.Point(465, 114);
            this.transportCombo.Name = "totalMoney";
            this.transportCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transportCombo.Properties.Items.AddRange(new object[] {
            "", "", "", "", ""});
            this.transportCombo.Size = new System.Drawing.Size(225, 20);
            this.transportCombo.TabIndex = 7;
            // 
            // conclusionGroup
            // 
            this.conclusionGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.conclusionGroup.Appearance.Options.UseBackColor = true;
            this.conclusionGroup.Controls.Add(this.conclusionLabel);
            this.conclusionGroup.Controls.Add(this.remarkLabel);
            this.conclusionGroup.Controls.Add(this.signerLabel);
            this.conclusionGroup.Controls.Add(this.conclusionEdit);
            this.conclusionGroup.Controls.Add(this.remarkEdit);
            this.conclusionGroup.Controls.Add(this.signerNameLabel);
            this.conclusionGroup.Controls.Add(this.signDateLabel);
            this.conclusionGroup.Controls.Add(this.attachmentLabel);
            this.conclusionGroup.Controls.Add(this.attachmentEdit);
            this.conclusionGroup.Controls.Add(this.signerEdit);
            this.conclusionGroup.Controls.Add(this.productNameEdit);
            this.conclusionGroup.Controls.Add(this.productCodeEdit);
            this.conclusionGroup.Location = new System.Drawing.Point(12, 192);
            this.conclusionGroup.Name = "basicGroupBox";
            this.conclusionGroup.Size = new System.Drawing.Size(744, 123);
            this.conclusionGroup.TabIndex = 11;
            this.conclusionGroup.Text = "检查基本信息";
            // 
            // label12
            // 
            this.conclusionLabel.Location = new System.Drawing.Point(399, 63);
            this.conclusionLabel.Name = "label12";
            this.conclusionLabel.Size = new System.Drawing.Size(57, 14);
            this.conclusionLabel.TabIndex = 2;
            this.conclusionLabel.Text = "检查团队(&E)";
            // 
            // remarkLabel
            // 
            this.remarkLabel.Location = new System.Drawing.Point(71, 89);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(36, 14);
            this.remarkLabel.TabIndex = 2;
            this.remarkLabel.Text = "立案文号:";
            // 
            // signerLabel
            // 
            this.signerLabel.Location = new System.Drawing.Point(408, 37);
            this.signerLabel.Name = "signerLabel";
            this.signerLabel.Size = new System.Drawing.Size(48, 14);
            this.signerLabel.TabIndex = 1;
            this.signerLabel.Text = "签名人";
            // 
            // conclusionEdit
            // 
            this.conclusionEdit.Location = new System.Drawing.Point(465, 59);
            this.conclusionEdit.Name = "conclusionEdit";
            this.conclusionEdit.Size = new System.Drawing.Size(225, 20);
            this.conclusionEdit.TabIndex = 3;
            // 
            // remarkEdit
            // 
            this.remarkEdit.Location = new System.Drawing.Point(114, 86);
            this.remarkEdit.Name = "FILL_police";
            this.remarkEdit.Size = new System.Drawing.Size(225, 20);
            this.remarkEdit.TabIndex = 4;
            // 
            // signerNameLabel
            // 
            this.signerNameLabel.Location = new System.Drawing.Point(424, 89);
            this.signerNameLabel.Name = "signerNameLabel";
            this.signerNameLabel.Size = new System.Drawing.Size(32, 14);
            this.signerNameLabel.TabIndex = 0;
            this.signerNameLabel.Text = "地点";
            // 
            // signDateLabel
            // 
            this.signDateLabel.Location = new System.Drawing.Point(75, 62);
            this.signDateLabel.Name = "signDateLabel";
            this.signDateLabel.Size = new System.Drawing.Size(32, 14);
            this.signDateLabel.TabIndex = 1;
            this.signDateLabel.Text = "负责人";
            // 
            // attachmentLabel
            // 
            this.attachmentLabel.Location = new System.Drawing.Point(75, 37);
            this.attachmentLabel.Name = "attachmentLabel";
            this.attachmentLabel.Size = new System.Drawing.Size(32, 14);
            this.attachmentLabel.TabIndex = 0;
            this.attachmentLabel.Text = "文号(&D)";
            // 
            // attachmentEdit
            // 
            this.attachmentEdit.Location = new System.Drawing.Point(465, 34);
            this.attachmentEdit.Name = "inspectionAddress";
            this.attachmentEdit.Size = new System.Drawing.Size(225, 20);
            this.attachmentEdit.TabIndex = 1;
            // 
            // signerEdit
            // 
            this.signerEdit.Location = new System.Drawing.Point(465, 86);
            this.signerEdit.Name = "FILL_policeNum";
            this.signerEdit.Size = new System.Drawing.Size(225, 20);
            this.signerEdit.TabIndex = 5;
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.Location = new System.Drawing.Point(41, 24);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(70, 40);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "传唤";
            this.cancelButton.Click += new System.EventHandler(this.ApplyFormStyle);
            // 
            // checkTypeLabel
            // 
            this.checkTypeLabel.Location = new System.Drawing.Point(494, 130);
            this.checkTypeLabel.Name = "checkTypeLabel";
            this.checkTypeLabel.Size = new System.Drawing.Size(60, 14);
            this.checkTypeLabel.TabIndex = 17;
            this.checkTypeLabel.Text = "检测类型";
            // 
            // label14
            // 
            this.reviewLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.reviewLabel.Appearance.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewLabel.Location = new System.Drawing.Point(193, 86);
            this.reviewLabel.Name = "label14";
            this.reviewLabel.Size = new System.Drawing.Size(444, 35);
            this.reviewLabel.TabIndex = 16;
            this.reviewLabel.Text = "农药危害因子检测记录表";
            // 
            // searchButton
            // 
            this.searchButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.Appearance.Options.UseFont = true;
            this.searchButton.Location = new System.Drawing.Point(117, 24);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(70, 40);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "查询";
            this.searchButton.Click += new System.EventHandler(this.ReportMissingRecord);
            // 
            // packagingEdit
            // 
            this.packagingEdit.Location = new System.Drawing.Point(560, 127);
            this.packagingEdit.Name = "remark";
            this.packagingEdit.Size = new System.Drawing.Size(185, 20);
            this.packagingEdit.TabIndex = 4;
            // 
            // DocumentCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 639);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.packagingEdit);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.checkTypeLabel);
            this.Controls.Add(this.reviewLabel);
            this.Controls.Add(this.searchButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocumentCheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "农药危害因子检测记录表";
            this.Load += new System.EventHandler(this.ValidateInputs);
            ((System.ComponentModel.ISupportInitialize)(this.docNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCodeEdit.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoGroup)).EndInit();
            this.basicInfoGroup.ResumeLayout(false);
            this.basicInfoGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewerCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionTeamCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionGroup)).EndInit();
            this.inspectionGroup.ResumeLayout(false);
            this.inspectionGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedItemsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conclusionGroup)).EndInit();
            this.conclusionGroup.ResumeLayout(false);
            this.conclusionGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conclusionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packagingEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
