using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace App.Sync.Cloud
{
    partial class XcjcSyncForm
    {
        private IContainer components;
        private MemoEdit memoEdit1;

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(XcjcSyncForm));
            this.memoEdit1 = new MemoEdit();
            ((ISupportInitialize)this.memoEdit1.Properties).BeginInit();
            base.SuspendLayout();
            memoEdit1.Dock = DockStyle.Fill;
            memoEdit1.Location = new Point(0, 0);
            memoEdit1.Name = ResolveString(68442);
            memoEdit1.Properties.Appearance.Font = new Font("Tahoma", 14.25f);
            memoEdit1.Size = new Size(565, 0x132);
            memoEdit1.TabIndex = 1;
            memoEdit1.UseOptimizedRendering = true;
            memoEdit1.Properties.Appearance.Options.UseFont = true;
            memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            memoEdit1.Properties.Appearance.ForeColor = Color.Red;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(565, 0x132);
            base.Controls.Add(this.memoEdit1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x245, 0x159);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x245, 0x159);
            base.Name = "XCJCSyncForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "信访简易数据同步";
            base.Load += new System.EventHandler(this.XcjcSyncForm_Load);
            ((ISupportInitialize)this.memoEdit1.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
