namespace LayoutHelpers
{
    /// <summary>
    /// The case-file document editor's layout: the document in the DCSoft writer, a bar to save,
    /// apply, insert the three kinds of field and close, the writer's three context menus (plain
    /// text, image, table) and a status bar with the caret position.
    /// </summary>
    internal partial class LayoutForm
    {
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton applyButton;
        private System.Windows.Forms.ToolStripButton insertFirstFieldButton;
        private System.Windows.Forms.ToolStripButton insertSecondFieldButton;
        private System.Windows.Forms.ToolStripButton insertThirdFieldButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.StatusStrip statusBar;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DCSoft.Writer.ElementEventTemplate fieldEvents = new DCSoft.Writer.ElementEventTemplate();
            this.WriterControl = new DCSoft.Writer.Controls.WriterControl();
            this.documentContent = new DCSoft.Writer.Commands.WriterCommandControler(this.components);
            this.emptyDocument = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.defaultDocument = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pageDocument = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.applyButton = new System.Windows.Forms.ToolStripButton();
            this.insertFirstFieldButton = new System.Windows.Forms.ToolStripButton();
            this.insertSecondFieldButton = new System.Windows.Forms.ToolStripButton();
            this.insertThirdFieldButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            //
            // fieldEvents: clicking an input field opens the field dialog on it
            //
            fieldEvents.Name = "fieldEvents";
            fieldEvents.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(this.OnInputFieldClick);
            //
            // WriterControl
            //
            this.WriterControl.ContextMenuStrip = this.emptyDocument;
            this.WriterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WriterControl.GlobalEventTemplate_Field = fieldEvents;
            this.WriterControl.Location = new System.Drawing.Point(0, 25);
            this.WriterControl.Name = "WriterControl";
            this.WriterControl.Size = new System.Drawing.Size(1000, 653);
            this.WriterControl.TabIndex = 0;
            this.WriterControl.SelectionChanged += new DCSoft.Writer.WriterEventHandler(this.ShowCaretPosition);
            //
            // emptyDocument / defaultDocument / pageDocument: the menus for plain text, an image and a table
            //
            this.emptyDocument.Name = "emptyDocument";
            this.defaultDocument.Name = "defaultDocument";
            this.pageDocument.Name = "pageDocument";
            //
            // toolBar
            //
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.applyButton,
            this.insertFirstFieldButton,
            this.insertSecondFieldButton,
            this.insertThirdFieldButton,
            this.closeButton});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1000, 25);
            this.toolBar.TabIndex = 1;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.applyButton.Name = "applyButton";
            this.applyButton.Text = "应用";
            this.applyButton.Click += new System.EventHandler(this.OnApplyClick);
            this.insertFirstFieldButton.Name = "insertFirstFieldButton";
            this.insertFirstFieldButton.Text = "插入字段一";
            this.insertFirstFieldButton.Click += new System.EventHandler(this.OnInsertFirstFieldClick);
            this.insertSecondFieldButton.Name = "insertSecondFieldButton";
            this.insertSecondFieldButton.Text = "插入字段二";
            this.insertSecondFieldButton.Click += new System.EventHandler(this.OnInsertSecondFieldClick);
            this.insertThirdFieldButton.Name = "insertThirdFieldButton";
            this.insertThirdFieldButton.Text = "插入字段三";
            this.insertThirdFieldButton.Click += new System.EventHandler(this.OnInsertThirdFieldClick);
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            //
            // statusBar
            //
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel });
            this.statusBar.Location = new System.Drawing.Point(0, 678);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1000, 22);
            this.statusBar.TabIndex = 2;
            this.statusLabel.Name = "statusLabel";
            //
            // LayoutForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.WriterControl);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Name = "LayoutForm";
            this.Load += new System.EventHandler(this.LoadTemplateContent);
            this.toolBar.ResumeLayout(false);
            ApplyControlLayout(this.toolBar);
            this.statusBar.ResumeLayout(false);
            LayoutControl(this.statusBar);
            ResumeFormLayout(this, false);
            ApplyControlLayout(this);
        }
    }
}
