/*
 * Lets the user pick one person of the current unit and returns that person's user name. Load
 * lists the name of every user whose DWID equals SysPublicObj.DWInfo.DWID. The OK button or a
 * double-click on the list copies the list's text into returnStr and closes with OK. Cancel or
 * Escape closes with Cancel. The form sets no AcceptButton, so Enter does not confirm. Callers
 * should read returnStr only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Public;

namespace BRIRATEC.Template.Public
{
    /// <summary>
    /// 选择本单位人员：列出本单位（SysPublicObj.DWInfo）的用户，确定后 returnStr 为所选人员的用户名
    /// </summary>
    public class BDWRYForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BDWRYForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by confirming; confirming with nothing selected gives "".
        /// </summary>
        public string returnStr;

        #region 事件处理
        private void BDWRYForm_Load(object sender, EventArgs e)
        {
            // Users carry the unit's DWID, as the unit's other records do.
            foreach (User user in NHDBHelper.GetAll<User>("DWID", SysPublicObj.DWInfo.DWID))
            {
                // Only names are listed, so two users who share a name give the same returnStr and
                // cannot be told apart.
                ry_listBoxControl.Items.Add(user.UserName);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Both the button and the list's DoubleClick reach this handler, so a double-click
            // confirms at once.
            returnStr = ry_listBoxControl.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体布局
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ListBoxControl ry_listBoxControl;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// 布局
        /// </summary>
        private void InitializeComponent()
        {
            this.ry_listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ry_listBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ry_listBoxControl
            // 
            this.ry_listBoxControl.Location = new System.Drawing.Point(12, 12);
            this.ry_listBoxControl.Name = "ry_listBoxControl";
            this.ry_listBoxControl.Size = new System.Drawing.Size(220, 180);
            this.ry_listBoxControl.TabIndex = 0;
            this.ry_listBoxControl.DoubleClick += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(76, 202);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(157, 202);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // BDWRYForm
            // 
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 237);
            this.Controls.Add(this.ry_listBoxControl);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BDWRYForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "本单位人员";
            this.Load += new System.EventHandler(this.BDWRYForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ry_listBoxControl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
