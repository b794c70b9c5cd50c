namespace BRIRATEC.Template.SubTemplate
{
    partial class SubTemplateForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReload;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRQ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJE;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModi;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        internal DCSoft.Writer.Controls.WriterControl EditorControl;
        private DCSoft.Writer.ElementEventTemplate elementEventTemplate1;
        private DCSoft.Writer.Commands.WriterCommandControler writerCommandControler1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubTemplateForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRQ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReaplySys = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.EditorControl = new DCSoft.Writer.Controls.WriterControl();
            this.elementEventTemplate1 = new DCSoft.Writer.ElementEventTemplate();
            this.writerCommandControler1 = new DCSoft.Writer.Commands.WriterCommandControler(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.writerCommandControler1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSave,
            this.toolStripMenuItemReload,
            this.toolStripMenuItemRQ,
            this.toolStripMenuItemJE,
            this.toolStripMenuItemModi,
            this.toolStripMenuItemReaplySys,
            this.toolStripMenuItemExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemSave
            // 
            this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            this.toolStripMenuItemSave.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItemSave.Text = "保存";
            this.toolStripMenuItemSave.Click += new System.EventHandler(this.toolStripMenuItemSave_Click);
            // 
            // toolStripMenuItemReload
            // 
            this.toolStripMenuItemReload.Name = "toolStripMenuItemReload";
            this.toolStripMenuItemReload.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItemReload.Text = "从数据库重新读取";
            this.toolStripMenuItemReload.Click += new System.EventHandler(this.toolStripMenuItemReload_Click);
            // 
            // toolStripMenuItemRQ
            // 
            this.toolStripMenuItemRQ.Name = "toolStripMenuItemRQ";
            this.toolStripMenuItemRQ.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItemRQ.Text = "输入日期";
            this.toolStripMenuItemRQ.Click += new System.EventHandler(this.toolStripMenuItemRQ_Click);
            // 
            // toolStripMenuItemJE
            // 
            this.toolStripMenuItemJE.Name = "toolStripMenuItemJE";
            this.toolStripMenuItemJE.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItemJE.Text = "输入额";
            this.toolStripMenuItemJE.Click += new System.EventHandler(this.toolStripMenuItemJE_Click);
            // 
            // toolStripMenuItemModi
            // 
            this.toolStripMenuItemModi.Name = "toolStripMenuItemModi";
            this.toolStripMenuItemModi.Size = new System.Drawing.Size(116, 21);
            this.toolStripMenuItemModi.Text = "修饰";
            this.toolStripMenuItemModi.Click += new System.EventHandler(this.toolStripMenuItemModi_Click);
            // 
            // toolStripMenuItemReaplySys
            // 
            this.toolStripMenuItemReaplySys.Name = "toolStripMenuItemReaplySys";
            this.toolStripMenuItemReaplySys.Size = new System.Drawing.Size(92, 21);
            this.toolStripMenuItemReaplySys.Text = ResolveText(62694);
            this.toolStripMenuItemReaplySys.Click += new System.EventHandler(this.toolStripMenuItemReaplySys_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItemExit.Text = "退出编辑";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // EditorControl
            // 
            this.EditorControl.AllowDrop = true;
            this.EditorControl.BackColor = System.Drawing.Color.LightBlue;
            this.EditorControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorControl.GlobalEventTemplate_Field = this.elementEventTemplate1;
            this.EditorControl.Location = new System.Drawing.Point(0, 25);
            this.EditorControl.Name = "writerControl1";
            this.EditorControl.Size = new System.Drawing.Size(784, 587);
            this.EditorControl.TabIndex = 13;
            // 
            // elementEventTemplate1
            // 
            this.elementEventTemplate1.Name = "elementEventTemplate1";
            // 
            // SubTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 612);
            this.Controls.Add(this.EditorControl);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SubTemplateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "草码IC卡";
            this.Load += new System.EventHandler(this.InterPreForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.writerCommandControler1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReaplySys;
    }
}
