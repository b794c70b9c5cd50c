namespace BRIRATEC.CheckObjectManage
{
    partial class EditCheckObjectForm
    {
        /// <summary>
        /// 设计器必需的变量。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCheckObjectForm));
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitEdit = new DevExpress.XtraEditors.TextEdit();
            this.numberEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.itemEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemLabel = new DevExpress.XtraEditors.LabelControl();
            this.remarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailEdit = new DevExpress.XtraEditors.TextEdit();
            this.contentLabel = new DevExpress.XtraEditors.LabelControl();
            this.numberLabel = new DevExpress.XtraEditors.LabelControl();
            this.orderLabel = new DevExpress.XtraEditors.LabelControl();
            this.contentEdit = new DevExpress.XtraEditors.TextEdit();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.changeNoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.changeNoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.changeEdit = new DevExpress.XtraEditors.TextEdit();
            this.cycleLabel = new DevExpress.XtraEditors.LabelControl();
            this.planLabel = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.addPhotoButton = new DevExpress.XtraEditors.SimpleButton();
            this.deletePhotoButton = new DevExpress.XtraEditors.SimpleButton();
            this.photoPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.photoContainer = new DevExpress.XtraEditors.PanelControl();
            this.measureUnitComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.quantityUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.drawingNoLabel = new DevExpress.XtraEditors.LabelControl();
            this.spareLabel = new DevExpress.XtraEditors.LabelControl();
            this.quantityComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.drawingNoComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.methodEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkIdEdit = new DevExpress.XtraEditors.TextEdit();
            this.methodLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.standardLabel = new DevExpress.XtraEditors.LabelControl();
            this.lengthHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.deviceComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.standardCycleEdit = new DevExpress.XtraEditors.TextEdit();
            this.sortOrderEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeNoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoContainer)).BeginInit();
            this.photoContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.measureUnitComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingNoComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardCycleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortOrderEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nameEdit
            // 
            this.nameEdit.Location = new System.Drawing.Point(153, 222);
            this.nameEdit.Name = "zD543rckqrS";
            this.nameEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.nameEdit.Properties.Appearance.Options.UseFont = true;
            this.nameEdit.Size = new System.Drawing.Size(309, 24);
            this.nameEdit.TabIndex = 8;
            // 
            // unitEdit
            // 
            this.unitEdit.Location = new System.Drawing.Point(153, 42);
            this.unitEdit.Name = "I6w43euIg0o";
            this.unitEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.unitEdit.Properties.Appearance.Options.UseFont = true;
            this.unitEdit.Size = new System.Drawing.Size(309, 24);
            this.unitEdit.TabIndex = 2;
            // 
            // numberEdit
            // 
            this.numberEdit.Location = new System.Drawing.Point(153, 252);
            this.numberEdit.Name = "XhX43VHafFv";
            this.numberEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.numberEdit.Properties.Appearance.Options.UseFont = true;
            this.numberEdit.Size = new System.Drawing.Size(309, 24);
            this.numberEdit.TabIndex = 9;
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.nameLabel.Appearance.Options.UseFont = true;
            this.nameLabel.Location = new System.Drawing.Point(119, 196);
            this.nameLabel.Name = "UwC43if3E5h";
            this.nameLabel.Size = new System.Drawing.Size(28, 17);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "名称";
            // 
            // unitLabel
            // 
            this.unitLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.unitLabel.Appearance.Options.UseFont = true;
            this.unitLabel.Location = new System.Drawing.Point(35, 47);
            this.unitLabel.Name = "o2O43fOqv9h";
            this.unitLabel.Size = new System.Drawing.Size(112, 17);
            this.unitLabel.TabIndex = 0;
            this.unitLabel.Text = "单位（车间/部位）";
            // 
            // itemEdit
            // 
            this.itemEdit.Location = new System.Drawing.Point(153, 102);
            this.itemEdit.Name = "pZy43lLW1uR";
            this.itemEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.itemEdit.Properties.Appearance.Options.UseFont = true;
            this.itemEdit.Size = new System.Drawing.Size(309, 24);
            this.itemEdit.TabIndex = 4;
            // 
            // itemLabel
            // 
            this.itemLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.itemLabel.Appearance.Options.UseFont = true;
            this.itemLabel.Location = new System.Drawing.Point(12, 105);
            this.itemLabel.Name = "wx143cepXU9";
            this.itemLabel.Size = new System.Drawing.Size(140, 17);
            this.itemLabel.TabIndex = 0;
            this.itemLabel.Text = "巡检条目/检查部位";
            // 
            // remarkEdit
            // 
            this.remarkEdit.Location = new System.Drawing.Point(153, 342);
            this.remarkEdit.Name = "vpT43mNQnPj";
            this.remarkEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.remarkEdit.Properties.Appearance.Options.UseFont = true;
            this.remarkEdit.Size = new System.Drawing.Size(309, 24);
            this.remarkEdit.TabIndex = 12;
            // 
            // detailEdit
            // 
            this.detailEdit.Location = new System.Drawing.Point(153, 402);
            this.detailEdit.Name = "eQA43XFvr8J";
            this.detailEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.detailEdit.Properties.Appearance.Options.UseFont = true;
            this.detailEdit.Size = new System.Drawing.Size(309, 24);
            this.detailEdit.TabIndex = 14;
            // 
            // contentLabel
            // 
            this.contentLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.contentLabel.Appearance.Options.UseFont = true;
            this.contentLabel.Location = new System.Drawing.Point(91, 135);
            this.contentLabel.Name = "EoJ43udWGdW";
            this.contentLabel.Size = new System.Drawing.Size(56, 17);
            this.contentLabel.TabIndex = 0;
            this.contentLabel.Text = "检查内容";
            // 
            // numberLabel
            // 
            this.numberLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.numberLabel.Appearance.Options.UseFont = true;
            this.numberLabel.Location = new System.Drawing.Point(119, 226);
            this.numberLabel.Name = "qsS43HKicRu";
            this.numberLabel.Size = new System.Drawing.Size(28, 17);
            this.numberLabel.TabIndex = 0;
            this.numberLabel.Text = "编号";
            // 
            // orderLabel
            // 
            this.orderLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.orderLabel.Appearance.Options.UseFont = true;
            this.orderLabel.Location = new System.Drawing.Point(91, 256);
            this.orderLabel.Name = "HMC43yhYxFa";
            this.orderLabel.Size = new System.Drawing.Size(56, 17);
            this.orderLabel.TabIndex = 0;
            this.orderLabel.Text = "排列顺序";
            // 
            // contentEdit
            // 
            this.contentEdit.Location = new System.Drawing.Point(153, 132);
            this.contentEdit.Name = "xZ343ty9TsO";
            this.contentEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.contentEdit.Properties.Appearance.Options.UseFont = true;
            this.contentEdit.Size = new System.Drawing.Size(309, 24);
            this.contentEdit.TabIndex = 5;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.remarkLabel.Appearance.Options.UseFont = true;
            this.remarkLabel.Location = new System.Drawing.Point(119, 345);
            this.remarkLabel.Name = "hUu43IMClve";
            this.remarkLabel.Size = new System.Drawing.Size(28, 17);
            this.remarkLabel.TabIndex = 0;
            this.remarkLabel.Text = "备注";
            // 
            // changeNoteEdit
            // 
            this.changeNoteEdit.Location = new System.Drawing.Point(153, 432);
            this.changeNoteEdit.Name = "VlE43pWSW58";
            this.changeNoteEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.changeNoteEdit.Properties.Appearance.Options.UseFont = true;
            this.changeNoteEdit.Size = new System.Drawing.Size(309, 24);
            this.changeNoteEdit.TabIndex = 15;
            // 
            // changeNoteLabel
            // 
            this.changeNoteLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.changeNoteLabel.Appearance.Options.UseFont = true;
            this.changeNoteLabel.Location = new System.Drawing.Point(105, 436);
            this.changeNoteLabel.Name = "Xa643FfUB4I";
            this.changeNoteLabel.Size = new System.Drawing.Size(42, 17);
            this.changeNoteLabel.TabIndex = 0;
            this.changeNoteLabel.Text = "变更说明";
            // 
            // changeEdit
            // 
            this.changeEdit.Location = new System.Drawing.Point(153, 372);
            this.changeEdit.Name = "SVu4375AaGN";
            this.changeEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.changeEdit.Properties.Appearance.Options.UseFont = true;
            this.changeEdit.Size = new System.Drawing.Size(309, 24);
            this.changeEdit.TabIndex = 13;
            // 
            // cycleLabel
            // 
            this.cycleLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cycleLabel.Appearance.Options.UseFont = true;
            this.cycleLabel.Location = new System.Drawing.Point(119, 375);
            this.cycleLabel.Name = "bnk43PvVFAC";
            this.cycleLabel.Size = new System.Drawing.Size(28, 17);
            this.cycleLabel.TabIndex = 0;
            this.cycleLabel.Text = "周期";
            // 
            // planLabel
            // 
            this.planLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.planLabel.Appearance.Options.UseFont = true;
            this.planLabel.Location = new System.Drawing.Point(119, 405);
            this.planLabel.Name = "Ao743QcmKCc";
            this.planLabel.Size = new System.Drawing.Size(28, 17);
            this.planLabel.TabIndex = 0;
            this.planLabel.Text = "计划";
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("APh43qdSLXk.Image")));
            this.saveButton.Location = new System.Drawing.Point(535, 507);
            this.saveButton.Name = "APh43qdSLXk";
            this.saveButton.Size = new System.Drawing.Size(82, 34);
            this.saveButton.TabIndex = 19;
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("PQc436icijw.Image")));
            this.closeButton.Location = new System.Drawing.Point(623, 507);
            this.closeButton.Name = "PQc436icijw";
            this.closeButton.Size = new System.Drawing.Size(82, 34);
            this.closeButton.TabIndex = 23;
            this.closeButton.Text = "删除";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // addPhotoButton
            // 
            this.addPhotoButton.Location = new System.Drawing.Point(538, 464);
            this.addPhotoButton.Name = "G6W431sQO5h";
            this.addPhotoButton.Size = new System.Drawing.Size(75, 23);
            this.addPhotoButton.TabIndex = 21;
            this.addPhotoButton.Text = "添加图片";
            this.addPhotoButton.Click += new System.EventHandler(this.addPhotoButton_Click);
            // 
            // deletePhotoButton
            // 
            this.deletePhotoButton.Location = new System.Drawing.Point(628, 464);
            this.deletePhotoButton.Name = "deletePhotoButton";
            this.deletePhotoButton.Size = new System.Drawing.Size(75, 23);
            this.deletePhotoButton.TabIndex = 22;
            this.deletePhotoButton.Text = "删除图片";
            this.deletePhotoButton.Click += new System.EventHandler(this.deletePhotoButton_Click);
            // 
            // photoPanel
            // 
            this.photoPanel.AutoScroll = true;
            this.photoPanel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.photoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photoPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.photoPanel.Location = new System.Drawing.Point(2, 2);
            this.photoPanel.Name = "hUv43rJwZIz";
            this.photoPanel.Size = new System.Drawing.Size(300, 442);
            this.photoPanel.TabIndex = 20;
            // 
            // photoContainer
            // 
            this.photoContainer.Controls.Add(this.photoPanel);
            this.photoContainer.Location = new System.Drawing.Point(468, 12);
            this.photoContainer.Name = "qc843KdaitE";
            this.photoContainer.Size = new System.Drawing.Size(304, 446);
            this.photoContainer.TabIndex = 13;
            // 
            // measureUnitComboBox
            // 
            this.measureUnitComboBox.Location = new System.Drawing.Point(153, 462);
            this.measureUnitComboBox.Name = "CHV433Py8wq";
            this.measureUnitComboBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.measureUnitComboBox.Properties.Appearance.Options.UseFont = true;
            this.measureUnitComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.measureUnitComboBox.Size = new System.Drawing.Size(309, 24);
            this.measureUnitComboBox.TabIndex = 16;
            // 
            // quantityUnitLabel
            // 
            this.quantityUnitLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.quantityUnitLabel.Appearance.Options.UseFont = true;
            this.quantityUnitLabel.Location = new System.Drawing.Point(91, 465);
            this.quantityUnitLabel.Name = "OYW43vbQ7RA";
            this.quantityUnitLabel.Size = new System.Drawing.Size(56, 17);
            this.quantityUnitLabel.TabIndex = 0;
            this.quantityUnitLabel.Text = "数量单位";
            // 
            // drawingNoLabel
            // 
            this.drawingNoLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.drawingNoLabel.Appearance.Options.UseFont = true;
            this.drawingNoLabel.Location = new System.Drawing.Point(119, 495);
            this.drawingNoLabel.Name = "NFM43EOYwc1";
            this.drawingNoLabel.Size = new System.Drawing.Size(28, 17);
            this.drawingNoLabel.TabIndex = 0;
            this.drawingNoLabel.Text = "图号";
            // 
            // spareLabel
            // 
            this.spareLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.spareLabel.Appearance.Options.UseFont = true;
            this.spareLabel.Location = new System.Drawing.Point(133, 525);
            this.spareLabel.Name = "JpT43GVGJpC";
            this.spareLabel.Size = new System.Drawing.Size(14, 17);
            this.spareLabel.TabIndex = 0;
            this.spareLabel.Text = "备";
            // 
            // quantityComboBox
            // 
            this.quantityComboBox.Location = new System.Drawing.Point(153, 492);
            this.quantityComboBox.Name = "K2X43A90CQY";
            this.quantityComboBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.quantityComboBox.Properties.Appearance.Options.UseFont = true;
            this.quantityComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.quantityComboBox.Size = new System.Drawing.Size(309, 24);
            this.quantityComboBox.TabIndex = 17;
            this.quantityComboBox.SelectedIndexChanged += new System.EventHandler(this.quantityComboBox_SelectedIndexChanged);
            // 
            // drawingNoComboBox
            // 
            this.drawingNoComboBox.Location = new System.Drawing.Point(153, 522);
            this.drawingNoComboBox.Name = "MO943sRPWN0";
            this.drawingNoComboBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.drawingNoComboBox.Properties.Appearance.Options.UseFont = true;
            this.drawingNoComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.drawingNoComboBox.Size = new System.Drawing.Size(309, 24);
            this.drawingNoComboBox.TabIndex = 18;
            // 
            // methodEdit
            // 
            this.methodEdit.Location = new System.Drawing.Point(153, 282);
            this.methodEdit.Name = "D46435gJocK";
            this.methodEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.methodEdit.Properties.Appearance.Options.UseFont = true;
            this.methodEdit.Size = new System.Drawing.Size(309, 24);
            this.methodEdit.TabIndex = 10;
            // 
            // checkIdEdit
            // 
            this.checkIdEdit.Location = new System.Drawing.Point(153, 162);
            this.checkIdEdit.Name = "Tw443j8Xal4";
            this.checkIdEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkIdEdit.Properties.Appearance.Options.UseFont = true;
            this.checkIdEdit.Size = new System.Drawing.Size(309, 24);
            this.checkIdEdit.TabIndex = 6;
            // 
            // methodLabel
            // 
            this.methodLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.methodLabel.Appearance.Options.UseFont = true;
            this.methodLabel.Location = new System.Drawing.Point(119, 285);
            this.methodLabel.Name = "wEc43ZFSZR2";
            this.methodLabel.Size = new System.Drawing.Size(28, 17);
            this.methodLabel.TabIndex = 0;
            this.methodLabel.Text = "方法";
            // 
            // checkCodeLabel
            // 
            this.checkCodeLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkCodeLabel.Appearance.Options.UseFont = true;
            this.checkCodeLabel.Location = new System.Drawing.Point(105, 165);
            this.checkCodeLabel.Name = "d8o4395XdDJ";
            this.checkCodeLabel.Size = new System.Drawing.Size(42, 17);
            this.checkCodeLabel.TabIndex = 0;
            this.checkCodeLabel.Text = "检查码";
            // 
            // standardLabel
            // 
            this.standardLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.standardLabel.Appearance.Options.UseFont = true;
            this.standardLabel.Location = new System.Drawing.Point(119, 315);
            this.standardLabel.Name = "X5u4v4H5JVO";
            this.standardLabel.Size = new System.Drawing.Size(28, 17);
            this.standardLabel.TabIndex = 0;
            this.standardLabel.Text = "标准";
            // 
            // lengthHintLabel
            // 
            this.lengthHintLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lengthHintLabel.Appearance.Options.UseFont = true;
            this.lengthHintLabel.Location = new System.Drawing.Point(12, 75);
            this.lengthHintLabel.Name = "KGZ43zaW3UU";
            this.lengthHintLabel.Size = new System.Drawing.Size(210, 17);
            this.lengthHintLabel.TabIndex = 0;
            this.lengthHintLabel.Text = "（我正在学习，长度不要超过40字）";
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.typeLabel.Appearance.Options.UseFont = true;
            this.typeLabel.Location = new System.Drawing.Point(91, 16);
            this.typeLabel.Name = "t8v43SdXmpU";
            this.typeLabel.Size = new System.Drawing.Size(56, 17);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "所属类型";
            // 
            // deviceComboBox
            // 
            this.deviceComboBox.Location = new System.Drawing.Point(153, 192);
            this.deviceComboBox.Name = "tFx43wpVxl3";
            this.deviceComboBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.deviceComboBox.Properties.Appearance.Options.UseFont = true;
            this.deviceComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deviceComboBox.Properties.Items.AddRange(new object[] {
            "设备",
            "设施"});
            this.deviceComboBox.Size = new System.Drawing.Size(309, 24);
            this.deviceComboBox.TabIndex = 7;
            // 
            // typeComboBox
            // 
            this.typeComboBox.EditValue = "日常检查";
            this.typeComboBox.Location = new System.Drawing.Point(153, 13);
            this.typeComboBox.Name = "coH43gfdm9E";
            this.typeComboBox.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.typeComboBox.Properties.Appearance.Options.UseFont = true;
            this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Properties.Items.AddRange(new object[] {
            "日常检查",
            "专项检查"});
            this.typeComboBox.Size = new System.Drawing.Size(309, 24);
            this.typeComboBox.TabIndex = 1;
            // 
            // standardCycleEdit
            // 
            this.standardCycleEdit.Location = new System.Drawing.Point(228, 72);
            this.standardCycleEdit.Name = "QRn4vbXNA1F";
            this.standardCycleEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.standardCycleEdit.Properties.Appearance.Options.UseFont = true;
            this.standardCycleEdit.Size = new System.Drawing.Size(234, 24);
            this.standardCycleEdit.TabIndex = 3;
            // 
            // sortOrderEdit
            // 
            this.sortOrderEdit.Location = new System.Drawing.Point(153, 312);
            this.sortOrderEdit.Name = "sVD4vn2XhGr";
            this.sortOrderEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.sortOrderEdit.Properties.Appearance.Options.UseFont = true;
            this.sortOrderEdit.Size = new System.Drawing.Size(309, 24);
            this.sortOrderEdit.TabIndex = 11;
            // 
            // EditCheckObjectForm
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.standardCycleEdit);
            this.Controls.Add(this.contentEdit);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.numberLabel);
            this.Controls.Add(this.nameEdit);
            this.Controls.Add(this.numberEdit);
            this.Controls.Add(this.orderLabel);
            this.Controls.Add(this.standardLabel);
            this.Controls.Add(this.contentLabel);
            this.Controls.Add(this.remarkEdit);
            this.Controls.Add(this.sortOrderEdit);
            this.Controls.Add(this.remarkLabel);
            this.Controls.Add(this.changeNoteEdit);
            this.Controls.Add(this.changeNoteLabel);
            this.Controls.Add(this.changeEdit);
            this.Controls.Add(this.cycleLabel);
            this.Controls.Add(this.spareLabel);
            this.Controls.Add(this.detailEdit);
            this.Controls.Add(this.drawingNoLabel);
            this.Controls.Add(this.planLabel);
            this.Controls.Add(this.methodLabel);
            this.Controls.Add(this.checkCodeLabel);
            this.Controls.Add(this.lengthHintLabel);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.photoContainer);
            this.Controls.Add(this.quantityUnitLabel);
            this.Controls.Add(this.itemLabel);
            this.Controls.Add(this.checkIdEdit);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.itemEdit);
            this.Controls.Add(this.deviceComboBox);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.measureUnitComboBox);
            this.Controls.Add(this.quantityComboBox);
            this.Controls.Add(this.drawingNoComboBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.methodEdit);
            this.Controls.Add(this.unitEdit);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.addPhotoButton);
            this.Controls.Add(this.deletePhotoButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "EditCheckObjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图片编辑";
            this.Load += new System.EventHandler(this.EditCheckObjectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeNoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.changeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoContainer)).EndInit();
            this.photoContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.measureUnitComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawingNoComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardCycleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortOrderEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.TextEdit unitEdit;
        private DevExpress.XtraEditors.TextEdit numberEdit;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl unitLabel;
        private DevExpress.XtraEditors.TextEdit itemEdit;
        private DevExpress.XtraEditors.LabelControl itemLabel;
        private DevExpress.XtraEditors.TextEdit remarkEdit;
        private DevExpress.XtraEditors.TextEdit detailEdit;
        private DevExpress.XtraEditors.LabelControl contentLabel;
        private DevExpress.XtraEditors.LabelControl numberLabel;
        private DevExpress.XtraEditors.LabelControl orderLabel;
        private DevExpress.XtraEditors.TextEdit contentEdit;
        private DevExpress.XtraEditors.LabelControl remarkLabel;
        private DevExpress.XtraEditors.TextEdit changeNoteEdit;
        private DevExpress.XtraEditors.LabelControl changeNoteLabel;
        private DevExpress.XtraEditors.TextEdit changeEdit;
        private DevExpress.XtraEditors.LabelControl cycleLabel;
        private DevExpress.XtraEditors.LabelControl planLabel;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit deviceComboBox;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.SimpleButton addPhotoButton;
        private DevExpress.XtraEditors.SimpleButton deletePhotoButton;
        private System.Windows.Forms.FlowLayoutPanel photoPanel;
        private DevExpress.XtraEditors.PanelControl photoContainer;
        private DevExpress.XtraEditors.ComboBoxEdit measureUnitComboBox;
        private DevExpress.XtraEditors.LabelControl quantityUnitLabel;
        private DevExpress.XtraEditors.LabelControl drawingNoLabel;
        private DevExpress.XtraEditors.LabelControl spareLabel;
        private DevExpress.XtraEditors.ComboBoxEdit quantityComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit drawingNoComboBox;
        private DevExpress.XtraEditors.TextEdit methodEdit;
        private DevExpress.XtraEditors.TextEdit checkIdEdit;
        private DevExpress.XtraEditors.LabelControl methodLabel;
        private DevExpress.XtraEditors.LabelControl checkCodeLabel;
        private DevExpress.XtraEditors.LabelControl standardLabel;
        private DevExpress.XtraEditors.LabelControl lengthHintLabel;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.TextEdit standardCycleEdit;
        private DevExpress.XtraEditors.TextEdit sortOrderEdit;

        //编辑对象信息
        public NYZFModel.CheckObject checkObject;
    }
}
