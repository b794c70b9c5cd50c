namespace BRIRATEC
{
    partial class ShowErrorForm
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowErrorForm));
            this.ExceptionDetho = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ExtraInfo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ExceptionDetho
            // 
            this.ExceptionDetho.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ExceptionDetho.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExceptionDetho.Appearance.Options.UseFont = true;
            this.ExceptionDetho.Location = new System.Drawing.Point(179, 138);
            this.ExceptionDetho.Name = "ExceptionDetho";
            this.ExceptionDetho.Size = new System.Drawing.Size(133, 50);
            this.ExceptionDetho.TabIndex = 0;
            this.ExceptionDetho.Text = "异常信息";
            this.ExceptionDetho.Click += new System.EventHandler(this.ExceptionDetho_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Location = new System.Drawing.Point(318, 138);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(94, 50);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BRIRATEC.Properties.Resources.Delete;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 129);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // ExtraInfo
            // 
            this.ExtraInfo.Location = new System.Drawing.Point(142, 3);
            this.ExtraInfo.Name = "ExtraInfo";
            this.ExtraInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtraInfo.Properties.Appearance.Options.UseFont = true;
            this.ExtraInfo.Properties.ReadOnly = true;
            this.ExtraInfo.Size = new System.Drawing.Size(279, 127);
            this.ExtraInfo.TabIndex = 4;
            this.ExtraInfo.UseOptimizedRendering = true;
            // 
            // ShowErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 197);
            this.Controls.Add(this.ExtraInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.ExceptionDetho);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 236);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 236);
            this.Name = "ShowErrorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "错误信息";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraInfo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ExceptionDetho;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.MemoEdit ExtraInfo;

    }
}
