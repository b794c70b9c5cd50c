/*
 * Fixed-size About dialog showing the program version, its version type and the local database
 * version, all read from ClientManager when the form is built; OK closes it.
 */
using System;
using System.Windows.Forms;
using BRIRATEC.Common;

namespace BRIRATEC
{
    /// <summary>
    /// 关于: the program's version and database version.
    /// </summary>
    public partial class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the labels exist only once it has created
            // them.
            this.lab_Version.Text = "程序版本: " + ClientManager.SoftVersion + " " + ClientManager.SoftVersionType;
            this.lab_DbVersion.Text = "数据库版本: " + ClientManager.localDbVersion;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lab_Version = new DevExpress.XtraEditors.LabelControl();
            this.lab_DbVersion = new DevExpress.XtraEditors.LabelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lab_Version
            // 
            this.lab_Version.Location = new System.Drawing.Point(24, 24);
            this.lab_Version.Name = "lab_Version";
            this.lab_Version.Size = new System.Drawing.Size(300, 14);
            this.lab_Version.TabIndex = 0;
            // 
            // lab_DbVersion
            // 
            this.lab_DbVersion.Location = new System.Drawing.Point(24, 52);
            this.lab_DbVersion.Name = "lab_DbVersion";
            this.lab_DbVersion.Size = new System.Drawing.Size(300, 14);
            this.lab_DbVersion.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(249, 84);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 122);
            this.Controls.Add(this.lab_Version);
            this.Controls.Add(this.lab_DbVersion);
            this.Controls.Add(this.btn_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lab_Version;
        private DevExpress.XtraEditors.LabelControl lab_DbVersion;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}
