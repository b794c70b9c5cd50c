namespace App.Navigation
{
    /// <summary>
    /// The editor window's layout: the document in the DCSoft writer, a toolbar to save, save as a
    /// template or close, a dock panel with the record's item tree and the common items, and a
    /// status bar with the caret position.
    /// </summary>
    internal partial class ItemTreeForm
    {
        private System.Windows.Forms.TreeView commonItemTree;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel treePanels;
        private DevExpress.XtraBars.Docking.DockPanel itemTreePanel;
        private DevExpress.XtraBars.Docking.ControlContainer itemTreeContainer;
        private DevExpress.XtraBars.Docking.DockPanel commonItemPanel;
        private DevExpress.XtraBars.Docking.ControlContainer commonItemContainer;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton saveAsTemplateButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;

        private void InitializeComponent()
        {
            this.FormValue005 = new System.ComponentModel.Container();
            DCSoft.Writer.ElementEventTemplate fieldEvents = new DCSoft.Writer.ElementEventTemplate();
            this.WriterControl = new DCSoft.Writer.Controls.WriterControl();
            this.LoadedStyle = new DCSoft.Writer.Commands.WriterCommandControler(this.FormValue005);
            this.FallbackContent = new System.Windows.Forms.ContextMenuStrip(this.FormValue005);
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageContent = new System.Windows.Forms.ContextMenuStrip(this.FormValue005);
            this.SelectionText = new System.Windows.Forms.ContextMenuStrip(this.FormValue005);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.saveAsTemplateButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.PositionLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadOnlyFlag = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.FormValue005);
            this.treePanels = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemTreePanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemTreeContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.FormValue202 = new System.Windows.Forms.TreeView();
            this.commonItemPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.commonItemContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.commonItemTree = new System.Windows.Forms.TreeView();
            this.FallbackContent.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.treePanels.SuspendLayout();
            this.itemTreePanel.SuspendLayout();
            this.itemTreeContainer.SuspendLayout();
            this.commonItemPanel.SuspendLayout();
            this.commonItemContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // fieldEvents: double-clicking an input field fills it
            //
            fieldEvents.Name = "fieldEvents";
            fieldEvents.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(this.HandleFieldMouseDown);
            //
            // WriterControl
            //
            this.WriterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WriterControl.GlobalEventTemplate_Field = fieldEvents;
            this.WriterControl.Location = new System.Drawing.Point(200, 25);
            this.WriterControl.Name = "WriterControl";
            this.WriterControl.Size = new System.Drawing.Size(800, 653);
            this.WriterControl.TabIndex = 0;
            this.WriterControl.SelectionChanged += new DCSoft.Writer.WriterEventHandler(this.OnWriterMouseMove);
            //
            // FallbackContent: the editor's default context menu
            //
            this.FallbackContent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveMenuItem });
            this.FallbackContent.Name = "FallbackContent";
            //
            // saveMenuItem
            //
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveMenuItem.Text = "保存";
            this.saveMenuItem.Click += new System.EventHandler(this.OnSaveButtonClicked);
            //
            // ImageContent: the context menu inside a table
            //
            this.ImageContent.Name = "ImageContent";
            //
            // SelectionText: the context menu of a selected image
            //
            this.SelectionText.Name = "SelectionText";
            //
            // toolStrip
            //
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveButton, this.saveAsTemplateButton, this.closeButton });
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip.TabIndex = 2;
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
            // closeButton
            //
            this.closeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClicked);
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.PositionLog, this.ReadOnlyFlag });
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip.TabIndex = 3;
            //
            // PositionLog: the caret position
            //
            this.PositionLog.Name = "PositionLog";
            this.PositionLog.Spring = true;
            this.PositionLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ReadOnlyFlag: shown until the document is loaded
            //
            this.ReadOnlyFlag.Name = "ReadOnlyFlag";
            this.ReadOnlyFlag.Text = "正在加载";
            //
            // dockManager
            //
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.treePanels });
            //
            // treePanels: the two trees, one in front of the other
            //
            this.treePanels.Controls.Add(this.itemTreePanel);
            this.treePanels.Controls.Add(this.commonItemPanel);
            this.treePanels.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.treePanels.ID = new System.Guid("6f1c2a39-4d5e-4b8a-9c1d-2e3f4a5b6c7d");
            this.treePanels.Location = new System.Drawing.Point(0, 25);
            this.treePanels.Name = "treePanels";
            this.treePanels.OriginalSize = new System.Drawing.Size(200, 200);
            this.treePanels.Size = new System.Drawing.Size(200, 653);
            this.treePanels.Tabbed = true;
            this.treePanels.ActiveChild = this.itemTreePanel;
            //
            // itemTreePanel
            //
            this.itemTreePanel.Controls.Add(this.itemTreeContainer);
            this.itemTreePanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.itemTreePanel.ID = new System.Guid("0a7d3e52-8b1f-4c6e-a2d9-5f4b3c2a1e0d");
            this.itemTreePanel.Name = "itemTreePanel";
            this.itemTreePanel.Text = "文书项目";
            //
            // itemTreeContainer
            //
            this.itemTreeContainer.Controls.Add(this.FormValue202);
            this.itemTreeContainer.Name = "itemTreeContainer";
            //
            // FormValue202: the record's items, built by BuildTree
            //
            this.FormValue202.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormValue202.Name = "FormValue202";
            this.FormValue202.TabIndex = 0;
            this.FormValue202.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnItemTreeNodeMouseClick);
            //
            // commonItemPanel
            //
            this.commonItemPanel.Controls.Add(this.commonItemContainer);
            this.commonItemPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.commonItemPanel.ID = new System.Guid("9e8d7c6b-5a4f-4e3d-8c2b-1a0f9e8d7c6b");
            this.commonItemPanel.Name = "commonItemPanel";
            this.commonItemPanel.Text = "常用语";
            //
            // commonItemContainer
            //
            this.commonItemContainer.Controls.Add(this.commonItemTree);
            this.commonItemContainer.Name = "commonItemContainer";
            //
            // commonItemTree: the common items, built by LoadItemTree
            //
            this.commonItemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonItemTree.Name = "commonItemTree";
            this.commonItemTree.TabIndex = 0;
            this.commonItemTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnAddItemClick);
            //
            // ItemTreeForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.WriterControl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Name = "ItemTreeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LoadDocumentContent);
            this.FallbackContent.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.commonItemContainer.ResumeLayout(false);
            this.commonItemPanel.ResumeLayout(false);
            this.itemTreeContainer.ResumeLayout(false);
            this.itemTreePanel.ResumeLayout(false);
            this.treePanels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
