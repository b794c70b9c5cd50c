using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;

namespace BRIRATEC.Product
{
    partial class UpdateDataForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                 typeof(UpdateDataForm));

            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.scrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            //xtraScrollableControl1
            this.xtraScrollableControl1.Anchor =
                System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Left |
                System.Windows.Forms.AnchorStyles.Right;
            this.xtraScrollableControl1.Controls.Add(this.scrollableControl1);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(1, 50);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size =
                new System.Drawing.Size(480, 306);
            this.xtraScrollableControl1.TabIndex = 0;
            //scrollableControl1
            this.scrollableControl1.Size =
                new System.Drawing.Size(476, 303);
            this.scrollableControl1.Anchor =
                System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Left |
                System.Windows.Forms.AnchorStyles.Right;
            this.scrollableControl1.Location = new System.Drawing.Point(4, 3);
            this.scrollableControl1.Name = "scrollableControl1";
            this.scrollableControl1.TabIndex = 1;
            //label1
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            //DownloadDataForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Icon = (System.Drawing.Icon)resources.GetObject(
                "$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 401);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 401);
            this.Name = "DownloadDataForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载中";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateDataForm_FormClosing);
            this.Load += new EventHandler(this.UpdateDataForm_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private XtraScrollableControl scrollableControl1;
    }
}
