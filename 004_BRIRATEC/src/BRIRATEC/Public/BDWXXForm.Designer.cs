namespace BRIRATEC.Public
{
    partial class BDWXXForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 资源清理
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
            this.lbl_DWMC = new DevExpress.XtraEditors.LabelControl();
            this.txt_DWMC = new DevExpress.XtraEditors.TextEdit();
            this.lbl_LXR = new DevExpress.XtraEditors.LabelControl();
            this.txt_LXR = new DevExpress.XtraEditors.TextEdit();
            this.lbl_DH = new DevExpress.XtraEditors.LabelControl();
            this.txt_DH = new DevExpress.XtraEditors.TextEdit();
            this.lbl_CZ = new DevExpress.XtraEditors.LabelControl();
            this.txt_CZ = new DevExpress.XtraEditors.TextEdit();
            this.lbl_DZ = new DevExpress.XtraEditors.LabelControl();
            this.txt_DZ = new DevExpress.XtraEditors.TextEdit();
            this.lbl_YB = new DevExpress.XtraEditors.LabelControl();
            this.txt_YB = new DevExpress.XtraEditors.TextEdit();
            this.lbl_EMAIL = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.lbl_XZQHJC = new DevExpress.XtraEditors.LabelControl();
            this.txt_XZQHJC = new DevExpress.XtraEditors.TextEdit();
            this.lbl_CFJGJC = new DevExpress.XtraEditors.LabelControl();
            this.txt_CFJGJC = new DevExpress.XtraEditors.TextEdit();
            this.lbl_QZ1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QZ1 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_QZ2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QZ2 = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DWMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XZQHJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CFJGJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QZ2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_DWMC
            // 
            this.lbl_DWMC.Location = new System.Drawing.Point(12, 18);
            this.lbl_DWMC.Name = "lbl_DWMC";
            this.lbl_DWMC.Size = new System.Drawing.Size(84, 14);
            this.lbl_DWMC.TabIndex = 0;
            this.lbl_DWMC.Text = "单位名称:";
            // 
            // txt_DWMC
            // 
            this.txt_DWMC.Location = new System.Drawing.Point(100, 15);
            this.txt_DWMC.Name = "txt_DWMC";
            this.txt_DWMC.Size = new System.Drawing.Size(180, 20);
            this.txt_DWMC.TabIndex = 1;
            // 
            // lbl_LXR
            // 
            this.lbl_LXR.Location = new System.Drawing.Point(312, 18);
            this.lbl_LXR.Name = "lbl_LXR";
            this.lbl_LXR.Size = new System.Drawing.Size(84, 14);
            this.lbl_LXR.TabIndex = 2;
            this.lbl_LXR.Text = "联系人:";
            // 
            // txt_LXR
            // 
            this.txt_LXR.Location = new System.Drawing.Point(400, 15);
            this.txt_LXR.Name = "txt_LXR";
            this.txt_LXR.Size = new System.Drawing.Size(180, 20);
            this.txt_LXR.TabIndex = 3;
            // 
            // lbl_DH
            // 
            this.lbl_DH.Location = new System.Drawing.Point(12, 50);
            this.lbl_DH.Name = "lbl_DH";
            this.lbl_DH.Size = new System.Drawing.Size(84, 14);
            this.lbl_DH.TabIndex = 4;
            this.lbl_DH.Text = "电话:";
            // 
            // txt_DH
            // 
            this.txt_DH.Location = new System.Drawing.Point(100, 47);
            this.txt_DH.Name = "txt_DH";
            this.txt_DH.Size = new System.Drawing.Size(180, 20);
            this.txt_DH.TabIndex = 5;
            // 
            // lbl_CZ
            // 
            this.lbl_CZ.Location = new System.Drawing.Point(312, 50);
            this.lbl_CZ.Name = "lbl_CZ";
            this.lbl_CZ.Size = new System.Drawing.Size(84, 14);
            this.lbl_CZ.TabIndex = 6;
            this.lbl_CZ.Text = "传真:";
            // 
            // txt_CZ
            // 
            this.txt_CZ.Location = new System.Drawing.Point(400, 47);
            this.txt_CZ.Name = "txt_CZ";
            this.txt_CZ.Size = new System.Drawing.Size(180, 20);
            this.txt_CZ.TabIndex = 7;
            // 
            // lbl_DZ
            // 
            this.lbl_DZ.Location = new System.Drawing.Point(12, 82);
            this.lbl_DZ.Name = "lbl_DZ";
            this.lbl_DZ.Size = new System.Drawing.Size(84, 14);
            this.lbl_DZ.TabIndex = 8;
            this.lbl_DZ.Text = "地址:";
            // 
            // txt_DZ
            // 
            this.txt_DZ.Location = new System.Drawing.Point(100, 79);
            this.txt_DZ.Name = "txt_DZ";
            this.txt_DZ.Size = new System.Drawing.Size(180, 20);
            this.txt_DZ.TabIndex = 9;
            // 
            // lbl_YB
            // 
            this.lbl_YB.Location = new System.Drawing.Point(312, 82);
            this.lbl_YB.Name = "lbl_YB";
            this.lbl_YB.Size = new System.Drawing.Size(84, 14);
            this.lbl_YB.TabIndex = 10;
            this.lbl_YB.Text = "邮编:";
            // 
            // txt_YB
            // 
            this.txt_YB.Location = new System.Drawing.Point(400, 79);
            this.txt_YB.Name = "txt_YB";
            this.txt_YB.Size = new System.Drawing.Size(180, 20);
            this.txt_YB.TabIndex = 11;
            // 
            // lbl_EMAIL
            // 
            this.lbl_EMAIL.Location = new System.Drawing.Point(12, 114);
            this.lbl_EMAIL.Name = "lbl_EMAIL";
            this.lbl_EMAIL.Size = new System.Drawing.Size(84, 14);
            this.lbl_EMAIL.TabIndex = 12;
            this.lbl_EMAIL.Text = "电子邮件:";
            // 
            // txt_EMAIL
            // 
            this.txt_EMAIL.Location = new System.Drawing.Point(100, 111);
            this.txt_EMAIL.Name = "txt_EMAIL";
            this.txt_EMAIL.Size = new System.Drawing.Size(180, 20);
            this.txt_EMAIL.TabIndex = 13;
            // 
            // lbl_XZQHJC
            // 
            this.lbl_XZQHJC.Location = new System.Drawing.Point(312, 114);
            this.lbl_XZQHJC.Name = "lbl_XZQHJC";
            this.lbl_XZQHJC.Size = new System.Drawing.Size(84, 14);
            this.lbl_XZQHJC.TabIndex = 14;
            this.lbl_XZQHJC.Text = "行政区划简称:";
            // 
            // txt_XZQHJC
            // 
            this.txt_XZQHJC.Location = new System.Drawing.Point(400, 111);
            this.txt_XZQHJC.Name = "txt_XZQHJC";
            this.txt_XZQHJC.Size = new System.Drawing.Size(180, 20);
            this.txt_XZQHJC.TabIndex = 15;
            // 
            // lbl_CFJGJC
            // 
            this.lbl_CFJGJC.Location = new System.Drawing.Point(12, 146);
            this.lbl_CFJGJC.Name = "lbl_CFJGJC";
            this.lbl_CFJGJC.Size = new System.Drawing.Size(84, 14);
            this.lbl_CFJGJC.TabIndex = 16;
            this.lbl_CFJGJC.Text = "处罚机关简称:";
            // 
            // txt_CFJGJC
            // 
            this.txt_CFJGJC.Location = new System.Drawing.Point(100, 143);
            this.txt_CFJGJC.Name = "txt_CFJGJC";
            this.txt_CFJGJC.Size = new System.Drawing.Size(180, 20);
            this.txt_CFJGJC.TabIndex = 17;
            // 
            // lbl_QZ1
            // 
            this.lbl_QZ1.Location = new System.Drawing.Point(312, 146);
            this.lbl_QZ1.Name = "lbl_QZ1";
            this.lbl_QZ1.Size = new System.Drawing.Size(84, 14);
            this.lbl_QZ1.TabIndex = 18;
            this.lbl_QZ1.Text = "签章1:";
            // 
            // txt_QZ1
            // 
            this.txt_QZ1.Location = new System.Drawing.Point(400, 143);
            this.txt_QZ1.Name = "txt_QZ1";
            this.txt_QZ1.Size = new System.Drawing.Size(180, 20);
            this.txt_QZ1.TabIndex = 19;
            // 
            // lbl_QZ2
            // 
            this.lbl_QZ2.Location = new System.Drawing.Point(12, 178);
            this.lbl_QZ2.Name = "lbl_QZ2";
            this.lbl_QZ2.Size = new System.Drawing.Size(84, 14);
            this.lbl_QZ2.TabIndex = 20;
            this.lbl_QZ2.Text = "签章2:";
            // 
            // txt_QZ2
            // 
            this.txt_QZ2.Location = new System.Drawing.Point(100, 175);
            this.txt_QZ2.Name = "txt_QZ2";
            this.txt_QZ2.Size = new System.Drawing.Size(180, 20);
            this.txt_QZ2.TabIndex = 21;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(405, 217);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 22;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(490, 217);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 23;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // BDWXXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 255);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.txt_DWMC);
            this.Controls.Add(this.lbl_DWMC);
            this.Controls.Add(this.txt_LXR);
            this.Controls.Add(this.lbl_LXR);
            this.Controls.Add(this.txt_DH);
            this.Controls.Add(this.lbl_DH);
            this.Controls.Add(this.txt_CZ);
            this.Controls.Add(this.lbl_CZ);
            this.Controls.Add(this.txt_DZ);
            this.Controls.Add(this.lbl_DZ);
            this.Controls.Add(this.txt_YB);
            this.Controls.Add(this.lbl_YB);
            this.Controls.Add(this.txt_EMAIL);
            this.Controls.Add(this.lbl_EMAIL);
            this.Controls.Add(this.txt_XZQHJC);
            this.Controls.Add(this.lbl_XZQHJC);
            this.Controls.Add(this.txt_CFJGJC);
            this.Controls.Add(this.lbl_CFJGJC);
            this.Controls.Add(this.txt_QZ1);
            this.Controls.Add(this.lbl_QZ1);
            this.Controls.Add(this.txt_QZ2);
            this.Controls.Add(this.lbl_QZ2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BDWXXForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单位信息";
            this.Load += new System.EventHandler(this.BDWXXForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DWMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XZQHJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CFJGJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QZ2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_DWMC;
        private DevExpress.XtraEditors.TextEdit txt_DWMC;
        private DevExpress.XtraEditors.LabelControl lbl_LXR;
        private DevExpress.XtraEditors.TextEdit txt_LXR;
        private DevExpress.XtraEditors.LabelControl lbl_DH;
        private DevExpress.XtraEditors.TextEdit txt_DH;
        private DevExpress.XtraEditors.LabelControl lbl_CZ;
        private DevExpress.XtraEditors.TextEdit txt_CZ;
        private DevExpress.XtraEditors.LabelControl lbl_DZ;
        private DevExpress.XtraEditors.TextEdit txt_DZ;
        private DevExpress.XtraEditors.LabelControl lbl_YB;
        private DevExpress.XtraEditors.TextEdit txt_YB;
        private DevExpress.XtraEditors.LabelControl lbl_EMAIL;
        private DevExpress.XtraEditors.TextEdit txt_EMAIL;
        private DevExpress.XtraEditors.LabelControl lbl_XZQHJC;
        private DevExpress.XtraEditors.TextEdit txt_XZQHJC;
        private DevExpress.XtraEditors.LabelControl lbl_CFJGJC;
        private DevExpress.XtraEditors.TextEdit txt_CFJGJC;
        private DevExpress.XtraEditors.LabelControl lbl_QZ1;
        private DevExpress.XtraEditors.TextEdit txt_QZ1;
        private DevExpress.XtraEditors.LabelControl lbl_QZ2;
        private DevExpress.XtraEditors.TextEdit txt_QZ2;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
