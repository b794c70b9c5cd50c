namespace App.Check.Doc
{
    partial class CheckDocForm2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lb_fxrq;

        private DevExpress.XtraEditors.LabelControl label4;

        private DevExpress.XtraEditors.LabelControl label3;

        private DevExpress.XtraEditors.LabelControl lb_jybh;

        private DevExpress.XtraEditors.LabelControl lb_fxdw;

        private System.Windows.Forms.TextBox txt_scqymc;

        private System.Windows.Forms.TextBox txt_qymc;

        private System.Windows.Forms.TextBox txt_dbfxdw;

        private System.Windows.Forms.TextBox txt_dbrq;

        private System.Windows.Forms.TextBox txt_jybh;

        private DevExpress.XtraEditors.SimpleButton btn_close;

        private DevExpress.XtraEditors.SimpleButton bnt_PrintPreview;

        private DevExpress.XtraEditors.SimpleButton btn_Print;

        private DevExpress.XtraEditors.SimpleButton btn_TD;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDocForm2));
            this.lb_jybh = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.lb_fxdw = new DevExpress.XtraEditors.LabelControl();
            this.lb_fxrq = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_jybh = new System.Windows.Forms.TextBox();
            this.txt_scqymc = new System.Windows.Forms.TextBox();
            this.txt_qymc = new System.Windows.Forms.TextBox();
            this.txt_dbfxdw = new System.Windows.Forms.TextBox();
            this.txt_dbrq = new System.Windows.Forms.TextBox();
            this.bnt_PrintPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_TD = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_jybh
            // 
            this.lb_jybh.Location = new System.Drawing.Point(47, 36);
            this.lb_jybh.Name = "lb_jybh";
            this.lb_jybh.Size = new System.Drawing.Size(48, 14);
            this.lb_jybh.TabIndex = 0;
            this.lb_jybh.Text = "产品批次：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(47, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "日期：";
            // 
            // lb_fxdw
            // 
            this.lb_fxdw.Location = new System.Drawing.Point(47, 108);
            this.lb_fxdw.Name = "lb_fxdw";
            this.lb_fxdw.Size = new System.Drawing.Size(48, 14);
            this.lb_fxdw.TabIndex = 2;
            this.lb_fxdw.Text = "对不合格品的处理：";
            // 
            // lb_fxrq
            // 
            this.lb_fxrq.Location = new System.Drawing.Point(59, 144);
            this.lb_fxrq.Name = "lb_fxrq";
            this.lb_fxrq.Size = new System.Drawing.Size(36, 14);
            this.lb_fxrq.TabIndex = 1;
            this.lb_fxrq.Text = "问题：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(47, 180);
            this.label3.Name = LookupString(27004);
            this.label3.Size = new System.Drawing.Size(48, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = LookupString(139104);
            // 
            // txt_jybh
            // 
            this.txt_jybh.Location = new System.Drawing.Point(101, 33);
            this.txt_jybh.Name = "txt_jybh";
            this.txt_jybh.Size = new System.Drawing.Size(429, 22);
            this.txt_jybh.TabIndex = 0;
            // 
            // txt_scqymc
            // 
            this.txt_scqymc.Location = new System.Drawing.Point(101, 69);
            this.txt_scqymc.Name = "txt_scqymc";
            this.txt_scqymc.Size = new System.Drawing.Size(429, 22);
            this.txt_scqymc.TabIndex = 1;
            // 
            // txt_qymc
            // 
            this.txt_qymc.Location = new System.Drawing.Point(101, 105);
            this.txt_qymc.Name = LookupString(158710);
            this.txt_qymc.Size = new System.Drawing.Size(429, 22);
            this.txt_qymc.TabIndex = 2;
            // 
            // txt_dbfxdw
            // 
            this.txt_dbfxdw.Location = new System.Drawing.Point(101, 141);
            this.txt_dbfxdw.Name = "txt_dbfxdw";
            this.txt_dbfxdw.Size = new System.Drawing.Size(429, 22);
            this.txt_dbfxdw.TabIndex = 3;
            // 
            // txt_dbrq
            // 
            this.txt_dbrq.Location = new System.Drawing.Point(101, 177);
            this.txt_dbrq.Name = "txt_dbrq";
            this.txt_dbrq.Size = new System.Drawing.Size(429, 22);
            this.txt_dbrq.TabIndex = 4;
            // 
            // bnt_PrintPreview
            // 
            this.bnt_PrintPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.bnt_PrintPreview.Appearance.Options.UseFont = true;
            this.bnt_PrintPreview.Location = new System.Drawing.Point(216, 221);
            this.bnt_PrintPreview.Name = "bnt_PrintPreview";
            this.bnt_PrintPreview.Size = new System.Drawing.Size(84, 39);
            this.bnt_PrintPreview.TabIndex = 5;
            this.bnt_PrintPreview.Text = "预览";
            this.bnt_PrintPreview.Click += new System.EventHandler(this.bnt_PrintPreview_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.btn_Print.Appearance.Options.UseFont = true;
            this.btn_Print.Location = new System.Drawing.Point(331, 221);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(84, 39);
            this.btn_Print.TabIndex = 6;
            this.btn_Print.Text = "打印";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Location = new System.Drawing.Point(446, 221);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(84, 39);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_TD
            // 
            this.btn_TD.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.btn_TD.Appearance.Options.UseFont = true;
            this.btn_TD.Location = new System.Drawing.Point(101, 221);
            this.btn_TD.Name = "btn_TD";
            this.btn_TD.Size = new System.Drawing.Size(84, 39);
            this.btn_TD.TabIndex = 5;
            this.btn_TD.Text = "打印透明区域";
            this.btn_TD.Click += new System.EventHandler(this.btn_TD_Click);
            // 
            // CPDBQForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 304);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_TD);
            this.Controls.Add(this.bnt_PrintPreview);
            this.Controls.Add(this.txt_dbrq);
            this.Controls.Add(this.txt_dbfxdw);
            this.Controls.Add(this.txt_qymc);
            this.Controls.Add(this.txt_scqymc);
            this.Controls.Add(this.txt_jybh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_fxrq);
            this.Controls.Add(this.lb_fxdw);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lb_jybh);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(613, 343);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(613, 343);
            this.Name = "CPDBQForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupString(3966);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
