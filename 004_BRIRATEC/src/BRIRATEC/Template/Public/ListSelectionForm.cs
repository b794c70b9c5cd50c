/*
 * Lets the user tick several people in a checked combo box and returns the ticked names as one
 * string. Load fills the combo through Tools.CreateZFRYChkBox each time the form is shown.
 * Confirming, by the button or by Enter, copies the combo's EditValue into returnStr and closes
 * with OK. Cancel or Escape closes with Cancel and leaves returnStr unset.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template.Public
{
    /// <summary>
    /// 多选人员：勾选执法人员（Tools.CreateZFRYChkBox），确定后 returnStr 为勾选的用户名，以逗号分隔
    /// </summary>
    public class ListSelectionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListSelectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by confirming: the ticked names joined as the combo joins them ("a, b"), the
        /// form Tools.GetUserZjhList reads.
        /// </summary>
        public string returnStr;

        #region 事件处理
        private void ListSelectionForm_Load(object sender, EventArgs e)
        {
            BRIRATEC.Public.Tools.CreateZFRYChkBox(lb_checkedComboBoxEdit);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string rather than null, so a
            // confirmed returnStr is a string even when the combo holds no value.
            returnStr = Convert.ToString(lb_checkedComboBoxEdit.EditValue);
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
        private DevExpress.XtraEditors.CheckedComboBoxEdit lb_checkedComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        /// <summary>
        /// 布局
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_checkedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lb_checkedComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_checkedComboBoxEdit
            // 
            this.lb_checkedComboBoxEdit.Location = new System.Drawing.Point(20, 20);
            this.lb_checkedComboBoxEdit.Name = "lb_checkedComboBoxEdit";
            this.lb_checkedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lb_checkedComboBoxEdit.Size = new System.Drawing.Size(212, 20);
            this.lb_checkedComboBoxEdit.TabIndex = 0;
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
            // ListSelectionForm
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 100);
            this.Controls.Add(this.lb_checkedComboBoxEdit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListSelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择";
            this.Load += new System.EventHandler(this.ListSelectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lb_checkedComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
