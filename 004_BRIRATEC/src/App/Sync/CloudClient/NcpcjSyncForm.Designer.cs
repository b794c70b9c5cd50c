namespace App.Sync.CloudClient
{
	public partial class NcpcjSyncForm
	{
		private global::System.ComponentModel.IContainer components = null;
		private global::DevExpress.XtraEditors.MemoEdit memoEdit1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(NcpcjSyncForm));
			this.memoEdit1 = new global::DevExpress.XtraEditors.MemoEdit();
			((global::System.ComponentModel.ISupportInitialize)this.memoEdit1.Properties).BeginInit();
			base.SuspendLayout();
			this.memoEdit1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.memoEdit1.Location = new global::System.Drawing.Point(0, 0);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Properties.Appearance.Font = new global::System.Drawing.Font("仿宋_GB2312", 14.25f);
			this.memoEdit1.Properties.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.memoEdit1.Properties.Appearance.Options.UseFont = true;
			this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.memoEdit1.Size = new global::System.Drawing.Size(565, 306);
			this.memoEdit1.TabIndex = 1;
			this.memoEdit1.UseOptimizedRendering = true;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(565, 306);
			base.Controls.Add(this.memoEdit1);
			this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			this.MaximumSize = new global::System.Drawing.Size(581, 345);
			base.MinimizeBox = false;
			this.MinimumSize = new global::System.Drawing.Size(581, 345);
			base.Name = "NCPCJSyncForm";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = global::Resources2.ResourceLookup.Lookup3(68980);
			base.Load += new global::System.EventHandler(this.NCPCJSyncForm_Load);
			((global::System.ComponentModel.ISupportInitialize)this.memoEdit1.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
