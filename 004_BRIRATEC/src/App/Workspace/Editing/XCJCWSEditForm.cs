/*
 * Hosts the on-site inspection workspace for one business record: a tree of document types, with
 * that record's documents under them, beside a tabbed MDI area. Construction builds the controls
 * and fills the tree's root nodes from the template table. The Load event then attaches context
 * menus, opens the basic-information child and, when RecordId is set, hangs the record's saved
 * documents under their type nodes. Creating a document runs from a selected type node through a
 * template picker to SaveRecord, which saves a new ServiceRecord, adds its node and opens it in an
 * ItemTreeForm child. Documents are tied to type nodes by matching WSLXDM against node Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using NYZFModel;
using BRIRATEC;
using App.Navigation;
using NodeNaming;

namespace App.Workspace.Editing
{
    /// <summary>
    /// 现场检查文书
    /// </summary>
    public partial class XCJCWSEditForm : XtraForm
    {
        /// <summary>
        /// Business id that ties documents to one record, read by LoadTree, OpenBasicInfoForm and
        /// AddNewItem. When it is null or empty, no documents load and AddNewItem refuses to create
        /// any.
        /// </summary>
        public string RecordId;
        private IContainer components;
        private DockManager dockManager;
        private DockPanel dockPanel;
        private ControlContainer dockPanelContainer;
        private XtraTabbedMdiManager tabbedMdiManager;
        private BarDockControl dockControlTop;
        private BarDockControl dockControlBottom;
        private BarDockControl dockControlLeft;
        private BarDockControl dockControlRight;
        private BarManager barManager;
        private Bar mainBar;
        private BarStaticItem statusItem;
        /// <summary>
        /// Menu for the type root nodes; its name differs from TreeContextMenu, the menu for
        /// document nodes, only in the case of the first letter.
        /// </summary>
        private ContextMenuStrip treeContextMenu;
        private ToolStripMenuItem contextMenuItem;
        private TreeView RecordTree;
        /// <summary>
        /// Menu for document nodes, set on each child node as LoadTree or SaveRecord creates it.
        /// </summary>
        private ContextMenuStrip TreeContextMenu;
        private Bar toolBar;
        private BarButtonItem addButton;
        private BarButtonItem editButton;
        private BarButtonItem deleteButton;
        private BarButtonItem saveButton;
        private BarButtonItem openButton;
        private BarButtonItem refreshButton;
        private ToolStripMenuItem addMenuItem;
        private ToolStripMenuItem editMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ImageList imageList;
        private BarButtonItem printButton;

        /// <summary>
        /// 构造函数
        /// </summary>
        public XCJCWSEditForm()
        {
            // Builds the controls only; without a RecordId the form still opens the
            // basic-information child but lets no document be created.
            BuildMainLayout();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">id</param>
        public XCJCWSEditForm(string id)
        {
            // The layout never reads RecordId, so setting it after BuildMainLayout is fine; it
            // only has to be in place before Load fires.
            BuildMainLayout();
            RecordId = id;
        }
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadTree(object sender, EventArgs e)
        {
            // At this point only the level-0 type nodes built by CreateTypeNodes exist, so each
            // one gets the type menu.
            foreach (TreeNode node in RecordTree.Nodes)
            {
                AttachContextMenu(node);
            }
            // Opened before the RecordId check, so the basic-information child appears even for a
            // record without an id.
            OpenBasicInfoForm(null, null);
            if (string.IsNullOrEmpty(RecordId))
            {
                return;
            }
            Debug.WriteLine("LOAD_RECORDS");
            // One query fetches every document whose business id equals RecordId; grouping by type
            // happens in memory below.
            IList<ServiceRecord> sdwslist = NHDBHelper.GetAll<ServiceRecord>("ZFWS.YWID=?", RecordId);
            if (sdwslist != null)
            {
                if (sdwslist.Count > 0)
                {
                    foreach (TreeNode node in RecordTree.Nodes)
                    {
                        // A document goes under the type node whose Name equals its WSLXDM, so a
                        // document whose type has no node is not shown. Example: two records of
                        // type code A both land under node A, which then switches to image 2.
                        foreach (ServiceRecord sdws in sdwslist.Where(sw => sw.WSLXDM == node.Name))
                        {
                            // Name and Tag both hold the document id, as SaveRecord does for new
                            // documents, so both kinds of child node look alike.
                            TreeNode snode = new TreeNode();
                            snode.Name = sdws.ID;
                            snode.Tag = sdws.ID;
                            snode.Text = sdws.WSBT;
                            snode.ContextMenuStrip = TreeContextMenu;
                            // Image 1 marks a document, image 2 a type node that has documents,
                            // and 0, the tree default, a type node with none.
                            snode.ImageIndex = 1;
                            snode.SelectedImageIndex = 1;
                            node.Nodes.Add(snode);
                            node.ImageIndex = 2;
                            node.SelectedImageIndex = 2;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 打开或新建文书
        /// </summary>
        /// <param name="formText">窗体标题</param>
        /// <param name="category">文书类别</param>
        /// <param name="recordId">业务标识</param>
        /// <param name="templateId">模板标识</param>
        /// <param name="existingId">文书标识</param>
        private void SaveRecord(string formText, string category, string recordId, string templateId, string existingId)
        {
            // Any MDI child with the same title is activated and creation is skipped. Matching is
            // by Text only, so documents with equal titles share one window, and an empty
            // formText, as AddNewItem passes, matches only a child whose Text is empty.
            bool isOpened = false;
            Form[] forms = this.MdiChildren;
            for (int i = 0; i < forms.Length; i++)
            {
                Form openForm = forms[i];
                if (openForm.Text == formText)
                {
                    openForm.Activate();
                    isOpened = true;
                }
            }
            if (isOpened)
            {
                return;
            }
            // Exactly one of templateId and existingId must be filled: a template id alone creates
            // a document, an existing id alone opens one, and any other mix does nothing.
            if (!string.IsNullOrEmpty(templateId) && string.IsNullOrEmpty(existingId))
            {
                // The template id must name an existing template; its name, type code and MBLX
                // fill the new record.
                Template template = NHDBHelper.FindById<Template>(templateId);
                ServiceRecord entity = new ServiceRecord();
                entity.WJMC = template.MBMC;
                entity.WSLXDM = template.WSLXDM;
                Hashtable conditions = new Hashtable();
                conditions.Add("ZFWS.YWID=?", recordId);
                conditions.Add("TEMPLATE_TYPE_KEY", template.WSLXDM);
                conditions.Add("TEMPLATE_NAME_KEY", template.MBMC);
                // Counts this record's documents already made from a template of the same type
                // code and name, used to number the new title.
                IList<ServiceRecord> existing = NHDBHelper.GetAllByProperty<ServiceRecord>(conditions);
                // Example: a template named Notice with no earlier documents gives Notice, with
                // one earlier gives Notice1, with two Notice2. The count is read before the save,
                // so the new record is not included.
                if (existing.Count > 0)
                {
                    entity.WSBT = template.MBMC + existing.Count;
                }
                else
                {
                    entity.WSBT = template.MBMC;
                }
                // The id is built from a new Guid string and serves as the record key and as the
                // tree node's Name and Tag.
                entity.ID = Guid.NewGuid().ToString().Replace("GUID_SEPARATOR", "");
                entity.MBLX = template.MBLX;
                entity.YWID = recordId;
                // Creator and last modifier are both the logged-in user, so AppGlobal.currLoginRY
                // must be set before a document is created.
                entity.LRRID = AppGlobal.currLoginRY.ZFRYID;
                entity.LRRXM = AppGlobal.currLoginRY.XM;
                // LRSJ and XGSJ come from two separate DateTime.Now reads and can differ slightly.
                entity.LRSJ = DateTime.Now;
                entity.XGRID = AppGlobal.currLoginRY.ZFRYID;
                entity.XGRXM = AppGlobal.currLoginRY.XM;
                entity.XGSJ = DateTime.Now;
                // The record is saved before any node or window is made, so the tree only gains
                // documents that went through the save call.
                NHDBHelper.SaveOrUpdate<ServiceRecord>(entity);
                foreach (TreeNode node in RecordTree.Nodes)
                {
                    // A node is added only when MBLX equals the category constant CreateTypeNodes
                    // filters on and the node's type code matches. Otherwise the document is saved
                    // and opened but only appears after a later LoadTree, which does not check
                    // MBLX.
                    if (entity.MBLX == "TEMPLATE_CATEGORY" && node.Name == entity.WSLXDM)
                    {
                        TreeNode snode = new TreeNode();
                        snode.ContextMenuStrip = TreeContextMenu;
                        snode.Name = entity.ID;
                        snode.Tag = entity.ID;
                        snode.Text = entity.WSBT;
                        snode.ImageIndex = 1;
                        snode.SelectedImageIndex = 1;
                        node.Nodes.Add(snode);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                    }
                }
                // The window title becomes the new WSBT, the text later open requests compare
                // against.
                ItemTreeForm form = new ItemTreeForm(category, recordId, entity.ID);
                form.Text = entity.WSBT;
                form.MdiParent = this;
                form.Show();
            }
            else if (string.IsNullOrEmpty(templateId) && !string.IsNullOrEmpty(existingId))
            {
                // Opening an existing document keeps the caller's title, so the title check above
                // can find this window again.
                ItemTreeForm form = new ItemTreeForm(category, recordId, existingId);
                form.Text = formText;
                form.MdiParent = this;
                form.Show();
            }
        }
        /// <summary>
        /// 根节点右键菜单
        /// </summary>
        /// <param name="node">节点</param>
        private void AttachContextMenu(TreeNode node)
        {
            // Only roots receive the type menu; deeper nodes keep whatever menu they already have.
            if (node.Level == 0)
            {
                node.ContextMenuStrip = treeContextMenu;
            }
        }
        /// <summary>
        /// 子节点右键菜单
        /// </summary>
        /// <param name="node">节点</param>
        private void AttachChildContextMenus(TreeNode node)
        {
            // Only direct children are visited; each child of a root is at Level 1, so nodes
            // further down are left alone.
            foreach (TreeNode subnode in node.Nodes)
            {
                if (subnode.Level == 1)
                {
                    subnode.ContextMenuStrip = TreeContextMenu;
                }
            }
        }
        /// <summary>
        /// 节点点击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void OnTreeViewNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A TreeView does not move its selection on a right click by itself; setting it here
            // lets the context menus and AddNewItem act on the node that was clicked.
            RecordTree.SelectedNode = e.Node;
        }
        /// <summary>
        /// 打开基本信息
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void OpenBasicInfoForm(object sender, ItemClickEventArgs e)
        {
            // At most one basic-information child exists: an open one of that exact type is
            // activated instead of creating another. sender and e are not used, which is why
            // LoadTree can pass nulls.
            bool isOpened = false;
            Form[] forms = this.MdiChildren;
            for (int i = 0; i < forms.Length; i++)
            {
                Form openForm = forms[i];
                if (openForm.GetType() == typeof(InspectionBasicInfoForm))
                {
                    openForm.Activate();
                    isOpened = true;
                }
            }
            if (!isOpened)
            {
                // Receives RecordId as it is now, which may be null or empty.
                InspectionBasicInfoForm infoForm = new InspectionBasicInfoForm(RecordId);
                infoForm.MdiParent = this;
                infoForm.Show();
            }
        }
        /// <summary>
        /// 右键添加文书
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void AddNewItem(object sender, ItemClickEventArgs e)
        {
            // Acts only on a selected type node; a document node or no selection returns without
            // any message.
            if (RecordTree.SelectedNode == null || RecordTree.SelectedNode.Level != 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(RecordId))
            {
                XtraMessageBox.Show("RECORD_REQUIRED_MESSAGE");
                return;
            }
            // The picker is limited to the category constant and to the type code held in the
            // node's Name.
            TemplatePickerForm picker = new TemplatePickerForm("TEMPLATE_CATEGORY", RecordTree.SelectedNode.Name);
            if (picker.ShowDialog() == DialogResult.OK)
            {
                // An empty title and existing id with a template id take SaveRecord's create
                // branch; a null template id takes neither branch, so nothing is saved.
                SaveRecord("", "REPORT_CATEGORY", RecordId, (string)picker.SelectedTemplateId, "");
            }
        }


        /// <summary>
        /// The workspace: a tool bar, a docked tree on the left with one node per document type of
        /// the on-site inspection templates (Name and Tag hold the type code) and the documents
        /// under them, a status bar, and the tabbed MDI area where the basic information and the
        /// documents open. There is no art for the tree or the buttons.
        /// </summary>
        private void BuildMainLayout()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager = new DockManager(this.components);
            this.barManager = new BarManager(this.components);
            this.toolBar = new Bar();
            this.addButton = new BarButtonItem();
            this.editButton = new BarButtonItem();
            this.deleteButton = new BarButtonItem();
            this.openButton = new BarButtonItem();
            this.saveButton = new BarButtonItem();
            this.printButton = new BarButtonItem();
            this.refreshButton = new BarButtonItem();
            this.mainBar = new Bar();
            this.statusItem = new BarStaticItem();
            this.dockControlTop = new BarDockControl();
            this.dockControlBottom = new BarDockControl();
            this.dockControlLeft = new BarDockControl();
            this.dockControlRight = new BarDockControl();
            this.dockPanel = new DockPanel();
            this.dockPanelContainer = new ControlContainer();
            this.RecordTree = new TreeView();
            this.imageList = new ImageList(this.components);
            this.tabbedMdiManager = new XtraTabbedMdiManager(this.components);
            this.treeContextMenu = new ContextMenuStrip(this.components);
            this.contextMenuItem = new ToolStripMenuItem();
            this.TreeContextMenu = new ContextMenuStrip(this.components);
            this.addMenuItem = new ToolStripMenuItem();
            this.editMenuItem = new ToolStripMenuItem();
            this.deleteMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.dockManager)).BeginInit();
            ((ISupportInitialize)(this.barManager)).BeginInit();
            // Init and layout stay suspended until the matching EndInit and ResumeLayout calls at
            // the end, so the settings below apply as one batch; each BeginInit or SuspendLayout
            // needs its pair.
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.treeContextMenu.SuspendLayout();
            this.TreeContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            // Dock panel menus share the bar manager used by the tool bars.
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DockPanel[] {
            this.dockPanel});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new Bar[] {
            this.toolBar,
            this.mainBar});
            this.barManager.DockControls.Add(this.dockControlTop);
            this.barManager.DockControls.Add(this.dockControlBottom);
            this.barManager.DockControls.Add(this.dockControlLeft);
            this.barManager.DockControls.Add(this.dockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
            this.statusItem,
            this.addButton,
            this.editButton,
            this.deleteButton,
            this.openButton,
            this.saveButton,
            this.printButton,
            this.refreshButton});
            // MaxItemId has to stay above the highest item Id, 7 here, so items added later get
            // unused ids.
            this.barManager.MaxItemId = 8;
            // mainBar turns into the status bar, holding only statusItem.
            this.barManager.StatusBar = this.mainBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "toolBar";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = BarDockStyle.Top;
            // Link order decides what the user sees: basic information, new document, delete
            // document, choose case documents, generate case, export documents and close.
            this.toolBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.editButton),
            new LinkPersistInfo(this.addButton),
            new LinkPersistInfo(this.deleteButton),
            new LinkPersistInfo(this.openButton),
            new LinkPersistInfo(this.saveButton),
            new LinkPersistInfo(this.printButton),
            new LinkPersistInfo(this.refreshButton)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = "toolBar";
            // 
            // editButton
            // 
            this.editButton.Caption = "基本信息";
            this.editButton.Id = 1;
            this.editButton.Name = "editButton";
            // The same handler LoadTree calls directly, so this button reopens or activates the
            // single basic-information child.
            this.editButton.ItemClick += new ItemClickEventHandler(this.OpenBasicInfoForm);
            // 
            // addButton
            // 
            this.addButton.Caption = "新建文书";
            this.addButton.Id = 2;
            this.addButton.Name = "addButton";
            // Needs a selected type node and a RecordId, as AddNewItem checks before opening the
            // picker.
            this.addButton.ItemClick += new ItemClickEventHandler(this.AddNewItem);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "删除文书";
            this.deleteButton.Id = 3;
            this.deleteButton.Name = "deleteButton";
            // The tool bar's delete button and the document menu's delete item share one handler.
            this.deleteButton.ItemClick += new ItemClickEventHandler(this.OnDeleteRecordClick);
            // 
            // openButton
            // 
            this.openButton.Caption = "选择案卷文书";
            this.openButton.Id = 4;
            this.openButton.Name = "openButton";
            this.openButton.ItemClick += new ItemClickEventHandler(this.OnImportRecordsClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "生成案卷";
            this.saveButton.Id = 5;
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new ItemClickEventHandler(this.OnGenerateCaseClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "导出文书";
            this.printButton.Id = 6;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new ItemClickEventHandler(this.ExportDocumentsClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "关闭";
            this.refreshButton.Id = 7;
            this.refreshButton.Name = "refreshButton";
            // The user knows this button by its caption, Close, not by its field name.
            this.refreshButton.ItemClick += new ItemClickEventHandler(this.OnCloseClick);
            // 
            // mainBar
            // 
            this.mainBar.BarName = "mainBar";
            this.mainBar.CanDockStyle = BarCanDockStyle.Bottom;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = BarDockStyle.Bottom;
            this.mainBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.statusItem)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "mainBar";
            // 
            // statusItem
            // 
            this.statusItem.Id = 0;
            this.statusItem.Name = "statusItem";
            this.statusItem.TextAlignment = StringAlignment.Near;
            // 
            // dockControls
            // 
            this.dockControlTop.CausesValidation = false;
            this.dockControlTop.Dock = DockStyle.Top;
            this.dockControlTop.Location = new Point(0, 0);
            // Heights of 31 and 26 leave 678 - 31 - 26 = 621 pixels of client height between the
            // bars, the height used by the side dock controls and dockPanel.
            this.dockControlTop.Size = new Size(1147, 31);
            this.dockControlBottom.CausesValidation = false;
            this.dockControlBottom.Dock = DockStyle.Bottom;
            this.dockControlBottom.Location = new Point(0, 652);
            this.dockControlBottom.Size = new Size(1147, 26);
            this.dockControlLeft.CausesValidation = false;
            this.dockControlLeft.Dock = DockStyle.Left;
            this.dockControlLeft.Location = new Point(0, 31);
            // Side bar areas are 0 wide because no bar docks left or right.
            this.dockControlLeft.Size = new Size(0, 621);
            this.dockControlRight.CausesValidation = false;
            this.dockControlRight.Dock = DockStyle.Right;
            this.dockControlRight.Location = new Point(1147, 31);
            this.dockControlRight.Size = new Size(0, 621);
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = DockingStyle.Left;
            this.dockPanel.Location = new Point(0, 31);
            this.dockPanel.Name = "dockPanel";
            // The panel can only stay docked on the left: every other dock target, floating,
            // closing and maximizing are turned off.
            this.dockPanel.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel.Options.AllowDockBottom = false;
            this.dockPanel.Options.AllowDockFill = false;
            this.dockPanel.Options.AllowDockRight = false;
            this.dockPanel.Options.AllowDockTop = false;
            this.dockPanel.Options.AllowFloating = false;
            this.dockPanel.Options.FloatOnDblClick = false;
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.Options.ShowMaximizeButton = false;
            this.dockPanel.OriginalSize = new Size(238, 200);
            this.dockPanel.Size = new Size(238, 621);
            this.dockPanel.Text = "现场检查文书";
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.RecordTree);
            // The container sits inside the 238 x 621 panel at (4, 23): 238 - 2 * 4 = 230 wide and
            // 621 - 23 - 4 = 594 high.
            this.dockPanelContainer.Location = new Point(4, 23);
            this.dockPanelContainer.Name = "dockPanelContainer";
            this.dockPanelContainer.Size = new Size(230, 594);
            this.dockPanelContainer.TabIndex = 0;
            // 
            // RecordTree
            // 
            this.RecordTree.Dock = DockStyle.Fill;
            this.RecordTree.ImageIndex = 0;
            this.RecordTree.ImageList = this.imageList;
            this.RecordTree.LineColor = Color.Blue;
            this.RecordTree.Location = new Point(0, 0);
            this.RecordTree.Name = "RecordTree";
            // Type nodes are read from the database here, during construction, so each new form
            // queries the template table before Load runs.
            this.RecordTree.Nodes.AddRange(CreateTypeNodes());
            this.RecordTree.SelectedImageIndex = 0;
            this.RecordTree.Size = new Size(230, 594);
            this.RecordTree.TabIndex = 1;
            // Single clicks only move the selection; double clicks go to a separate handler.
            this.RecordTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnTreeViewNodeClick);
            this.RecordTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
            // 
            // imageList
            // 
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            // Turns the MDI children of this form into tabs inside it.
            this.tabbedMdiManager.MdiParent = this;
            // 
            // treeContextMenu (document-type nodes)
            // 
            this.treeContextMenu.Items.AddRange(new ToolStripItem[] {
            this.contextMenuItem});
            this.treeContextMenu.Name = "treeContextMenu";
            this.treeContextMenu.Size = new Size(153, 26);
            this.contextMenuItem.Name = "contextMenuItem";
            this.contextMenuItem.Size = new Size(152, 22);
            this.contextMenuItem.Text = "新建文书";
            this.contextMenuItem.Click += new EventHandler(this.OnAddNodeClick);
            // 
            // TreeContextMenu (document nodes)
            // 
            this.TreeContextMenu.Items.AddRange(new ToolStripItem[] {
            this.addMenuItem,
            this.editMenuItem,
            this.deleteMenuItem});
            this.TreeContextMenu.Name = "TreeContextMenu";
            this.TreeContextMenu.Size = new Size(153, 70);
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Size = new Size(152, 22);
            this.addMenuItem.Text = "打开";
            // The Open item on a document node is wired to its own handler, separate from the
            // double click one.
            this.addMenuItem.Click += new EventHandler(this.OnTreeSelectionChanged);
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Size = new Size(152, 22);
            this.editMenuItem.Text = "重命名";
            this.editMenuItem.Click += new EventHandler(this.OnEditNodeClick);
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new Size(152, 22);
            this.deleteMenuItem.Text = "删除";
            // Same handler as the tool bar's delete button, so both deletes behave alike.
            this.deleteMenuItem.Click += new EventHandler(this.OnDeleteRecordClick);
            // 
            // XCJCWSEditForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1147, 678);
            // Controls added later dock first, so the bar dock controls, added after dockPanel,
            // claim the edges and the panel fills the left side below the tool bar.
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.dockControlLeft);
            this.Controls.Add(this.dockControlRight);
            this.Controls.Add(this.dockControlBottom);
            this.Controls.Add(this.dockControlTop);
            // Must be an MDI container for SaveRecord and OpenBasicInfoForm to parent their
            // windows here.
            this.IsMdiContainer = true;
            this.Name = "XCJCWSEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "现场检查";
            this.WindowState = FormWindowState.Maximized;
            // LoadTree runs on Load, after this layout exists, so the type nodes are already in
            // place when it walks the tree.
            this.Load += new EventHandler(this.LoadTree);
            ((ISupportInitialize)(this.dockManager)).EndInit();
            ((ISupportInitialize)(this.barManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.treeContextMenu.ResumeLayout(false);
            this.TreeContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One root node per document type among the on-site inspection templates (MBLX
        /// "TEMPLATE_CATEGORY", as SaveRecord checks): Name and Tag hold the type code WSLXDM,
        /// the text its name WSLX.
        /// </summary>
        private static TreeNode[] CreateTypeNodes()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // Only templates whose MBLX matches the category constant are read; the query's order
            // decides the order of the nodes.
            foreach (Template template in NHDBHelper.GetAll<Template>("MBLX", "TEMPLATE_CATEGORY"))
            {
                // Several templates can share a type; the first one seen for each WSLXDM names the
                // node and later ones are skipped. Example: templates with codes A, A, B give two
                // nodes, A and B.
                if (!nodes.Any(n => n.Name == template.WSLXDM))
                {
                    TreeNode node = new TreeNode(template.WSLX);
                    node.Name = template.WSLXDM;
                    node.Tag = template.WSLXDM;
                    nodes.Add(node);
                }
            }
            // No matching templates give an empty array and a tree without roots, so no document
            // can be shown or created.
            return nodes.ToArray();
        }
    }
}
