using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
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
        private ContextMenuStrip treeContextMenu;
        private ToolStripMenuItem contextMenuItem;
        private TreeView RecordTree;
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
            BuildMainLayout();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">id</param>
        public XCJCWSEditForm(string id)
        {
            BuildMainLayout();
            // RecordId is set after the layout is built and is read when the tree loads.
            RecordId = id;
        }
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadTree(object sender, EventArgs e)
        {
            foreach (TreeNode node in RecordTree.Nodes)
            {
                AttachContextMenu(node);
            }
            // The basic-information form opens before the RecordId check, so it also appears when
            // no case id was given.
            OpenBasicInfoForm(null, null);
            if (string.IsNullOrEmpty(RecordId))
            {
                return;
            }
            Debug.WriteLine("LOAD_RECORDS");
            // Only documents whose case id equals RecordId are loaded. Each is placed under the
            // root node whose Name equals its type code, and documents with no matching root node
            // are not shown.
            IList<ServiceRecord> sdwslist = NHDBHelper.GetAll<ServiceRecord>("ZFWS.YWID=?", RecordId);
            if (sdwslist != null)
            {
                if (sdwslist.Count > 0)
                {
                    foreach (TreeNode node in RecordTree.Nodes)
                    {
                        // A root node with no matching documents keeps its original image.
                        foreach (ServiceRecord sdws in sdwslist.Where(sw => sw.WSLXDM == node.Name))
                        {
                            TreeNode snode = new TreeNode();
                            snode.Name = sdws.ZFWSID;
                            snode.Text = sdws.WSBT;
                            snode.ContextMenuStrip = TreeContextMenu;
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
            // Open windows are matched by title, so two documents with the same title are treated
            // as one window. Every window with that title is activated, not just the first.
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
            // Only two call shapes act: a template with no existing id creates a document, and an
            // existing id with no template opens one. Any other combination, including both empty,
            // does nothing.
            if (!string.IsNullOrEmpty(templateId) && string.IsNullOrEmpty(existingId))
            {
                Template template = NHDBHelper.FindById<Template>(templateId);
                ServiceRecord entity = new ServiceRecord();
                entity.WJMC = template.MBMC;
                entity.WSLXDM = template.WSLXDM;
                Hashtable conditions = new Hashtable();
                conditions.Add("ZFWS.YWID=?", recordId);
                conditions.Add("TEMPLATE_TYPE_KEY", template.WSLXDM);
                conditions.Add("TEMPLATE_NAME_KEY", template.MBMC);
                IList<ServiceRecord> existing = NHDBHelper.GetAllByProperty<ServiceRecord>(conditions);
                if (existing.Count > 0)
                {
                    // The count of documents already saved for this case with the same type and
                    // template name becomes a suffix. For example, with two saved the new title is
                    // the template name followed by 2, while the first one keeps the bare name.
                    entity.WSBT = template.MBMC + existing.Count;
                }
                else
                {
                    entity.WSBT = template.MBMC;
                }
                entity.ZFWSID = Guid.NewGuid().ToString().Replace("GUID_SEPARATOR", "");
                entity.MBLX = template.MBLX;
                entity.YWID = recordId;
                // The creator and the last editor are both set to the logged-in user with the same
                // timestamp taken at creation.
                entity.LRRID = AppGlobal.currLoginRY.ZFRYID;
                entity.LRRXM = AppGlobal.currLoginRY.XM;
                entity.LRSJ = DateTime.Now;
                entity.XGRID = AppGlobal.currLoginRY.ZFRYID;
                entity.XGRXM = AppGlobal.currLoginRY.XM;
                entity.XGSJ = DateTime.Now;
                // The document is saved before its tree node and window are added, so a failed
                // save leaves the tree unchanged.
                NHDBHelper.SaveOrUpdate<ServiceRecord>(entity);
                foreach (TreeNode node in RecordTree.Nodes)
                {
                    // A node is added only when the template kind matches the category and the
                    // root node's Name equals the document type code. Documents of other kinds are
                    // saved but get no node until the tree is loaded again.
                    if (entity.MBLX == "TEMPLATE_CATEGORY" && node.Name == entity.WSLXDM)
                    {
                        TreeNode snode = new TreeNode();
                        snode.ContextMenuStrip = TreeContextMenu;
                        snode.Name = entity.ZFWSID;
                        snode.Text = entity.WSBT;
                        snode.ImageIndex = 1;
                        snode.SelectedImageIndex = 1;
                        node.Nodes.Add(snode);
                        // Image index 2 marks a root node that has at least one document under it,
                        // and image index 1 marks a document node.
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                    }
                }
                ItemTreeForm form = new ItemTreeForm(category, recordId, entity.ZFWSID);
                form.Text = entity.WSBT;
                form.MdiParent = this;
                form.Show();
            }
            else if (string.IsNullOrEmpty(templateId) && !string.IsNullOrEmpty(existingId))
            {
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
            // Only top-level type nodes get the add menu. Document nodes get TreeContextMenu
            // instead.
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
            // A right click does not select a node by default, so the clicked node is selected
            // here for the context-menu handlers that read SelectedNode.
            RecordTree.SelectedNode = e.Node;
        }
        /// <summary>
        /// 打开基本信息
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void OpenBasicInfoForm(object sender, ItemClickEventArgs e)
        {
            bool isOpened = false;
            Form[] forms = this.MdiChildren;
            for (int i = 0; i < forms.Length; i++)
            {
                Form openForm = forms[i];
                // Matching by form type keeps at most one basic-information window per workspace,
                // whatever its title.
                if (openForm.GetType() == typeof(InspectionBasicInfoForm))
                {
                    openForm.Activate();
                    isOpened = true;
                }
            }
            if (!isOpened)
            {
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
            // Only root nodes, which stand for document types, can start a new document. Document
            // nodes and an empty selection are ignored.
            if (RecordTree.SelectedNode == null || RecordTree.SelectedNode.Level != 0)
            {
                return;
            }
            // A case id is required, because the new document is stored under it.
            if (string.IsNullOrEmpty(RecordId))
            {
                XtraMessageBox.Show("RECORD_REQUIRED_MESSAGE");
                return;
            }
            // The selected root node's Name, which is the type code, limits the templates the
            // picker offers.
            TemplatePickerForm picker = new TemplatePickerForm("TEMPLATE_CATEGORY", RecordTree.SelectedNode.Name);
            if (picker.ShowDialog() == DialogResult.OK)
            {
                // The title passed in is empty, so the check for an already-open window compares
                // against an empty title before a new document is created.
                SaveRecord("", "REPORT_CATEGORY", RecordId, picker.SelectedTemplateId, "");
            }
        }

    }
}
