namespace DocumentEditing
{
    /// <summary>
    /// The evidence editor's layout: the document in the DCSoft writer, a toolbar to save, save as a
    /// template or close, a dock panel with the fixed item tree and the common items, and a status
    /// bar with the caret position.
    /// </summary>
    internal partial class DocumentFieldForm
    {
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

        private void InitializeEditor()
        {
            this.resources = new System.ComponentModel.Container();
            DCSoft.Writer.ElementEventTemplate fieldEvents = new DCSoft.Writer.ElementEventTemplate();
            this.Editor = new DCSoft.Writer.Controls.WriterControl();
            this.pendingLabel = new DCSoft.Writer.Commands.WriterCommandControler(this.resources);
            this.valueSlot006 = new System.Windows.Forms.ContextMenuStrip(this.resources);
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valueSlot091 = new System.Windows.Forms.ContextMenuStrip(this.resources);
            this.valueSlot070 = new System.Windows.Forms.ContextMenuStrip(this.resources);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.saveAsTemplateButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.debugOutput = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.resources);
            this.treePanels = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemTreePanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.itemTreeContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.commonItemPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.commonItemContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeNodes = new System.Windows.Forms.TreeView();
            this.valueSlot006.SuspendLayout();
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
            fieldEvents.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(this.HandleFieldMouseClick);
            //
            // Editor
            //
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.GlobalEventTemplate_Field = fieldEvents;
            this.Editor.Location = new System.Drawing.Point(200, 25);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(800, 653);
            this.Editor.TabIndex = 0;
            this.Editor.SelectionChanged += new DCSoft.Writer.WriterEventHandler(this.OnCaretMoved);
            //
            // valueSlot006: the editor's default context menu
            //
            this.valueSlot006.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveMenuItem });
            this.valueSlot006.Name = "valueSlot006";
            //
            // saveMenuItem
            //
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveMenuItem.Text = "保存";
            this.saveMenuItem.Click += new System.EventHandler(this.OnSaveShortcut);
            //
            // valueSlot091: the context menu inside a table
            //
            this.valueSlot091.Name = "valueSlot091";
            //
            // valueSlot070: the context menu of a selected image
            //
            this.valueSlot070.Name = "valueSlot070";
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
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            //
            // saveAsTemplateButton
            //
            this.saveAsTemplateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveAsTemplateButton.Name = "saveAsTemplateButton";
            this.saveAsTemplateButton.Text = "另存为模板";
            this.saveAsTemplateButton.Click += new System.EventHandler(this.OnSaveAsTemplate);
            //
            // closeButton
            //
            this.closeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.OnCloseRequested);
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.debugOutput });
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip.TabIndex = 3;
            //
            // debugOutput: the caret position
            //
            this.debugOutput.Name = "debugOutput";
            this.debugOutput.Spring = true;
            this.debugOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.treePanels.ID = new System.Guid("3b2a1c0d-9e8f-4a7b-8c6d-5e4f3a2b1c0d");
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
            this.itemTreePanel.ID = new System.Guid("7c6b5a4d-3e2f-4a1b-9c8d-7e6f5a4b3c2d");
            this.itemTreePanel.Name = "itemTreePanel";
            this.itemTreePanel.Text = "文书项目";
            //
            // itemTreeContainer
            //
            this.itemTreeContainer.Controls.Add(this.treeView);
            this.itemTreeContainer.Name = "itemTreeContainer";
            //
            // treeView: the fixed items, built by BuildTreeNodes
            //
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Name = "treeView";
            this.treeView.TabIndex = 0;
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.HandleTreeNodeClick);
            //
            // commonItemPanel
            //
            this.commonItemPanel.Controls.Add(this.commonItemContainer);
            this.commonItemPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.commonItemPanel.ID = new System.Guid("1d2c3b4a-5f6e-4d7c-8b9a-0f1e2d3c4b5a");
            this.commonItemPanel.Name = "commonItemPanel";
            this.commonItemPanel.Text = "常用语";
            //
            // commonItemContainer
            //
            this.commonItemContainer.Controls.Add(this.treeNodes);
            this.commonItemContainer.Name = "commonItemContainer";
            //
            // treeNodes: the common items, built by LoadCommonItems
            //
            this.treeNodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeNodes.Name = "treeNodes";
            this.treeNodes.TabIndex = 0;
            this.treeNodes.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.HandleTreeNodeEdit);
            //
            // DocumentFieldForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.Editor);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Name = "DocumentFieldForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LoadDocumentContent);
            this.valueSlot006.ResumeLayout(false);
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
