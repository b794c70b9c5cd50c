/*
 * Shows a small, fixed-size dialog that lists several text forms of a chosen date and returns the
 * one the user double-clicks. On load the date editor is set to today and the list is filled, and
 * each later date change refills it. A double-click copies the selected text into the public
 * dateFormat field, sets the result to OK and closes the dialog, so callers should read dateFormat
 * only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BRIRATEC.Public
{
    // 生产日期批号选择对话框
    public class SCRQPHForm : DevExpress.XtraEditors.XtraForm
    {
        // 窗口选中的批号数据
        public string dateFormat;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DateEdit rqtext_dateEdit;
        private DevExpress.XtraEditors.ListBoxControl phlist_listBoxControl;

        // 窗口构造函数
        public SCRQPHForm()
        {

            InitializeComponent();

        }

        // 窗口初始化触发事件
        private void SCRQPHForm_Load(object sender, EventArgs e)
        {
            // 初始化显示的日期
            this.rqtext_dateEdit.DateTime = System.DateTime.Now.Date;
            // 填充窗口中批号到列表
            FillBatchList();
        }

        // 使用日期选择框选中日期后执行
        private void rqtext_dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // 重新填充窗口中批号到列表
            FillBatchList();
        }

        // 根据日期选择框中的日期填充批号列表
        private void FillBatchList()
        {
            // 重新获取当前日期
            System.DateTime newrq = this.rqtext_dateEdit.DateTime;
            // Year, month and day are not padded here, so 5 March 2024 gives "2024", "3" and "5".
            string yearquan = newrq.Year.ToString();
            string monthquan = newrq.Month.ToString();
            string dayquan = newrq.Day.ToString();
            // Clearing first keeps the list to the entries for the current date only.
            this.phlist_listBoxControl.Items.Clear();
            this.phlist_listBoxControl.Items.AddRange(new object[]
            {
            String.Concat(new string[] { yearquan, (string)Resources2.ResourceLookup.Lookup3(83466), monthquan, (string)Resources2.ResourceLookup.Lookup3(83472), dayquan, (string)Resources2.ResourceLookup.Lookup3(83478) }),
            yearquan+"-"+monthquan+"-"+dayquan,
            yearquan+"/"+monthquan+"/"+dayquan,
            yearquan+"."+monthquan+"."+dayquan,
            });
            // Padding happens only after the separated forms are added, so only the last entry
            // uses two-digit parts: 5 March 2024 gives "20240305".
            if (monthquan.Length == 1) { monthquan = "0" + monthquan; }
            if (dayquan.Length == 1) { dayquan = "0" + dayquan; }
            this.phlist_listBoxControl.Items.Add(String.Concat(yearquan, monthquan, dayquan));
        }

        // 选择列表中的日期
        private void phlist_listBoxControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The control's Text holds the selected entry, and it is stored before the dialog
            // closes.
            this.dateFormat = phlist_listBoxControl.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The maximum and minimum sizes are set equal, so the dialog cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCRQPHForm));
            this.rqtext_dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.phlist_listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.rqtext_dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rqtext_dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phlist_listBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // rqtext_dateEdit
            // 
            this.rqtext_dateEdit.EditValue = null;
            this.rqtext_dateEdit.Location = new System.Drawing.Point(6, 12);
            this.rqtext_dateEdit.Name = "rqtext_dateEdit";
            this.rqtext_dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rqtext_dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rqtext_dateEdit.Size = new System.Drawing.Size(212, 20);
            this.rqtext_dateEdit.TabIndex = 0;
            this.rqtext_dateEdit.EditValueChanged += new System.EventHandler(this.rqtext_dateEdit_EditValueChanged);
            // 
            // phlist_listBoxControl
            // 
            this.phlist_listBoxControl.Location = new System.Drawing.Point(6, 39);
            this.phlist_listBoxControl.Name = "phlist_listBoxControl";
            this.phlist_listBoxControl.Size = new System.Drawing.Size(212, 140);
            this.phlist_listBoxControl.TabIndex = 1;
            this.phlist_listBoxControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.phlist_listBoxControl_MouseDoubleClick);
            // 
            // SCRQPHForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 187);
            this.Controls.Add(this.phlist_listBoxControl);
            this.Controls.Add(this.rqtext_dateEdit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(241, 226);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(241, 226);
            this.Name = "SCRQPHForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = (string)Resources2.ResourceLookup.Lookup3(83572);
            this.Load += new System.EventHandler(this.SCRQPHForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rqtext_dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rqtext_dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phlist_listBoxControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
