/*
 * Serves as an MDI workspace. Its tree lists document templates by category (WSFL) and by name
 * (WSMC), and its handlers act on the documents of the draft identified by BasicInfoId.
 * InitializeLayout builds the controls, fills the tree from CreateCatalogNodes and wires each
 * toolbar button, menu item and tree event to a handler. The draft's documents are ServiceRecord
 * rows found by ydjbxxid. CopyRecordToCase copies them into TemplateRecord rows under a new
 * Record, ImportCaseDocuments copies the TemplateRecord rows of a chosen DXAJ back in, and
 * ExportDocumentsToFolder writes each one to a file. Each of these three stops with a prompt while
 * BasicInfoId is empty.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Public;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using System.Collections;
using BRIRATEC.Template;
using BRIRATEC.Template.DXAJ;
using DCSoft.Writer;
using NYZFModel;
using NodeNaming;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handler for the toolbar's new-document button. It makes the same picker call as a double
        /// click on an empty template folder, but it works from the tree's current selection rather
        /// than from a clicked node.
        /// </summary>
        private void AddCatalogItem(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TreeNode node = catalogTree.SelectedNode;
            // Level 1 nodes are the template-name folders built by CreateCatalogNodes. With no
            // selection, a root category (level 0) or a document (level 2), the click does nothing
            // and shows no message.
            if (node == null || node.Level != 1)
                return;
            // The draft ID is checked only after the node, so a wrong node returns silently even
            // when no draft is chosen.
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            // The picker receives the parent's text, which is the WSFL category, and this node's
            // text, which is the WSMC template name. Its SelectedTemplateId is read only after OK.
            TemplatePickerForm txtWsName = new TemplatePickerForm(node.Parent.Text, node.Text);
            if (txtWsName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The level-2 calls pass the node's text and Name with an empty template ID. This
                // call passes empty text and ID and the picked template ID instead. The resource
                // string 28338 is the same in every SaveTemplateRecord call.
                SaveTemplateRecord("", DecodeString(28338), BasicInfoId, (string)txtWsName.SelectedTemplateId, "");
            }
        }

        /// <summary>
        /// Handler for the toolbar button captioned 生成案卷. It turns the draft into a new Record and
        /// copies each of the draft's ServiceRecord documents into a TemplateRecord whose DXAJID is
        /// that Record's ID. ImportCaseDocuments copies in the opposite direction.
        /// </summary>
        private void CopyRecordToCase(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TemplateRecord wsinfo = default;
            try
            {
                if (string.IsNullOrEmpty(BasicInfoId)) { XtraMessageBox.Show("请先选择一个业保卡！"); return; }
                // If no draft exists for the ID, the handler ends with no message at all.
                DocumentDraft ybkxx = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
                if (ybkxx != null)
                {
                    // The new Record takes AY and ZFLB from the draft. BZ is left empty, FL gets
                    // resource string 3292, the audit fields get the current user and the current
                    // time, Version starts at 0 and the ID is a new GUID.
                    Record Dxxx = new Record();
                    Dxxx.AY = ybkxx.AY;
                    Dxxx.ZFLB = ybkxx.ZFLB;
                    Dxxx.BZ = "";
                    Dxxx.FL = DecodeString(3292);
                    Dxxx.CreatedBy = SysPublicObj.CurrentUser.Code;
                    Dxxx.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    Dxxx.CreatedDate = DateTime.Now;
                    Dxxx.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    Dxxx.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    Dxxx.ModifiedDate = DateTime.Now;
                    Dxxx.Version = 0;
                    Dxxx.ID = Guid.NewGuid().ToString();
                    // The Record is saved before the documents are read. A draft with no documents
                    // therefore still produces an empty Record, but no success message.
                    NHDBHelper.SaveOrUpdate<Record>(Dxxx);
                    IList<TemplateRecord> wsArr = new List<TemplateRecord>();
                    // Documents are found by the draft's ID through ydjbxxid, the same key that
                    // ImportCaseDocuments writes.
                    IList<ServiceRecord> zfs = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where ydjbxxid=?", ybkxx.ID);
                    if (zfs != null && zfs.Count > 0)
                    {
                        foreach (ServiceRecord zs in zfs)
                        {
                            // Field mapping: WSFL and WSMC copy straight across, the document
                            // title WSBT goes to WSSLMC, and the content WSNR is copied unchanged.
                            // ImportCaseDocuments maps WSSLMC back to WSBT.
                            wsinfo = new TemplateRecord();
                            wsinfo.DXAJID = Dxxx.ID;
                            wsinfo.WSFL = zs.WSFL;
                            wsinfo.WSMC = zs.WSMC;
                            wsinfo.WSSLMC = zs.WSBT;
                            wsinfo.WSNR = zs.WSNR;
                            wsinfo.CreatedBy = SysPublicObj.CurrentUser.Code;
                            wsinfo.CreatedByName = SysPublicObj.CurrentUser.UserName;
                            wsinfo.CreatedDate = DateTime.Now;
                            wsinfo.ModifiedBy = SysPublicObj.CurrentUser.Code;
                            wsinfo.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                            wsinfo.ModifiedDate = DateTime.Now;
                            wsinfo.Version = 0;
                            // Here the GUID text is used as it is. ImportCaseDocuments passes its
                            // new IDs through a Replace first.
                            wsinfo.ID = Guid.NewGuid().ToString();
                            wsArr.Add(wsinfo);
                        }
                        // All copies are saved together in one call after the loop, so the success
                        // message appears only once they are all written.
                        NHDBHelper.SaveOrUpdateObjs<TemplateRecord>(wsArr);
                        XtraMessageBox.Show("成功下载该案卷");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the query or a save is shown only as its message,
                // and the handler returns.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handler for the toolbar button captioned 选择案卷文书. For a DXAJ chosen in DXAJSelectForm, it
        /// copies every TemplateRecord of that case into a ServiceRecord of the current draft, then
        /// adds the new documents to the tree.
        /// </summary>
        private void ImportCaseDocuments(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            try
            {
                // The select form receives the query text "from DXAJ", and its returnID is read
                // only after OK.
                DXAJSelectForm form = new DXAJSelectForm("from DXAJ");
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string dxajid = form.returnID;
                    // This GetAll overload takes a property name and a value, not a query with a
                    // parameter. It returns every TemplateRecord whose DXAJID equals the chosen
                    // ID.
                    IList<TemplateRecord> wslist = NHDBHelper.GetAll<TemplateRecord>("DXAJID", dxajid);
                    IList<ServiceRecord> wsArr = new List<ServiceRecord>();
                    foreach (TemplateRecord itemws in wslist)
                    {
                        ServiceRecord wsinfo = new ServiceRecord();
                        // Each copy gets a new GUID, with resource string 22454 removed from its
                        // text, as its ID. That ID later becomes the Name of the document's tree
                        // node.
                        wsinfo.ID = Guid.NewGuid().ToString().Replace(DecodeString(22454), "");
                        wsinfo.WSFL = itemws.WSFL;
                        wsinfo.WSMC = itemws.WSMC;
                        wsinfo.WSBT = itemws.WSSLMC;
                        wsinfo.WSNR = itemws.WSNR;
                        // The copy is tied to the draft through ydjbxxid. CopyRecordToCase,
                        // ExportDocumentsToFolder and the reload below all query by this field.
                        wsinfo.ydjbxxid = BasicInfoId;
                        wsinfo.CreatedBy = SysPublicObj.CurrentUser.Code;
                        wsinfo.CreatedByName = SysPublicObj.CurrentUser.UserName;
                        wsinfo.CreatedDate = DateTime.Now;
                        wsinfo.ModifiedBy = SysPublicObj.CurrentUser.Code;
                        wsinfo.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                        wsinfo.ModifiedDate = DateTime.Now;
                        wsArr.Add(wsinfo);
                        NHDBHelper.SaveOrUpdateObjs<ServiceRecord>(wsArr);
                    }
                    //生成树显示
                    wsArr = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where ydjbxxid=?", BasicInfoId);
                    // Every stored document of the draft is read again; one that already has a
                    // node in the tree is skipped, so only the imported ones are added.
                    foreach (ServiceRecord item in wsArr)
                    {
                        foreach (TreeNode node1 in catalogTree.Nodes)
                        {
                            foreach (TreeNode node2 in node1.Nodes)
                            {
                                // A document goes under the folder whose parent text equals its
                                // WSFL and whose own text equals its WSMC. If no folder matches
                                // that pair, the document is stored but appears nowhere in the
                                // tree. ContainsKey compares against the node Names, which hold
                                // the document IDs.
                                if (node1.Text == item.WSFL && node2.Text == item.WSMC && !node2.Nodes.ContainsKey(item.ID))
                                {
                                    /*文书名称下的文档节点*/
                                    TreeNode node = new TreeNode();
                                    // Document nodes use TemplateContextMenu (open, rename,
                                    // delete) and image 2. Their Name holds the stored ID, which
                                    // the open and double-click paths pass to SaveTemplateRecord.
                                    node.ContextMenuStrip = TemplateContextMenu;
                                    node.Name = item.ID;
                                    node.Text = item.WSBT;
                                    node.SelectedImageIndex = 2;
                                    node.ImageIndex = 2;
                                    node2.Nodes.Add(node);
                                    // A folder switches from image 1, which CreateCatalogNodes
                                    // gives it, to image 3 once it holds a document.
                                    node2.SelectedImageIndex = 3;
                                    node2.ImageIndex = 3;
                                }
                            }
                        }
                    }
                    // The message also appears when the chosen DXAJ has no documents and nothing
                    // was copied.
                    XtraMessageBox.Show("成功转附到审判文书中");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handler for the toolbar button captioned 导出文书. It writes every document of the draft as
        /// a file into a new subfolder of the folder the user picks.
        /// </summary>
        private void ExportDocumentsToFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // The draft is read here only to name the export folder.
            DocumentDraft ybxx = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
            string dir = fbd.SelectedPath;
            // The folder name comes from the draft's case number (XZQHJC, CFJGJC, the year NF, XH)
            // and CreatedDate; the year and its surrounding text are left out when NF is empty.
            string fordname = string.Format(DecodeString(28436), new object[] { ybxx.XZQHJC, ybxx.CFJGJC, string.IsNullOrEmpty(ybxx.NF) ? "" : DecodeString(28480) + ybxx.NF + DecodeString(28486), ybxx.XH, ybxx.CreatedDate });
            // Resource string 1784 joins the picked path to the folder name, and below it joins
            // the folder to each file name. If the folder already exists, it is reused.
            dir = dir + DecodeString(1784) + fordname;
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            IList<ServiceRecord> wslist = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where ydjbxxid=?", BasicInfoId);

            // One WriterControl is reused for every document. Each document is loaded into it and
            // saved before the next one is loaded, and the control is disposed after the loop.
            WriterControl Wxx = new WriterControl();
            foreach (ServiceRecord item in wslist)
            {
                // WSNR holds the document content as Base64 text. Convert.FromBase64String throws
                // a FormatException for text that is not valid Base64.
                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(item.WSNR)))
                {
                    Wxx.LoadDocument(stream, DecodeString(28492));
                }
                FileSaveCommandParameter ws = new FileSaveCommandParameter();
                ws.Format = DecodeString(28502);
                // The file name is the folder, the joining string, the document title WSBT and
                // resource string 28512. Two documents with the same WSBT therefore map to the
                // same path.
                ws.FileName = dir + DecodeString(1784) + item.WSBT + DecodeString(28512);
                // The save runs as a writer command named by resource string 28524, and it takes
                // the format and file name from the parameter object.
                Wxx.ExecuteCommand(DecodeString(28524), false, ws);
            }
            Wxx.Dispose();
            XtraMessageBox.Show("文书导出成功！");
        }

        /// <summary>
        /// Handler for the toolbar button captioned 关闭.
        /// </summary>
        private void CloseForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the tree's NodeMouseDoubleClick, not to a single click. Only a node with no
        /// child nodes gets past the first check, so a folder that already holds documents cannot
        /// start a new document this way.
        /// </summary>
        private void OnCatalogNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Reached for the empty folder and for documents. A root category always holds its
            // folders, so it returns here.
            if (e.Node.Nodes != null && e.Node.Nodes.Count != 0)
                return;
            // An empty level 1 folder opens the same template picker as AddCatalogItem, with its
            // parent's text and its own text.
            if (e.Node != null && e.Node.Level == 1)
            {
                if (string.IsNullOrEmpty(BasicInfoId))
                {
                    XtraMessageBox.Show("请先选择一个业保卡！");
                    return;
                }
                TemplatePickerForm txtWsName = new TemplatePickerForm(e.Node.Parent.Text, e.Node.Text);
                if (txtWsName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SaveTemplateRecord("", DecodeString(28338), BasicInfoId, (string)txtWsName.SelectedTemplateId, "");
                }
            }
            // Level 2 nodes are existing documents; their Name holds the stored document ID that
            // SaveTemplateRecord opens.
            if (e.Node.Level == 2)
            {
                SaveTemplateRecord(e.Node.Text, DecodeString(28338), BasicInfoId, "", e.Node.Name);
            }
        }

        /// <summary>
        /// Click handler for the 打开 item of TemplateContextMenu. It reads catalogTree.SelectedNode
        /// rather than the node whose menu was opened, so that node must be the selected one.
        /// </summary>
        private void OpenSelectedDocument(object sender, EventArgs e)
        {
            TreeNode node = catalogTree.SelectedNode;
            if (node != null && node.Level == 2)
            {
                // This call is the same as the level-2 branch of OnCatalogNodeMouseClick, but it
                // skips the BasicInfoId check.
                SaveTemplateRecord(node.Text, DecodeString(28338), BasicInfoId, "", node.Name);
            }
        }

        /// <summary>
        /// Every message-free string in this form, such as file formats, separators and query
        /// parts, comes from Resources2.ResourceLookup.Lookup3 by number. Calls with the same
        /// number share one string.
        /// </summary>
        private static string DecodeString(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// The workspace: a tool bar, a docked tree on the left with one root node per document
        /// category of the templates (WSFL) and one folder node per template name (WSMC) under it,
        /// Name and Text holding the value, the documents under those, a status bar, and the tabbed
        /// MDI area where the basic information and the documents open. There is no art for the
        /// tree or the buttons.
        /// </summary>
        private void InitializeLayout()
        {
            // Every control, manager and menu is created before any property is set, because later
            // assignments refer to one another, for example the tree to imageList and dockManager
            // to barManager.
            this.components = new System.ComponentModel.Container();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.editButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.topBarDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomBarDock = new DevExpress.XtraBars.BarDockControl();
            this.leftBarDock = new DevExpress.XtraBars.BarDockControl();
            this.rightBarDock = new DevExpress.XtraBars.BarDockControl();
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.catalogTree = new TreeView();
            this.imageList = new ImageList(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.NodeContextMenu = new ContextMenuStrip(this.components);
            this.ExpandMenuItem = new ToolStripMenuItem();
            this.TemplateContextMenu = new ContextMenuStrip(this.components);
            this.MenuAddNode = new ToolStripMenuItem();
            this.MenuRename = new ToolStripMenuItem();
            this.MenuRemoveNode = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            // BeginInit and SuspendLayout hold back layout and initialization until every property
            // below is set. The matching EndInit and ResumeLayout calls at the end of the method
            // release them in the same order.
            this.dockPanel.SuspendLayout();
            this.controlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.NodeContextMenu.SuspendLayout();
            this.TemplateContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            // The left dock panel that hosts the tree is the dock manager's only root panel.
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.mainBar});
            this.barManager.DockControls.Add(this.topBarDock);
            this.barManager.DockControls.Add(this.bottomBarDock);
            this.barManager.DockControls.Add(this.leftBarDock);
            this.barManager.DockControls.Add(this.rightBarDock);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem,
            this.editButtonItem,
            this.addButtonItem,
            this.deleteButtonItem,
            this.saveButtonItem,
            this.printButtonItem,
            this.refreshButtonItem});
            // MaxItemId is set above every Id assigned below, which run from 0 for statusItem to 6
            // for refreshButtonItem.
            this.barManager.MaxItemId = 7;
            // mainBar is made the status bar, and its only link is statusItem.
            this.barManager.StatusBar = this.mainBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "toolBar";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // The buttons appear in this order. Their handlers, set below, do not follow their
            // field names: deleteButtonItem imports a case, saveButtonItem builds one,
            // printButtonItem exports and refreshButtonItem closes the form.
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButtonItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = "toolBar";
            // 
            // editButtonItem
            // 
            this.editButtonItem.Caption = "基本信息";
            this.editButtonItem.Id = 1;
            this.editButtonItem.Name = "editButtonItem";
            // The 基本信息 button goes to OnBarItemClick, whose code is not in this document.
            this.editButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBarItemClick);
            // 
            // addButtonItem
            // 
            this.addButtonItem.Caption = "新建文书";
            this.addButtonItem.Id = 2;
            this.addButtonItem.Name = "addButtonItem";
            this.addButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddCatalogItem);
            // 
            // deleteButtonItem
            // 
            this.deleteButtonItem.Caption = "选择案卷文书";
            this.deleteButtonItem.Id = 3;
            this.deleteButtonItem.Name = "deleteButtonItem";
            this.deleteButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportCaseDocuments);
            // 
            // saveButtonItem
            // 
            this.saveButtonItem.Caption = "生成案卷";
            this.saveButtonItem.Id = 4;
            this.saveButtonItem.Name = "saveButtonItem";
            this.saveButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyRecordToCase);
            // 
            // printButtonItem
            // 
            this.printButtonItem.Caption = "导出文书";
            this.printButtonItem.Id = 5;
            this.printButtonItem.Name = "printButtonItem";
            this.printButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportDocumentsToFolder);
            // 
            // refreshButtonItem
            // 
            this.refreshButtonItem.Caption = "关闭";
            this.refreshButtonItem.Id = 6;
            this.refreshButtonItem.Name = "refreshButtonItem";
            this.refreshButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseForm);
            // 
            // mainBar
            // 
            this.mainBar.BarName = "mainBar";
            this.mainBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "mainBar";
            // 
            // statusItem
            // 
            this.statusItem.Id = 0;
            this.statusItem.Name = "statusItem";
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar dock controls
            // 
            this.topBarDock.CausesValidation = false;
            this.topBarDock.Dock = DockStyle.Top;
            this.topBarDock.Location = new System.Drawing.Point(0, 0);
            // Worked layout: the top dock takes 31 of the 678-pixel client height and the bottom
            // dock takes 26. That leaves 678 − 31 − 26 = 621 for the side docks and the panel,
            // which start at y 31 and end at 652, where the bottom dock begins.
            this.topBarDock.Size = new System.Drawing.Size(1147, 31);
            this.bottomBarDock.CausesValidation = false;
            this.bottomBarDock.Dock = DockStyle.Bottom;
            this.bottomBarDock.Location = new System.Drawing.Point(0, 652);
            this.bottomBarDock.Size = new System.Drawing.Size(1147, 26);
            this.leftBarDock.CausesValidation = false;
            this.leftBarDock.Dock = DockStyle.Left;
            this.leftBarDock.Location = new System.Drawing.Point(0, 31);
            this.leftBarDock.Size = new System.Drawing.Size(0, 621);
            this.rightBarDock.CausesValidation = false;
            this.rightBarDock.Dock = DockStyle.Right;
            this.rightBarDock.Location = new System.Drawing.Point(1147, 31);
            this.rightBarDock.Size = new System.Drawing.Size(0, 621);
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.controlContainer);
            // The panel can dock only on the left. Floating, tabbing, closing and maximizing are
            // all turned off, so the tree stays in place.
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.Location = new System.Drawing.Point(0, 31);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel.Options.AllowDockBottom = false;
            this.dockPanel.Options.AllowDockFill = false;
            this.dockPanel.Options.AllowDockRight = false;
            this.dockPanel.Options.AllowDockTop = false;
            this.dockPanel.Options.AllowFloating = false;
            this.dockPanel.Options.FloatOnDblClick = false;
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.Options.ShowMaximizeButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(238, 200);
            this.dockPanel.Size = new System.Drawing.Size(238, 621);
            this.dockPanel.Text = "一般程序文书";
            // 
            // controlContainer
            // 
            this.controlContainer.Controls.Add(this.catalogTree);
            this.controlContainer.Location = new System.Drawing.Point(4, 23);
            this.controlContainer.Name = "controlContainer";
            this.controlContainer.Size = new System.Drawing.Size(230, 594);
            this.controlContainer.TabIndex = 0;
            // 
            // catalogTree
            // 
            this.catalogTree.Dock = DockStyle.Fill;
            // Image indexes: 0 for root categories, 1 for empty template folders, 2 for documents
            // and 3 for folders that hold documents.
            this.catalogTree.ImageIndex = 0;
            this.catalogTree.ImageList = this.imageList;
            this.catalogTree.LineColor = System.Drawing.Color.Blue;
            this.catalogTree.Location = new System.Drawing.Point(0, 0);
            this.catalogTree.Name = "catalogTree";
            // The tree is filled from the database while the form is being built, since
            // CreateCatalogNodes reads every Template.
            this.catalogTree.Nodes.AddRange(CreateCatalogNodes());
            this.catalogTree.SelectedImageIndex = 0;
            this.catalogTree.Size = new System.Drawing.Size(230, 594);
            this.catalogTree.TabIndex = 1;
            // A single click goes to OnTreeNodeClick and a double click goes to
            // OnCatalogNodeMouseClick.
            this.catalogTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnTreeNodeClick);
            this.catalogTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnCatalogNodeMouseClick);
            // 
            // imageList
            // 
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            // With IsMdiContainer set below, the basic information and the documents open as
            // tabbed MDI children of this form.
            this.tabbedMdiManager.MdiParent = this;
            // 
            // NodeContextMenu (template folder nodes)
            // 
            this.NodeContextMenu.Items.AddRange(new ToolStripItem[] {
            this.ExpandMenuItem});
            this.NodeContextMenu.Name = "NodeContextMenu";
            this.NodeContextMenu.Size = new System.Drawing.Size(153, 26);
            this.ExpandMenuItem.Name = "ExpandMenuItem";
            this.ExpandMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ExpandMenuItem.Text = "新建文书";
            // The 新建文书 item goes to AddFromTemplate.
            this.ExpandMenuItem.Click += new EventHandler(this.AddFromTemplate);
            // 
            // TemplateContextMenu (document nodes)
            // 
            this.TemplateContextMenu.Items.AddRange(new ToolStripItem[] {
            this.MenuAddNode,
            this.MenuRename,
            this.MenuRemoveNode});
            this.TemplateContextMenu.Name = "TemplateContextMenu";
            this.TemplateContextMenu.Size = new System.Drawing.Size(153, 70);
            this.MenuAddNode.Name = "MenuAddNode";
            this.MenuAddNode.Size = new System.Drawing.Size(152, 22);
            this.MenuAddNode.Text = "打开";
            // The three document-node items open the document, rename it through EditRecordName,
            // and delete it through ConfirmAndDelete.
            this.MenuAddNode.Click += new EventHandler(this.OpenSelectedDocument);
            this.MenuRename.Name = "MenuRename";
            this.MenuRename.Size = new System.Drawing.Size(152, 22);
            this.MenuRename.Text = "重命名";
            this.MenuRename.Click += new EventHandler(this.EditRecordName);
            this.MenuRemoveNode.Name = "MenuRemoveNode";
            this.MenuRemoveNode.Size = new System.Drawing.Size(152, 22);
            this.MenuRemoveNode.Text = "删除";
            this.MenuRemoveNode.Click += new EventHandler(this.ConfirmAndDelete);
            // 
            // YBCXWSEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 678);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.leftBarDock);
            this.Controls.Add(this.rightBarDock);
            this.Controls.Add(this.bottomBarDock);
            this.Controls.Add(this.topBarDock);
            this.IsMdiContainer = true;
            this.Name = "YBCXWSEditForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一般程序";
            this.WindowState = FormWindowState.Maximized;
            // LoadTree runs on Load, after InitializeLayout has filled the catalog folders.
            this.Load += new EventHandler(this.LoadTree);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.controlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.NodeContextMenu.ResumeLayout(false);
            this.TemplateContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One root node per template category (WSFL) and under it one folder node (image 1) per
        /// template name (WSMC), as SaveTemplateRecord and LoadTree match a document's WSFL and
        /// WSMC against the Names of this pair.
        /// </summary>
        private static TreeNode[] CreateCatalogNodes()
        {
            // Worked example: templates (A,x), (A,y), (B,x), (A,x) give two roots, A holding x and
            // y and B holding x. Duplicate pairs collapse into one node, and order follows the
            // order the rows are returned.
            List<TreeNode> nodes = new List<TreeNode>();
            foreach (Template template in NHDBHelper.GetAll<Template>())
            {
                // Roots are found by a linear search on Name, which holds the WSFL value.
                TreeNode category = nodes.FirstOrDefault(n => n.Name == template.WSFL);
                if (category == null)
                {
                    category = new TreeNode(template.WSFL);
                    category.Name = template.WSFL;
                    nodes.Add(category);
                }
                // ContainsKey matches folder Names, which hold the WSMC value, so the same name
                // under two categories gives two separate folders.
                if (!category.Nodes.ContainsKey(template.WSMC))
                {
                    TreeNode folder = new TreeNode(template.WSMC);
                    folder.Name = template.WSMC;
                    folder.ImageIndex = 1;
                    folder.SelectedImageIndex = 1;
                    category.Nodes.Add(folder);
                }
            }
            return nodes.ToArray();
        }
    }
}
