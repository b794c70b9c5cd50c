/*
 * A small picker dialog in which choosing one of five entries in a read-only combo box fills a
 * list with the choices for that entry. Double-clicking the list copies its text into
 * SelectedText, sets DialogResult to OK and closes the form. The combo items, the default
 * selection and the list contents all come from LookupString by number. Load and the combo handler
 * each refill the list, so the list always shows the entries for the current combo text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inspection.Check.Control
{
    /// <summary>
    /// 原装污染Form
    /// </summary>
    public class ListPickerForm: DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 原装污染名称
        /// </summary>
        public string SelectedText;

        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ListBoxControl YPWGList;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYPWG;

        public ListPickerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 按编号取程序的字符串资源
        /// </summary>
        private static string LookupString(int id)
        {
            // Every visible combo and list string passes through here, so a changed id alters both
            // the display and the comparisons in cmbCLZB_SelectedIndexChanged.
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPickerForm));
            this.YPWGList = new DevExpress.XtraEditors.ListBoxControl();
            this.cmbYPWG = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.YPWGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYPWG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // YPWGList
            // 
            this.YPWGList.Location = new System.Drawing.Point(7, 39);
            this.YPWGList.Name = "YPWGList";
            this.YPWGList.Size = new System.Drawing.Size(212, 140);
            this.YPWGList.TabIndex = 3;
            this.YPWGList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.YPWGList_MouseDoubleClick);
            // 
            // cmbYPWG
            // 
            this.cmbYPWG.EditValue = LookupString(5242);
            this.cmbYPWG.Location = new System.Drawing.Point(7, 12);
            this.cmbYPWG.Name = "cmbYPWG";
            this.cmbYPWG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYPWG.Properties.DisplayFormat.FormatString = LookupString(66992);
            this.cmbYPWG.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbYPWG.Properties.EditFormat.FormatString = LookupString(66992);
            this.cmbYPWG.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbYPWG.Properties.Items.AddRange(new object[] {
            LookupString(5242),
            LookupString(5326),
            LookupString(5284),
            LookupString(2946),
            LookupString(147428)});
            this.cmbYPWG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYPWG.Size = new System.Drawing.Size(212, 20);
            this.cmbYPWG.TabIndex = 2;
            this.cmbYPWG.SelectedIndexChanged += new System.EventHandler(this.cmbCLZB_SelectedIndexChanged);
            // 
            // YPWGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 189);
            this.Controls.Add(this.YPWGList);
            this.Controls.Add(this.cmbYPWG);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(241, 228);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(233, 223);
            this.Name = "YPWGForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "原装污染";
            this.Load += new System.EventHandler(this.YPWGForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.YPWGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYPWG.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 加载时选中默认项并清空列表
        /// </summary>
        private void YPWGForm_Load(object sender, EventArgs e)
        {
            // Shows the first combo entry and leaves the list empty, since that entry has no list
            // choices.
            cmbYPWG.Text = LookupString(5242);
            YPWGList.Items.Clear();
            YPWGList.Items.AddRange(new object[0]);
        }

        /// <summary>
        /// 下拉框选中项改变时，按选中项填充列表
        /// </summary>
        private void cmbCLZB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text that matches none of the five ids leaves the list unchanged.
            string text = cmbYPWG.Text;
            if (text == LookupString(5242))
            {
                YPWGList.Items.Clear();
                YPWGList.Items.AddRange(new object[0]);
            }
            else if (text == LookupString(5326))
            {
                YPWGList.Items.Clear();
                YPWGList.Items.AddRange(new object[] { LookupString(147448), LookupString(147456) });
            }
            else if (text == LookupString(5284))
            {
                YPWGList.Items.Clear();
                YPWGList.Items.AddRange(new object[] { LookupString(147468) });
            }
            else if (text == LookupString(2946))
            {
                YPWGList.Items.Clear();
                YPWGList.Items.AddRange(new object[0]);
            }
            else if (text == LookupString(147428))
            {
                YPWGList.Items.Clear();
                YPWGList.Items.AddRange(new object[0]);
            }
        }

        /// <summary>
        /// 双击列表项返回选中内容
        /// </summary>
        private void YPWGList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Callers should read SelectedText only after ShowDialog returns OK, because other
            // ways of closing never set it.
            SelectedText = YPWGList.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
