/*
 * Asks for an amount and returns it written as Chinese capital money text. Confirming, by the
 * button or by Enter, parses the trimmed input as a double and hands it to Money.Convert. A
 * FormatException from either step is shown as a message, and the dialog stays open for
 * correction. Cancel or Escape closes without setting returnStr.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template.Public
{
    /// <summary>
    /// 输入金额：确定后 returnStr 为中文大写金额（Money）
    /// </summary>
    public class JEForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JEForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only when the amount converts; Money refuses zero, negatives and more than two
        /// decimals, and its message is shown instead.
        /// </summary>
        public string returnStr;

        #region 事件处理
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // double.Parse follows the current culture. Empty or non-numeric text also throws
                // FormatException. " 12.5 " is trimmed and parsed as 12.5.
                returnStr = new Money(double.Parse(je_textEdit.Text.Trim())).Convert();
            }
            catch (FormatException ex)
            {
                BRIRATEC.Common.PublicObj.ShowMsg(ex.Message);
                // Returning before DialogResult is set keeps the dialog open and leaves returnStr
                // as it was.
                return;
            }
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
        private DevExpress.XtraEditors.TextEdit je_textEdit;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// 布局
        /// </summary>
        private void InitializeComponent()
        {
            this.je_textEdit = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.je_textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // je_textEdit
            // 
            this.je_textEdit.Location = new System.Drawing.Point(20, 20);
            this.je_textEdit.Name = "je_textEdit";
            this.je_textEdit.Size = new System.Drawing.Size(212, 20);
            this.je_textEdit.TabIndex = 0;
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
            // JEForm
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 100);
            this.Controls.Add(this.je_textEdit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JEForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "金额";
            ((System.ComponentModel.ISupportInitialize)(this.je_textEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
