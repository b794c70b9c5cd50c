namespace TemplateEditing
{
    /// <summary>
    /// The template editor's layout: the template in the DCSoft writer, a bar to save, insert the
    /// three kinds of field, reload and close, the editor's context menus, and a status bar with the
    /// caret position.
    /// </summary>
    internal partial class TemplateEditorForm
    {
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnInsertField1;
        private DevExpress.XtraBars.BarButtonItem btnInsertField2;
        private DevExpress.XtraBars.BarButtonItem btnInsertField3;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockTop;
        private DevExpress.XtraBars.BarDockControl barDockBottom;
        private System.Windows.Forms.ToolStripMenuItem menuSave;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DCSoft.Writer.ElementEventTemplate fieldEvents = new DCSoft.Writer.ElementEventTemplate();
            this.WriterControl = new DCSoft.Writer.Controls.WriterControl();
            this.commandControler = new DCSoft.Writer.Commands.WriterCommandControler(this.components);
            this.defaultContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.editContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertField1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertField2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertField3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticPosition = new DevExpress.XtraBars.BarStaticItem();
            this.barDockTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockBottom = new DevExpress.XtraBars.BarDockControl();
            this.defaultContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            //
            // fieldEvents: double-clicking an input field opens the field dialog on it
            //
            fieldEvents.Name = "fieldEvents";
            fieldEvents.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(this.WriterControl_ElementDoubleClick);
            //
            // WriterControl
            //
            this.WriterControl.ContextMenuStrip = this.defaultContextMenu;
            this.WriterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WriterControl.GlobalEventTemplate_Field = fieldEvents;
            this.WriterControl.Location = new System.Drawing.Point(0, 25);
            this.WriterControl.Name = "WriterControl";
            this.WriterControl.Size = new System.Drawing.Size(1000, 653);
            this.WriterControl.TabIndex = 0;
            this.WriterControl.SelectionChanged += new DCSoft.Writer.WriterEventHandler(this.WriterControl_SelectionChanged);
            //
            // defaultContextMenu
            //
            this.defaultContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuSave });
            this.defaultContextMenu.Name = "defaultContextMenu";
            //
            // menuSave
            //
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.menuSave.Text = "保存";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            //
            // editContextMenu: the menu for selected text and for table cells
            //
            this.editContextMenu.Name = "editContextMenu";
            //
            // imageContextMenu: the menu for a selected image
            //
            this.imageContextMenu.Name = "imageContextMenu";
            //
            // barManager
            //
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.toolBar, this.statusBar });
            this.barManager.DockControls.Add(this.barDockTop);
            this.barManager.DockControls.Add(this.barDockBottom);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnSave, this.btnInsertField1, this.btnInsertField2, this.btnInsertField3, this.btnReload, this.btnClose, this.barStaticPosition });
            this.barManager.MaxItemId = 7;
            this.barManager.StatusBar = this.statusBar;
            //
            // toolBar
            //
            this.toolBar.BarName = "toolBar";
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertField1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertField2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertField3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReload, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose)});
            this.toolBar.Text = "toolBar";
            //
            // statusBar
            //
            this.statusBar.BarName = "statusBar";
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticPosition)});
            this.statusBar.Text = "statusBar";
            //
            // btnSave
            //
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_Click);
            //
            // btnInsertField1..3: the three kinds of field the field dialog inserts
            //
            this.btnInsertField1.Caption = "插入字段一";
            this.btnInsertField1.Id = 1;
            this.btnInsertField1.Name = "btnInsertField1";
            this.btnInsertField1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsertField1_Click);
            this.btnInsertField2.Caption = "插入字段二";
            this.btnInsertField2.Id = 2;
            this.btnInsertField2.Name = "btnInsertField2";
            this.btnInsertField2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsertField2_Click);
            this.btnInsertField3.Caption = "插入字段三";
            this.btnInsertField3.Id = 3;
            this.btnInsertField3.Name = "btnInsertField3";
            this.btnInsertField3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsertField3_Click);
            //
            // btnReload (the form turns it off on Load)
            //
            this.btnReload.Caption = "重新加载";
            this.btnReload.Id = 4;
            this.btnReload.Name = "btnReload";
            //
            // btnClose
            //
            this.btnClose.Caption = "关闭";
            this.btnClose.Id = 5;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_Click);
            //
            // barStaticPosition: the caret position
            //
            this.barStaticPosition.Id = 6;
            this.barStaticPosition.Name = "barStaticPosition";
            //
            // barDockTop / barDockBottom
            //
            this.barDockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockTop.Name = "barDockTop";
            this.barDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockBottom.Name = "barDockBottom";
            //
            // TemplateEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.WriterControl);
            this.Controls.Add(this.barDockTop);
            this.Controls.Add(this.barDockBottom);
            this.Name = "TemplateEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TemplateEditorForm_Load);
            this.defaultContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
