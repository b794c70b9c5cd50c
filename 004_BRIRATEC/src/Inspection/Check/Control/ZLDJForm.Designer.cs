using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace Inspection.Check.Control
{
    partial class ZLDJForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ListBoxControl lst_file_txt;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_file_zldj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZLDJForm));
            this.lst_file_txt = new DevExpress.XtraEditors.ListBoxControl();
            this.cbo_file_zldj = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_file_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_file_zldj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lst_file_txt
            // 
            this.lst_file_txt.Location = new System.Drawing.Point(7, 39);
            this.lst_file_txt.Name = GetResourceString(147476);
            this.lst_file_txt.Size = new System.Drawing.Size(212, 140);
            this.lst_file_txt.TabIndex = 3;
            this.lst_file_txt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lst_file_txt_MouseDoubleClick);
            // 
            // cbo_file_zldj
            // 
            this.cbo_file_zldj.EditValue = GetResourceString(5242);
            this.cbo_file_zldj.Location = new System.Drawing.Point(7, 12);
            this.cbo_file_zldj.Name = GetResourceString(147364);
            this.cbo_file_zldj.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbo_file_zldj.Properties.DisplayFormat.FormatString = GetResourceString(66992);
            this.cbo_file_zldj.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.cbo_file_zldj.Properties.EditFormat.FormatString = GetResourceString(66992);
            this.cbo_file_zldj.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.cbo_file_zldj.Properties.Items.AddRange(new object[] {
                GetResourceString(5242),
                GetResourceString(5326),
                GetResourceString(5284),
                GetResourceString(2946),
                GetResourceString(147428)});
            this.cbo_file_zldj.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbo_file_zldj.Size = new System.Drawing.Size(212, 20);
            this.cbo_file_zldj.TabIndex = 2;
            this.cbo_file_zldj.SelectedIndexChanged += new System.EventHandler(this.cbo_file_zldj_SelectedIndexChanged);
            // 
            // ZLDJForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 189);
            this.Controls.Add(this.lst_file_txt);
            this.Controls.Add(this.cbo_file_zldj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetResourceString(620))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(241, 228);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(241, 228);
            this.Name = GetResourceString(147910);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GetResourceString(144756);
            this.Load += new System.EventHandler(this.ZLDJForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lst_file_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_file_zldj.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
