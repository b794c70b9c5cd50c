namespace BRIRATEC.Sync.YBCX
{
    partial class YbcxSyncForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Windows 窗体设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YbcxSyncForm));
            this.txt_Message = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Message
            // 
            this.txt_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Message.Location = new System.Drawing.Point(0, 0);
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F);
            this.txt_Message.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_Message.Properties.Appearance.Options.UseFont = true;
            this.txt_Message.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Message.UseOptimizedRendering = true;
            this.txt_Message.Size = new System.Drawing.Size(565, 306);
            this.txt_Message.TabIndex = 1;
            // 
            // YbcxSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.txt_Message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "YbcxSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "10项检查数据同步";
            this.Load += new System.EventHandler(this.YBCXSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Message.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.MemoEdit txt_Message;
    }
}
