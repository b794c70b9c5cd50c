namespace App.Check.Doc
{
    public partial class CheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDocForm));
            this.TextEdit01 = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.TextEdit02 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit03 = new DevExpress.XtraEditors.TextEdit();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.basicGroup = new DevExpress.XtraEditors.GroupControl();
            this.TextEdit04 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit05 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit06 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit07 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit08 = new DevExpress.XtraEditors.TextEdit();
            this.docNumberLabel = new DevExpress.XtraEditors.LabelControl();
            this.detailLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit09 = new DevExpress.XtraEditors.TextEdit();
            this.specLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.specLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.specLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.specLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.specLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.ChoiceBox03 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox02 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox08 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.detailGroup = new DevExpress.XtraEditors.GroupControl();
            this.typeLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.detailLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel7 = new DevExpress.XtraEditors.LabelControl();
            this.detailLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel8 = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel9 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.ChoiceBox01 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox04 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox09 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox05 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox06 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChoiceBox07 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckbBoxReportType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.NoteMemo = new DevExpress.XtraEditors.MemoExEdit();
            this.ChoiceBox10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reviewGroup = new DevExpress.XtraEditors.GroupControl();
            this.reviewLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.reviewLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.reviewLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.reviewLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.reviewLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.reviewLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.printLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.printLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.TextEdit16 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit03.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).BeginInit();
            this.basicGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).BeginInit();
            this.detailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBoxReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewGroup)).BeginInit();
            this.reviewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit16.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TextEdit01
            // 
            this.TextEdit01.Location = new System.Drawing.Point(114, 118);
            this.TextEdit01.Name = "TextEdit01";
            this.TextEdit01.Size = new System.Drawing.Size(225, 20);
            this.TextEdit01.TabIndex = 6;
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Location = new System.Drawing.Point(193, 24);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "";
            this.saveButton.Click += new System.EventHandler(this.LoadForm);
            // 
            // TextEdit02
            // 
            this.TextEdit02.Location = new System.Drawing.Point(114, 59);
            this.TextEdit02.Name = "TextEdit02";
            this.TextEdit02.Size = new System.Drawing.Size(225, 20);
            this.TextEdit02.TabIndex = 2;
            // 
            // TextEdit03
            // 
            this.TextEdit03.Location = new System.Drawing.Point(114, 34);
            this.TextEdit03.Name = "TextEdit03";
            this.TextEdit03.Size = new System.Drawing.Size(225, 20);
            this.TextEdit03.TabIndex = 0;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.basicGroup);
            this.scrollPanel.Controls.Add(this.detailGroup);
            this.scrollPanel.Controls.Add(this.reviewGroup);
            this.scrollPanel.Location = new System.Drawing.Point(0, 155);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(937, 484);
            this.scrollPanel.TabIndex = 18;
            // 
            // basicGroup
            // 
            this.basicGroup.Controls.Add(this.TextEdit01);
            this.basicGroup.Controls.Add(this.TextEdit04);
            this.basicGroup.Controls.Add(this.TextEdit05);
            this.basicGroup.Controls.Add(this.TextEdit06);
            this.basicGroup.Controls.Add(this.TextEdit15);
            this.basicGroup.Controls.Add(this.TextEdit07);
            this.basicGroup.Controls.Add(this.TextEdit08);
            this.basicGroup.Controls.Add(this.docNumberLabel);
            this.basicGroup.Controls.Add(this.detailLabel3);
            this.basicGroup.Controls.Add(this.nameLabel);
            this.basicGroup.Controls.Add(this.typeLabel3);
            this.basicGroup.Controls.Add(this.codeLabel);
            this.basicGroup.Controls.Add(this.TextEdit09);
            this.basicGroup.Controls.Add(this.specLabel1);
            this.basicGroup.Controls.Add(this.specLabel2);
            this.basicGroup.Controls.Add(this.specLabel5);
            this.basicGroup.Controls.Add(this.specLabel3);
            this.basicGroup.Controls.Add(this.specLabel4);
            this.basicGroup.Controls.Add(this.ChoiceBox03);
            this.basicGroup.Controls.Add(this.ChoiceBox02);
            this.basicGroup.Controls.Add(this.ChoiceBox08);
            this.basicGroup.Location = new System.Drawing.Point(12, 0);
            this.basicGroup.Name = "basicGroup";
            this.basicGroup.Size = new System.Drawing.Size(744, 186);
            this.basicGroup.TabIndex = 12;
            this.basicGroup.Text = "";
            // 
            // TextEdit04
            // 
            this.TextEdit04.Location = new System.Drawing.Point(465, 59);
            this.TextEdit04.Name = "TextEdit04";
            this.TextEdit04.Size = new System.Drawing.Size(225, 20);
            this.TextEdit04.TabIndex = 3;
            // 
            // TextEdit05
            // 
            this.TextEdit05.Location = new System.Drawing.Point(465, 114);
            this.TextEdit05.Name = "TextEdit05";
            this.TextEdit05.Size = new System.Drawing.Size(225, 20);
            this.TextEdit05.TabIndex = 7;
            // 
            // TextEdit06
            // 
            this.TextEdit06.Location = new System.Drawing.Point(465, 87);
            this.TextEdit06.Name = "TextEdit06";
            this.TextEdit06.Size = new System.Drawing.Size(225, 20);
            this.TextEdit06.TabIndex = 5;
            // 
            // TextEdit15
            // 
            this.TextEdit15.Location = new System.Drawing.Point(115, 59);
            this.TextEdit15.Name = "TextEdit15";
            this.TextEdit15.Size = new System.Drawing.Size(224, 20);
            this.TextEdit15.TabIndex = 2;
            // 
            // TextEdit07
            // 
            this.TextEdit07.Location = new System.Drawing.Point(114, 90);
            this.TextEdit07.Name = "TextEdit07";
            this.TextEdit07.Size = new System.Drawing.Size(225, 20);
            this.TextEdit07.TabIndex = 4;
            // 
            // TextEdit08
            // 
            this.TextEdit08.Location = new System.Drawing.Point(114, 31);
            this.TextEdit08.Name = "TextEdit08";
            this.TextEdit08.Size = new System.Drawing.Size(225, 20);
            this.TextEdit08.TabIndex = 0;
            // 
            // docNumberLabel
            // 
            this.docNumberLabel.Location = new System.Drawing.Point(412, 145);
            this.docNumberLabel.Name = "docNumberLabel";
            this.docNumberLabel.Size = new System.Drawing.Size(48, 14);
            this.docNumberLabel.TabIndex = 5;
            this.docNumberLabel.Text = "";
            // 
            // detailLabel3
            // 
            this.detailLabel3.Location = new System.Drawing.Point(58, 148);
            this.detailLabel3.Name = "detailLabel3";
            this.detailLabel3.Size = new System.Drawing.Size(48, 14);
            this.detailLabel3.TabIndex = 0;
            this.detailLabel3.Text = "单价(元)：";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(61, 121);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(48, 14);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "";
            // 
            // typeLabel3
            // 
            this.typeLabel3.Location = new System.Drawing.Point(25, 62);
            this.typeLabel3.Name = "typeLabel3";
            this.typeLabel3.Size = new System.Drawing.Size(84, 14);
            this.typeLabel3.TabIndex = 1;
            this.typeLabel3.Text = "土地证(不动产) ：";
            // 
            // codeLabel
            // 
            this.codeLabel.Location = new System.Drawing.Point(61, 90);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(48, 14);
            this.codeLabel.TabIndex = 1;
            this.codeLabel.Text = "";
            // 
            // TextEdit09
            // 
            this.TextEdit09.Location = new System.Drawing.Point(115, 145);
            this.TextEdit09.Name = "TextEdit09";
            this.TextEdit09.Size = new System.Drawing.Size(225, 20);
            this.TextEdit09.TabIndex = 8;
            // 
            // specLabel1
            // 
            this.specLabel1.Location = new System.Drawing.Point(61, 34);
            this.specLabel1.Name = "specLabel1";
            this.specLabel1.Size = new System.Drawing.Size(48, 14);
            this.specLabel1.TabIndex = 0;
            this.specLabel1.Text = "地类名：";
            // 
            // specLabel2
            // 
            this.specLabel2.Location = new System.Drawing.Point(426, 117);
            this.specLabel2.Name = "specLabel2";
            this.specLabel2.Size = new System.Drawing.Size(32, 14);
            this.specLabel2.TabIndex = 0;
            this.specLabel2.Text = "";
            // 
            // specLabel5
            // 
            this.specLabel5.Location = new System.Drawing.Point(408, 34);
            this.specLabel5.Name = "specLabel5";
            this.specLabel5.Size = new System.Drawing.Size(48, 14);
            this.specLabel5.TabIndex = 7;
            this.specLabel5.Text = "补征方式：";
            // 
            // specLabel3
            // 
            this.specLabel3.Location = new System.Drawing.Point(379, 90);
            this.specLabel3.Name = "specLabel3";
            this.specLabel3.Size = new System.Drawing.Size(77, 14);
            this.specLabel3.TabIndex = 2;
            this.specLabel3.Text = "";
            // 
            // specLabel4
            // 
            this.specLabel4.Location = new System.Drawing.Point(408, 62);
            this.specLabel4.Name = "specLabel4";
            this.specLabel4.Size = new System.Drawing.Size(48, 14);
            this.specLabel4.TabIndex = 7;
            this.specLabel4.Text = "";
            // 
            // ChoiceBox03
            // 
            this.ChoiceBox03.Location = new System.Drawing.Point(609, 142);
            this.ChoiceBox03.Name = "ChoiceBox03";
            this.ChoiceBox03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox03.Properties.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "", ""});
            this.ChoiceBox03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ChoiceBox03.Size = new System.Drawing.Size(81, 20);
            this.ChoiceBox03.TabIndex = 10;
            // 
            // ChoiceBox02
            // 
            this.ChoiceBox02.EditValue = "";
            this.ChoiceBox02.Location = new System.Drawing.Point(465, 31);
            this.ChoiceBox02.Name = "ChoiceBox02";
            this.ChoiceBox02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox02.Properties.Items.AddRange(new object[] {
            "", ""});
            this.ChoiceBox02.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ChoiceBox02.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox02.TabIndex = 1;
            // 
            // ChoiceBox08
            // 
            this.ChoiceBox08.Location = new System.Drawing.Point(465, 142);
            this.ChoiceBox08.Name = "ChoiceBox08";
            this.ChoiceBox08.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox08.Properties.Items.AddRange(new object[] {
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
            this.ChoiceBox08.Size = new System.Drawing.Size(141, 20);
            this.ChoiceBox08.TabIndex = 9;
            // 
            // detailGroup
            // 
            this.detailGroup.Controls.Add(this.typeLabel2);
            this.detailGroup.Controls.Add(this.detailLabel1);
            this.detailGroup.Controls.Add(this.printLabel5);
            this.detailGroup.Controls.Add(this.printLabel6);
            this.detailGroup.Controls.Add(this.printLabel7);
            this.detailGroup.Controls.Add(this.detailLabel2);
            this.detailGroup.Controls.Add(this.printLabel8);
            this.detailGroup.Controls.Add(this.typeLabel1);
            this.detailGroup.Controls.Add(this.printLabel3);
            this.detailGroup.Controls.Add(this.printLabel9);
            this.detailGroup.Controls.Add(this.TextEdit14);
            this.detailGroup.Controls.Add(this.ChoiceBox01);
            this.detailGroup.Controls.Add(this.ChoiceBox04);
            this.detailGroup.Controls.Add(this.ChoiceBox09);
            this.detailGroup.Controls.Add(this.ChoiceBox05);
            this.detailGroup.Controls.Add(this.ChoiceBox06);
            this.detailGroup.Controls.Add(this.ChoiceBox07);
            this.detailGroup.Controls.Add(this.ckbBoxReportType);
            this.detailGroup.Controls.Add(this.NoteMemo);
            this.detailGroup.Controls.Add(this.ChoiceBox10);
            this.detailGroup.Location = new System.Drawing.Point(12, 321);
            this.detailGroup.Name = "detailGroup";
            this.detailGroup.Size = new System.Drawing.Size(744, 184);
            this.detailGroup.TabIndex = 11;
            this.detailGroup.Text = "";
            // 
            // typeLabel2
            // 
            this.typeLabel2.Location = new System.Drawing.Point(425, 144);
            this.typeLabel2.Name = "typeLabel2";
            this.typeLabel2.Size = new System.Drawing.Size(24, 14);
            this.typeLabel2.TabIndex = 13;
            this.typeLabel2.Text = "";
            // 
            // detailLabel1
            // 
            this.detailLabel1.Location = new System.Drawing.Point(58, 119);
            this.detailLabel1.Name = "detailLabel1";
            this.detailLabel1.Size = new System.Drawing.Size(48, 14);
            this.detailLabel1.TabIndex = 2;
            this.detailLabel1.Text = "";
            // 
            // printLabel5
            // 
            this.printLabel5.Location = new System.Drawing.Point(408, 34);
            this.printLabel5.Name = "printLabel5";
            this.printLabel5.Size = new System.Drawing.Size(48, 14);
            this.printLabel5.TabIndex = 1;
            this.printLabel5.Text = "";
            // 
            // printLabel6
            // 
            this.printLabel6.Location = new System.Drawing.Point(408, 90);
            this.printLabel6.Name = "printLabel6";
            this.printLabel6.Size = new System.Drawing.Size(48, 14);
            this.printLabel6.TabIndex = 1;
            this.printLabel6.Text = "";
            // 
            // printLabel7
            // 
            this.printLabel7.Location = new System.Drawing.Point(385, 61);
            this.printLabel7.Name = "printLabel7";
            this.printLabel7.Size = new System.Drawing.Size(72, 14);
            this.printLabel7.TabIndex = 1;
            this.printLabel7.Text = "";
            // 
            // detailLabel2
            // 
            this.detailLabel2.Location = new System.Drawing.Point(57, 34);
            this.detailLabel2.Name = "detailLabel2";
            this.detailLabel2.Size = new System.Drawing.Size(48, 14);
            this.detailLabel2.TabIndex = 1;
            this.detailLabel2.Text = "";
            // 
            // printLabel8
            // 
            this.printLabel8.Location = new System.Drawing.Point(58, 148);
            this.printLabel8.Name = "printLabel8";
            this.printLabel8.Size = new System.Drawing.Size(48, 14);
            this.printLabel8.TabIndex = 0;
            this.printLabel8.Text = "";
            // 
            // typeLabel1
            // 
            this.typeLabel1.Location = new System.Drawing.Point(408, 117);
            this.typeLabel1.Name = "typeLabel1";
            this.typeLabel1.Size = new System.Drawing.Size(48, 14);
            this.typeLabel1.TabIndex = 7;
            this.typeLabel1.Text = "";
            // 
            // printLabel3
            // 
            this.printLabel3.Location = new System.Drawing.Point(57, 62);
            this.printLabel3.Name = "printLabel3";
            this.printLabel3.Size = new System.Drawing.Size(48, 14);
            this.printLabel3.TabIndex = 7;
            this.printLabel3.Text = "";
            // 
            // printLabel9
            // 
            this.printLabel9.Location = new System.Drawing.Point(57, 90);
            this.printLabel9.Name = "printLabel9";
            this.printLabel9.Size = new System.Drawing.Size(48, 14);
            this.printLabel9.TabIndex = 0;
            this.printLabel9.Text = "";
            // 
            // TextEdit14
            // 
            this.TextEdit14.Location = new System.Drawing.Point(115, 145);
            this.TextEdit14.Name = "TextEdit14";
            this.TextEdit14.Size = new System.Drawing.Size(225, 20);
            this.TextEdit14.TabIndex = 9;
            // 
            // ChoiceBox01
            // 
            this.ChoiceBox01.EditValue = "";
            this.ChoiceBox01.Location = new System.Drawing.Point(465, 60);
            this.ChoiceBox01.Name = "ChoiceBox01";
            this.ChoiceBox01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox01.Properties.Items.AddRange(new object[] {
            "", ""});
            this.ChoiceBox01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ChoiceBox01.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox01.TabIndex = 3;
            // 
            // ChoiceBox04
            // 
            this.ChoiceBox04.EditValue = "";
            this.ChoiceBox04.Location = new System.Drawing.Point(114, 31);
            this.ChoiceBox04.Name = "ChoiceBox04";
            this.ChoiceBox04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox04.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.ChoiceBox04.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ChoiceBox04.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox04.TabIndex = 0;
            // 
            // ChoiceBox09
            // 
            this.ChoiceBox09.EditValue = "";
            this.ChoiceBox09.Location = new System.Drawing.Point(114, 60);
            this.ChoiceBox09.Name = "ChoiceBox09";
            this.ChoiceBox09.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox09.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.ChoiceBox09.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox09.TabIndex = 2;
            // 
            // ChoiceBox05
            // 
            this.ChoiceBox05.EditValue = "";
            this.ChoiceBox05.Location = new System.Drawing.Point(114, 87);
            this.ChoiceBox05.Name = "ChoiceBox05";
            this.ChoiceBox05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox05.Properties.Items.AddRange(new object[] {
            "", ""});
            this.ChoiceBox05.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox05.TabIndex = 4;
            // 
            // ChoiceBox06
            // 
            this.ChoiceBox06.EditValue = "";
            this.ChoiceBox06.Location = new System.Drawing.Point(465, 87);
            this.ChoiceBox06.Name = "ChoiceBox06";
            this.ChoiceBox06.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox06.Properties.Items.AddRange(new object[] {
            "", "", ""});
            this.ChoiceBox06.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox06.TabIndex = 5;
            // 
            // ChoiceBox07
            // 
            this.ChoiceBox07.EditValue = "";
            this.ChoiceBox07.Location = new System.Drawing.Point(465, 33);
            this.ChoiceBox07.Name = "ChoiceBox07";
            this.ChoiceBox07.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox07.Properties.Items.AddRange(new object[] {
            "", ""});
            this.ChoiceBox07.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox07.TabIndex = 1;
            // 
            // CheckedChoiceBox
            // 
            this.ckbBoxReportType.EditValue = "";
            this.ckbBoxReportType.Location = new System.Drawing.Point(114, 118);
            this.ckbBoxReportType.Name = "CheckedChoiceBox";
            this.ckbBoxReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ckbBoxReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ckbBoxReportType.Size = new System.Drawing.Size(225, 20);
            this.ckbBoxReportType.TabIndex = 6;
            // 
            // NoteMemo
            // 
            this.NoteMemo.Location = new System.Drawing.Point(465, 141);
            this.NoteMemo.Name = "NoteMemo";
            this.NoteMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NoteMemo.Size = new System.Drawing.Size(225, 20);
            this.NoteMemo.TabIndex = 10;
            // 
            // ChoiceBox10
            // 
            this.ChoiceBox10.Location = new System.Drawing.Point(465, 114);
            this.ChoiceBox10.Name = "ChoiceBox10";
            this.ChoiceBox10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChoiceBox10.Properties.Items.AddRange(new object[] {
            "", "", "", "", ""});
            this.ChoiceBox10.Size = new System.Drawing.Size(225, 20);
            this.ChoiceBox10.TabIndex = 7;
            // 
            // reviewGroup
            // 
            this.reviewGroup.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.reviewGroup.AppearanceCaption.Options.UseForeColor = true;
            this.reviewGroup.Controls.Add(this.reviewLabel1);
            this.reviewGroup.Controls.Add(this.reviewLabel2);
            this.reviewGroup.Controls.Add(this.reviewLabel3);
            this.reviewGroup.Controls.Add(this.TextEdit10);
            this.reviewGroup.Controls.Add(this.TextEdit11);
            this.reviewGroup.Controls.Add(this.reviewLabel4);
            this.reviewGroup.Controls.Add(this.reviewLabel5);
            this.reviewGroup.Controls.Add(this.reviewLabel6);
            this.reviewGroup.Controls.Add(this.TextEdit12);
            this.reviewGroup.Controls.Add(this.TextEdit13);
            this.reviewGroup.Controls.Add(this.TextEdit02);
            this.reviewGroup.Controls.Add(this.TextEdit03);
            this.reviewGroup.Location = new System.Drawing.Point(12, 192);
            this.reviewGroup.Name = "reviewGroup";
            this.reviewGroup.Size = new System.Drawing.Size(744, 123);
            this.reviewGroup.TabIndex = 11;
            this.reviewGroup.Text = "";
            // 
            // reviewLabel1
            // 
            this.reviewLabel1.Location = new System.Drawing.Point(399, 63);
            this.reviewLabel1.Name = "reviewLabel1";
            this.reviewLabel1.Size = new System.Drawing.Size(57, 14);
            this.reviewLabel1.TabIndex = 2;
            this.reviewLabel1.Text = "";
            // 
            // reviewLabel2
            // 
            this.reviewLabel2.Location = new System.Drawing.Point(71, 89);
            this.reviewLabel2.Name = "reviewLabel2";
            this.reviewLabel2.Size = new System.Drawing.Size(36, 14);
            this.reviewLabel2.TabIndex = 2;
            this.reviewLabel2.Text = "";
            // 
            // reviewLabel3
            // 
            this.reviewLabel3.Location = new System.Drawing.Point(408, 37);
            this.reviewLabel3.Name = "reviewLabel3";
            this.reviewLabel3.Size = new System.Drawing.Size(48, 14);
            this.reviewLabel3.TabIndex = 1;
            this.reviewLabel3.Text = "";
            // 
            // TextEdit10
            // 
            this.TextEdit10.Location = new System.Drawing.Point(465, 59);
            this.TextEdit10.Name = "TextEdit10";
            this.TextEdit10.Size = new System.Drawing.Size(225, 20);
            this.TextEdit10.TabIndex = 3;
            // 
            // TextEdit11
            // 
            this.TextEdit11.Location = new System.Drawing.Point(114, 86);
            this.TextEdit11.Name = "TextEdit11";
            this.TextEdit11.Size = new System.Drawing.Size(225, 20);
            this.TextEdit11.TabIndex = 4;
            // 
            // reviewLabel4
            // 
            this.reviewLabel4.Location = new System.Drawing.Point(424, 89);
            this.reviewLabel4.Name = "reviewLabel4";
            this.reviewLabel4.Size = new System.Drawing.Size(32, 14);
            this.reviewLabel4.TabIndex = 0;
            this.reviewLabel4.Text = "";
            // 
            // reviewLabel5
            // 
            this.reviewLabel5.Location = new System.Drawing.Point(75, 62);
            this.reviewLabel5.Name = "reviewLabel5";
            this.reviewLabel5.Size = new System.Drawing.Size(32, 14);
            this.reviewLabel5.TabIndex = 1;
            this.reviewLabel5.Text = "";
            // 
            // reviewLabel6
            // 
            this.reviewLabel6.Location = new System.Drawing.Point(75, 37);
            this.reviewLabel6.Name = "reviewLabel6";
            this.reviewLabel6.Size = new System.Drawing.Size(32, 14);
            this.reviewLabel6.TabIndex = 0;
            this.reviewLabel6.Text = "";
            // 
            // TextEdit12
            // 
            this.TextEdit12.Location = new System.Drawing.Point(465, 34);
            this.TextEdit12.Name = "TextEdit12";
            this.TextEdit12.Size = new System.Drawing.Size(225, 20);
            this.TextEdit12.TabIndex = 1;
            // 
            // TextEdit13
            // 
            this.TextEdit13.Location = new System.Drawing.Point(465, 86);
            this.TextEdit13.Name = "TextEdit13";
            this.TextEdit13.Size = new System.Drawing.Size(225, 20);
            this.TextEdit13.TabIndex = 5;
            // 
            // printButton
            // 
            this.printButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.Appearance.Options.UseFont = true;
            this.printButton.Location = new System.Drawing.Point(41, 24);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(70, 40);
            this.printButton.TabIndex = 0;
            this.printButton.Text = "";
            this.printButton.Click += new System.EventHandler(this.SaveDocument);
            // 
            // printLabel1
            // 
            this.printLabel1.Location = new System.Drawing.Point(494, 130);
            this.printLabel1.Name = "printLabel1";
            this.printLabel1.Size = new System.Drawing.Size(60, 14);
            this.printLabel1.TabIndex = 17;
            this.printLabel1.Text = "";
            // 
            // printLabel2
            // 
            this.printLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.printLabel2.Appearance.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printLabel2.Location = new System.Drawing.Point(220, 79);
            this.printLabel2.Name = "printLabel2";
            this.printLabel2.Size = new System.Drawing.Size(261, 35);
            this.printLabel2.TabIndex = 16;
            this.printLabel2.Text = "";
            // 
            // clearButton
            // 
            this.clearButton.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearButton.Appearance.Options.UseFont = true;
            this.clearButton.Location = new System.Drawing.Point(117, 24);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(70, 40);
            this.clearButton.TabIndex = 1;
            this.clearButton.Text = "";
            this.clearButton.Click += new System.EventHandler(this.ValidateDocument);
            // 
            // TextEdit16
            // 
            this.TextEdit16.Location = new System.Drawing.Point(560, 127);
            this.TextEdit16.Name = "TextEdit16";
            this.TextEdit16.Size = new System.Drawing.Size(185, 20);
            this.TextEdit16.TabIndex = 4;
            // 
            // CheckDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 639);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.TextEdit16);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.printLabel1);
            this.Controls.Add(this.printLabel2);
            this.Controls.Add(this.clearButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CheckDocForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "国有建设用地使用权调查确认表";
            this.Load += new System.EventHandler(this.PopulateFields);
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit03.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).EndInit();
            this.basicGroup.ResumeLayout(false);
            this.basicGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).EndInit();
            this.detailGroup.ResumeLayout(false);
            this.detailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbBoxReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChoiceBox10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewGroup)).EndInit();
            this.reviewGroup.ResumeLayout(false);
            this.reviewGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit16.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
