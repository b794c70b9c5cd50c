namespace App.Notices
{
    /// <summary>
    /// The editor window's layout: the document in the DCSoft writer, a toolbar to save, save as a
    /// template, preview and print (the writer's print commands) or close, the editor's context
    /// menus and a status bar with the caret position.
    /// </summary>
    internal partial class DocumentEditorForm
    {
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton saveAsTemplateButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.writerControl = new DCSoft.Writer.Controls.WriterControl();
            this.contentSource = new DCSoft.Writer.Commands.WriterCommandControler(this.components);
            this.defaultStyle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paragraphStyle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stateSlot072 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.saveAsTemplateButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.positionLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.defaultStyle.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // writerControl
            //
            this.writerControl.AllowDrop = true;
            this.writerControl.BackColor = System.Drawing.Color.LightBlue;
            this.writerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.writerControl.Location = new System.Drawing.Point(0, 25);
            this.writerControl.Name = "writerControl";
            this.writerControl.Size = new System.Drawing.Size(1000, 653);
            this.writerControl.TabIndex = 0;
            this.writerControl.ContextMenuStrip = this.defaultStyle;
            this.writerControl.SelectionChanged += new DCSoft.Writer.WriterEventHandler(this.OnCaretPositionChanged);
            //
            // contentSource: the toolbar items that run the writer's own commands
            //
            this.contentSource.SetCommandName(this.printPreviewButton, "FilePrintPreview");
            this.contentSource.SetCommandName(this.printButton, "FilePrint");
            //
            // defaultStyle: the editor's default context menu
            //
            this.defaultStyle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveMenuItem });
            this.defaultStyle.Name = "defaultStyle";
            //
            // saveMenuItem
            //
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveMenuItem.Text = "保存";
            this.saveMenuItem.Click += new System.EventHandler(this.OnCloseClicked);
            //
            // paragraphStyle: the context menu inside a table
            //
            this.paragraphStyle.Name = "paragraphStyle";
            //
            // stateSlot072: the context menu of a selected image
            //
            this.stateSlot072.Name = "stateSlot072";
            //
            // toolStrip
            //
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveButton, this.saveAsTemplateButton, this.printPreviewButton, this.printButton, this.closeButton });
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip.TabIndex = 1;
            //
            // saveButton
            //
            this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClicked);
            //
            // saveAsTemplateButton
            //
            this.saveAsTemplateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveAsTemplateButton.Name = "saveAsTemplateButton";
            this.saveAsTemplateButton.Text = "另存为模板";
            this.saveAsTemplateButton.Click += new System.EventHandler(this.OnSaveAsTemplateClicked);
            //
            // printPreviewButton
            //
            this.printPreviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Text = "打印预览";
            //
            // printButton
            //
            this.printButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printButton.Name = "printButton";
            this.printButton.Text = "打印";
            //
            // closeButton
            //
            this.closeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.OnHelpClicked);
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.positionLog });
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip.TabIndex = 2;
            //
            // positionLog: the caret position
            //
            this.positionLog.Name = "positionLog";
            this.positionLog.Spring = true;
            this.positionLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // DocumentEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.writerControl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Name = "DocumentEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.defaultStyle.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
