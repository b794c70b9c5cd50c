namespace App.Check.Doc
{
    partial class ProductCheckForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCheckForm));
            this.dateZZRQ = new DevExpress.XtraEditors.DateEdit();
            this.labLXR = new DevExpress.XtraEditors.LabelControl();
            this.textGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.textJYQY = new DevExpress.XtraEditors.TextEdit();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labSPMC = new DevExpress.XtraEditors.LabelControl();
            this.labJYDZ = new DevExpress.XtraEditors.LabelControl();
            this.dateGXSJ = new DevExpress.XtraEditors.DateEdit();
            this.dateDocDate = new DevExpress.XtraEditors.DateEdit();
            this.labSCRQ = new DevExpress.XtraEditors.LabelControl();
            this.labTitle = new DevExpress.XtraEditors.LabelControl();
            this.labSPLB = new DevExpress.XtraEditors.LabelControl();
            this.labGG = new DevExpress.XtraEditors.LabelControl();
            this.labCheckDate = new DevExpress.XtraEditors.LabelControl();
            this.textBrand = new DevExpress.XtraEditors.TextEdit();
            this.labJYQY = new DevExpress.XtraEditors.LabelControl();
            this.textJYDZ = new DevExpress.XtraEditors.TextEdit();
            this.cmbSpType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btLoad = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateZZRQ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZZRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJYQY.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateGXSJ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGXSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJYDZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateZZRQ
            // 
            this.dateZZRQ.EditValue = null;
            this.dateZZRQ.Location = new System.Drawing.Point(156, 336);
            this.dateZZRQ.Name = "dateZZRQ";
            this.dateZZRQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateZZRQ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateZZRQ.Properties.DisplayFormat.FormatString = "yyyy-M-d";
            this.dateZZRQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateZZRQ.Properties.EditFormat.FormatString = "yyyy-M-d";
            this.dateZZRQ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateZZRQ.Properties.Mask.EditMask = "yyyy-M-d";
            this.dateZZRQ.Size = new System.Drawing.Size(278, 20);
            this.dateZZRQ.TabIndex = 3;
            // 
            // labLXR
            // 
            this.labLXR.Location = new System.Drawing.Point(97, 312);
            this.labLXR.Name = "labLXR";
            this.labLXR.Size = new System.Drawing.Size(48, 14);
            this.labLXR.TabIndex = 0;
            this.labLXR.Text = "检验单位";
            // 
            // textGoodsName
            // 
            this.textGoodsName.Location = new System.Drawing.Point(156, 282);
            this.textGoodsName.Name = "textGoodsName";
            this.textGoodsName.Size = new System.Drawing.Size(278, 20);
            this.textGoodsName.TabIndex = 1;
            // 
            // textJYQY
            // 
            this.textJYQY.Location = new System.Drawing.Point(156, 227);
            this.textJYQY.Name = "textJYQY";
            this.textJYQY.Properties.ReadOnly = true;
            this.textJYQY.Size = new System.Drawing.Size(278, 20);
            this.textJYQY.TabIndex = 1;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.labSPMC);
            this.scrollPanel.Controls.Add(this.labJYDZ);
            this.scrollPanel.Controls.Add(this.dateGXSJ);
            this.scrollPanel.Controls.Add(this.dateZZRQ);
            this.scrollPanel.Controls.Add(this.dateDocDate);
            this.scrollPanel.Controls.Add(this.labLXR);
            this.scrollPanel.Controls.Add(this.textGoodsName);
            this.scrollPanel.Controls.Add(this.textJYQY);
            this.scrollPanel.Controls.Add(this.labSCRQ);
            this.scrollPanel.Controls.Add(this.labTitle);
            this.scrollPanel.Controls.Add(this.labSPLB);
            this.scrollPanel.Controls.Add(this.labGG);
            this.scrollPanel.Controls.Add(this.labCheckDate);
            this.scrollPanel.Controls.Add(this.textBrand);
            this.scrollPanel.Controls.Add(this.labJYQY);
            this.scrollPanel.Controls.Add(this.textJYDZ);
            this.scrollPanel.Controls.Add(this.cmbSpType);
            this.scrollPanel.Location = new System.Drawing.Point(4, 63);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(819, 533);
            this.scrollPanel.TabIndex = 27;
            // 
            // labSPMC
            // 
            this.labSPMC.Location = new System.Drawing.Point(97, 285);
            this.labSPMC.Name = "labSPMC";
            this.labSPMC.Size = new System.Drawing.Size(48, 14);
            this.labSPMC.TabIndex = 20;
            this.labSPMC.Text = "商品名称";
            // 
            // labJYDZ
            // 
            this.labJYDZ.Location = new System.Drawing.Point(68, 202);
            this.labJYDZ.Name = "labJYDZ";
            this.labJYDZ.Size = new System.Drawing.Size(77, 14);
            this.labJYDZ.TabIndex = 20;
            this.labJYDZ.Text = "经营地址";
            // 
            // dateGXSJ
            // 
            this.dateGXSJ.EditValue = null;
            this.dateGXSJ.Location = new System.Drawing.Point(156, 309);
            this.dateGXSJ.Name = "dateGXSJ";
            this.dateGXSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGXSJ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGXSJ.Properties.DisplayFormat.FormatString = "yyyy-M-d";
            this.dateGXSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateGXSJ.Properties.EditFormat.FormatString = "yyyy-M-d";
            this.dateGXSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateGXSJ.Properties.Mask.EditMask = "yyyy-M-d";
            this.dateGXSJ.Size = new System.Drawing.Size(278, 20);
            this.dateGXSJ.TabIndex = 2;
            // 
            // dateDocDate
            // 
            this.dateDocDate.EditValue = null;
            this.dateDocDate.Location = new System.Drawing.Point(156, 363);
            this.dateDocDate.Name = "dateDocDate";
            this.dateDocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDocDate.Properties.DisplayFormat.FormatString = "yyyy-M-d";
            this.dateDocDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDocDate.Properties.EditFormat.FormatString = "yyyy-M-d";
            this.dateDocDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDocDate.Properties.Mask.EditMask = "yyyy-M-d";
            this.dateDocDate.Size = new System.Drawing.Size(278, 20);
            this.dateDocDate.TabIndex = 4;
            // 
            // labSCRQ
            // 
            this.labSCRQ.Location = new System.Drawing.Point(73, 339);
            this.labSCRQ.Name = "labSCRQ";
            this.labSCRQ.Size = new System.Drawing.Size(72, 14);
            this.labSCRQ.TabIndex = 0;
            this.labSCRQ.Text = "生产日期/批号";
            // 
            // labTitle
            // 
            this.labTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitle.Location = new System.Drawing.Point(310, 15);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(203, 35);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "食品安全抽样单";
            // 
            // labSPLB
            // 
            this.labSPLB.Location = new System.Drawing.Point(121, 393);
            this.labSPLB.Name = "labSPLB";
            this.labSPLB.Size = new System.Drawing.Size(24, 14);
            this.labSPLB.TabIndex = 0;
            this.labSPLB.Text = "商品种类";
            // 
            // labGG
            // 
            this.labGG.Location = new System.Drawing.Point(109, 257);
            this.labGG.Name = "labGG";
            this.labGG.Size = new System.Drawing.Size(36, 14);
            this.labGG.TabIndex = 0;
            this.labGG.Text = "品牌名";
            // 
            // labCheckDate
            // 
            this.labCheckDate.Location = new System.Drawing.Point(97, 366);
            this.labCheckDate.Name = "labCheckDate";
            this.labCheckDate.Size = new System.Drawing.Size(48, 14);
            this.labCheckDate.TabIndex = 0;
            this.labCheckDate.Text = "抽样人员：";
            // 
            // textBrand
            // 
            this.textBrand.Location = new System.Drawing.Point(156, 254);
            this.textBrand.Name = "textBrand";
            this.textBrand.Size = new System.Drawing.Size(278, 20);
            this.textBrand.TabIndex = 0;
            // 
            // labJYQY
            // 
            this.labJYQY.Location = new System.Drawing.Point(109, 230);
            this.labJYQY.Name = "labJYQY";
            this.labJYQY.Size = new System.Drawing.Size(36, 14);
            this.labJYQY.TabIndex = 0;
            this.labJYQY.Text = "经营企业";
            // 
            // textJYDZ
            // 
            this.textJYDZ.Location = new System.Drawing.Point(156, 199);
            this.textJYDZ.Name = "textJYDZ";
            this.textJYDZ.Properties.ReadOnly = true;
            this.textJYDZ.Size = new System.Drawing.Size(278, 20);
            this.textJYDZ.TabIndex = 21;
            // 
            // cmbSpType
            // 
            this.cmbSpType.Location = new System.Drawing.Point(156, 390);
            this.cmbSpType.Name = "cmbSpType";
            this.cmbSpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSpType.Properties.DisplayFormat.FormatString = "yyyy-M-d";
            this.cmbSpType.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbSpType.Properties.EditFormat.FormatString = "yyyy/M/d";
            this.cmbSpType.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbSpType.Properties.Items.AddRange(new object[] {
            "类别一",
            "类别二",
            "类别三"});
            this.cmbSpType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSpType.Size = new System.Drawing.Size(278, 20);
            this.cmbSpType.TabIndex = 5;
            // 
            // btSave
            // 
            this.btSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.Appearance.Options.UseFont = true;
            this.btSave.Location = new System.Drawing.Point(45, 12);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(70, 40);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "保存单号";
            this.btSave.Click += new System.EventHandler(this.SavePForm);
            // 
            // btCancel
            // 
            this.btCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Appearance.Options.UseFont = true;
            this.btCancel.Location = new System.Drawing.Point(201, 12);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(70, 40);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btLoad
            // 
            this.btLoad.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLoad.Appearance.Options.UseFont = true;
            this.btLoad.Location = new System.Drawing.Point(125, 12);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(70, 40);
            this.btLoad.TabIndex = 1;
            this.btLoad.Text = "打印/预览";
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // ProductCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 598);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.btSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductCheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "食品安全抽样单";
            this.Load += new System.EventHandler(this.LoadControl);
            ((System.ComponentModel.ISupportInitialize)(this.dateZZRQ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZZRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJYQY.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            this.scrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateGXSJ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGXSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJYDZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateZZRQ;
        private DevExpress.XtraEditors.LabelControl labLXR;
        private DevExpress.XtraEditors.TextEdit textGoodsName;
        private DevExpress.XtraEditors.TextEdit textJYQY;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.LabelControl labSPMC;
        private DevExpress.XtraEditors.LabelControl labJYDZ;
        private DevExpress.XtraEditors.DateEdit dateGXSJ;
        private DevExpress.XtraEditors.DateEdit dateDocDate;
        private DevExpress.XtraEditors.LabelControl labSCRQ;
        private DevExpress.XtraEditors.LabelControl labTitle;
        private DevExpress.XtraEditors.LabelControl labSPLB;
        private DevExpress.XtraEditors.LabelControl labGG;
        private DevExpress.XtraEditors.LabelControl labCheckDate;
        private DevExpress.XtraEditors.TextEdit textBrand;
        private DevExpress.XtraEditors.LabelControl labJYQY;
        private DevExpress.XtraEditors.TextEdit textJYDZ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSpType;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btLoad;
    }
}
