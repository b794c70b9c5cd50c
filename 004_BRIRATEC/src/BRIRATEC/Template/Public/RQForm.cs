/*
 * Asks for a date and returns it in the Chinese written form that Tools.ToCNDateFormat produces.
 * Load preselects today. Confirming, by the button or by Enter, formats the editor's date into
 * returnDate and closes with OK. Cancel or Escape closes with Cancel and leaves returnDate unset.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template.Public
{
    /// <summary>
    /// 选择日期：确定后 returnDate 为所选日期的中文写法（Tools.ToCNDateFormat）
    /// </summary>
    public class RQForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RQForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by the confirm button; an emptied date gives "".
        /// </summary>
        public string returnDate;

        #region 事件处理
        /// <summary>
        /// Date drops the time of day, so the preset value is today at midnight.
        /// </summary>
        private void RQForm_Load(object sender, EventArgs e)
        {
            // 默认今天
            this.rq_dateEdit.DateTime = DateTime.Now.Date;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // EditValue becomes null once the user clears the editor, so null is checked before
            // DateTime is read, and a cleared editor gives an empty string.
            returnDate = rq_dateEdit.EditValue == null ? "" : BRIRATEC.Public.Tools.ToCNDateFormat(rq_dateEdit.DateTime);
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
        private DevExpress.XtraEditors.DateEdit rq_dateEdit;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// 布局
        /// </summary>
        private void InitializeComponent()
        {
            this.rq_dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rq_dateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rq_dateEdit
            // 
            this.rq_dateEdit.Location = new System.Drawing.Point(20, 20);
            this.rq_dateEdit.Name = "rq_dateEdit";
            this.rq_dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rq_dateEdit.Size = new System.Drawing.Size(212, 20);
            this.rq_dateEdit.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(76, 60);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(157, 60);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // RQForm
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 100);
            this.Controls.Add(this.rq_dateEdit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RQForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日期";
            this.Load += new System.EventHandler(this.RQForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rq_dateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
