/*
 * Shows template rows in a grid according to which leaf nodes of a checkbox tree are checked.
 * Clicking a node copies its check state down to nodes below it, then calls LookData. LookData
 * walks the leaves from GetAllObjects in depth-first order and fills the grid from the file
 * service. Toolbar clicks are routed by item name to close, import, export or a modal PickDialog
 * built from the list passed to the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using System.Security.Policy;
using System.Net.Mime;
using DevExpress.XtraGrid;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel;
using BRIRATEC.Common;
namespace BRIRATEC.Template
{
    public partial class XZCFTemplateListFormZJ : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 模板的服务
        /// </summary>
        NYZFModel.IFileSerivce serivce = ObjectSrvPoxyFactor.CreateBymainSvr<NYZFModel.IFileSerivce>();
        /// <summary>
        /// Handed to PickDialog when the select-format button is clicked; it stays null when the
        /// form is built with the parameterless constructor.
        /// </summary>
        private readonly List<TmpSort> Tmps;
        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent has created
        /// tvWebSite before the handler is attached to it.
        /// </summary>
        public XZCFTemplateListFormZJ(List<TmpSort> tmps)
            : this()
        {
            this.Tmps = tmps;
            this.tvWebSite.NodeMouseClick += this.WebsiteTreeView_NodeMouseClick;
        }
        public XZCFTemplateListFormZJ()
        {
            InitializeComponent();
        } 
       

        /// <summary>
        /// Dispatch keys on BarItem.Name, so renaming a button in the designer stops its action
        /// from running here.
        /// </summary>
        private void barFunc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "btnClose":
                    this.Close();
                    break;
                case "btnImport":
                    this.ImportFile();
                    break;
                case "btnExport":
                    this.ExportFile();
                    break;
                case "btnSelectFormat":
                    // Shown modally, so this form waits until the dialog is closed.
                    PickDialog pd = new PickDialog(this.Tmps);
                    pd.ShowDialog();
                    break;
            }
        }

      

        /// <summary>
        /// 鼠标事件，选择所有下级节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebsiteTreeView_NodeMouseClick(object sender,   TreeNodeMouseClickEventArgs   e)
        { 
            // 获取子结点个数
            int iNodeCount =e.Node.Nodes.Count ;
            // 当子结点存在时
            if (iNodeCount > 0)
            {
                // 取出第一个子结点
                TreeNode tn1 = e.Node.FirstNode;
                // 新建子结点列表
                List<TreeNode> li = new List<TreeNode>();
                // 将子结点加到子结点列表中
                li.Add(tn1);
                // 如果子结点的数量大于0时，循环处理
                while (li.Count > 0)
                {
                    // 取出节点列表中第一个
                    TreeNode tn2 = li[0];
                    // 如果有子结点，将其添加到列表中
                    if (tn2.Nodes.Count > 0)
                        for (int i = 0; i < tn2.Nodes.Count; i++)
                            li.Add(tn2.Nodes[i]);
                    // 从列表中删除此结点
                    li.Remove(tn2);

                    //选择所有
                    this.tvWebSite.SelectedNode = e.Node;
                    // The queue starts from the clicked node's first child. Each pass takes the
                    // head, appends its children to the tail, removes it, and gives it the clicked
                    // node's Checked value read back through SelectedNode.
                    tn2.Checked = this.tvWebSite.SelectedNode.Checked;
                }
            }
            else
            {
                //选择所有
                this.tvWebSite.SelectedNode = e.Node;
                // For a node without children only its own state is reassigned, since SelectedNode
                // is that same node.
                e.Node.Checked = this.tvWebSite.SelectedNode.Checked;
            }
           // Runs after both branches, so the grid is refreshed on every click.
           this.LookData();

        }

        /// <summary>
        /// 17:00 2013/11/16
        /// 查看勾选的树结点，并根据对应的类型加载数据
        /// 这个树的结构只有两层
        /// 第一层：某站点类型模板
        /// 第二层：文书类型，（一张表，暂时不分类型，后台根据分类类型从数据库取数据）
        /// </summary>
        private void LookData()
        {
            // Display ensures LoadDataByType runs only for the first checked leaf in traversal
            // order, and alldisplay then stops later unchecked leaves from overwriting the grid.
            // Example: with leaves L1 unchecked, L2 checked and L3 unchecked, L1 sets the grid
            // from GetTemplates({L1:false}), L2 replaces it with GetTemplatesByWSBH(L2.Name), and
            // L3 is skipped.
            bool Display = false;
            bool alldisplay = false;
            // Maps each leaf visited so far to its checked state. With nothing checked, the last
            // GetTemplates call receives every leaf mapped to false.
            Dictionary<TreeNode, bool> d = new Dictionary<TreeNode, bool>();
            //根据当前选择的网站节点,加载角色下对应模板的数据
            foreach (TreeNode node in this.GetAllObjects(tvWebSite))
            {
                if (node.GetNodeCount(false) == 0)//只判断子节点
                {
                    if (node.Checked)
                    {
                        //取得第二层的节点内容
                        string nodeData = node.Name;
                        // The guard keeps Dictionary.Add from throwing if the same node comes up
                        // twice.
                        if (!d.ContainsKey(node))
                        {
                            d.Add(node, true);
                        }
                        if (!Display)//如果没有添加就加载
                        {
                            Display = true;
                            //根据显示自动加载对应文书类型内容 
                            this.LoadDataByType(nodeData);
                        }
                        alldisplay = true;
                    }
                    else
                    {
                        if (!d.ContainsKey(node))
                        {
                            d.Add(node, false);
                        }
                        if (!alldisplay)
                        {
                            // Called for each unchecked leaf met before any checked one, each time
                            // with the growing map, so the grid keeps the last result.
                            this.gridControl1.DataSource = NYZFModel.ObjectSrvPoxyFactor.CreateBymainSvr<NYZFModel.IFileSerivce>().GetTemplates(d, string.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取当前模版内容
        /// </summary>
        /// <returns></returns>
        private List<NYZFModel.Template > GetCurrentTemplate()
        {
                // Concatenates the GetTmpFiles results of every checked leaf in depth-first tree
                // order; with nothing checked it returns an empty list.
                List<NYZFModel.Template> res = new List<NYZFModel.Template>();
                //根据当前选择的网站节点,加载角色下对应模板的数据
                foreach (TreeNode node in this.GetAllObjects(tvWebSite))
                {
                    if (node.GetNodeCount(false) == 0)//只判断子节点
                    {
                        if (node.Checked)
                        {
                            //取得第二层的节点内容
                            string nodeData = node.Name;

                            res.AddRange(NYZFModel.ObjectSrvPoxyFactor.CreateBymainSvr<NYZFModel.IFileSerivce>().GetTmpFiles(nodeData));

                        }
                    }
                }
                return res;
            

        }



        /// <summary>
        /// 搜索所有的节点对象
        /// </summary>
        /// <param name="tree">要搜索的tree</param>
        /// <returns>所有的节点</returns>
        private List<TreeNode> GetAllObjects(TreeView tree) 
        {
            // Collects leaves only, root by root. An empty tree yields an empty list, and a root
            // with no children counts as a leaf.
            List<TreeNode> TreNodes = new List<TreeNode>();

            foreach (TreeNode node in tree.Nodes) 
            {
                searchTreeNodes(node, TreNodes);
            }

            return TreNodes;
        }

        //搜索节点
        private void searchTreeNodes(TreeNode node, List<TreeNode> TreNodes) 
        {
            // Recursion stops at nodes with no direct children, so branch nodes are never added
            // and leaves come out depth-first, left to right.
            if (node.GetNodeCount(false) == 0)//只判断子节点
            {
                TreNodes.Add(node);
                return;
            }
            foreach (TreeNode trNode in node.Nodes) 
            {
                searchTreeNodes(trNode, TreNodes);
            }
           
        }

        /// <summary>
        /// 根据当前二级菜单选择的文书实体加载
        /// </summary>
        /// <param name="wsbh">文书实体</param>
        private void LoadDataByType(string wsbh)
        {
            // wsbh is a leaf node's Name. The DataSource is replaced, not merged, so the last call
            // in LookData decides what the grid shows.
            gridControl1.DataSource = NYZFModel.ObjectSrvPoxyFactor.CreateBymainSvr<NYZFModel.IFileSerivce>().GetTemplatesByWSBH(wsbh); 
             
        }
    }
}
