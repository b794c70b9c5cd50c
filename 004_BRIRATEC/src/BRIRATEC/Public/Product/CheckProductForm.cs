/*
 * Hosts a product-check screen with a navigation bar docked on the left and a main panel on the
 * right that shows one view at a time. Each item's LinkClicked handler clears panelMain, builds a
 * view from one of several product namespaces, passes it _model, docks it to fill and adds it.
 * Every view opened during the form's life is built from that one field, which only the
 * constructors set. The two-argument constructor hides all six groups and reveals only the one
 * whose caption equals the product-type string. Each constructor calls InitializeComponent first,
 * because the group and panel fields stay null until it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.Public.Product.NCP;
using BRIRATEC.Public.Product.ProductList2;
using BRIRATEC.Public.Product.SL;
using BRIRATEC.Public.Product.ProductCheck;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Docking;
using BRIRATEC.Public.Product.ProductList;
using NYZFModel;
using BRIRATEC.Public.Product.Checking;

namespace BRIRATEC.Public.Product
{
    public class CheckProductForm : XtraForm
    {
        /// <summary>
        /// Every view constructor receives this field. Only the constructors assign it, so all
        /// views opened while the form lives are built from the same model.
        /// </summary>
        private NYZFModel.CheckProduct _model;
        /// <summary>
        /// Owns dockManager1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to this form. It manages dockPanel1 as its only root panel, docked left, holding
        /// the navigation bar.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Right-hand host area. Each handler clears it before adding, so it holds at most one view
        /// at any moment.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelMain;
        /// <summary>
        /// Registers all fifteen items in its Items collection. A group shows an item only through
        /// a NavBarItemLink in its ItemLinks.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// One of six group fields. The two-argument constructor toggles their Visible flags, and
        /// groupSC is the active group at startup.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup groupSC;
        /// <summary>
        /// Item fields carry only a caption and a LinkClicked handler. The handler decides which
        /// view opens.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navItemSDPZ;
        private DevExpress.XtraNavBar.NavBarGroup groupFL;
        private DevExpress.XtraNavBar.NavBarGroup groupNY;
        private DevExpress.XtraNavBar.NavBarGroup groupSY;
        private DevExpress.XtraNavBar.NavBarGroup groupNCP;
        private DevExpress.XtraNavBar.NavBarGroup groupSL;
        private DevExpress.XtraNavBar.NavBarItem navItemSCJYXKZ;
        private DevExpress.XtraNavBar.NavBarItem navItemSCSCXK;
        private DevExpress.XtraNavBar.NavBarItem navItemZJYZS;
        private DevExpress.XtraNavBar.NavBarItem navItemSCWSGZ;
        private DevExpress.XtraNavBar.NavBarItem navItemGMGY;
        private DevExpress.XtraNavBar.NavBarItem navItemSJPP;
        private DevExpress.XtraNavBar.NavBarItem navItemNYDJNY;
        private DevExpress.XtraNavBar.NavBarItem navItemNCPYJSP;
        private DevExpress.XtraNavBar.NavBarItem navItemNCPLSSP;
        private DevExpress.XtraNavBar.NavBarItem navItemNCPWGHNCP;
        private DevExpress.XtraNavBar.NavBarItem navItemSCSYCP;
        private DevExpress.XtraNavBar.NavBarItem navItemSLSL;
        private DevExpress.XtraNavBar.NavBarItem navItemWGHSG;
        private DevExpress.XtraNavBar.NavBarItem navItemSCZZSC;

        public CheckProductForm()
        {
            // Must come first: it creates panelMain and the groups that the rest of the form
            // relies on.
            InitializeComponent();
            // Builds a fresh model, so views opened from this form never receive a null model.
            this._model = new NYZFModel.CheckProduct();
        }

        public CheckProductForm(NYZFModel.CheckProduct obj)
        {
            InitializeComponent();        
            // obj is stored as given, with no null check, and is what every view later receives.
            this._model = obj;
        }

        public CheckProductForm(NYZFModel.CheckProduct obj,string productType)
        {
            InitializeComponent();        
            this._model = obj;
            // Hiding all six groups before testing lets exactly one group, or none, end up
            // visible. For example, "农药" leaves only groupNY with its single 低毒农药 item. A null or
            // unmatched string leaves every group hidden, so no item can be clicked.
            this.groupSC.Visible = false;
            this.groupFL.Visible = false;
            this.groupNY.Visible = false;
            this.groupNCP.Visible = false;
            this.groupSY.Visible = false;
            this.groupSL.Visible = false;
            //食品
            if (productType == "食品")
            {
                // The comparisons use C# string equality, which is exact and ordinal. A value must
                // equal the group caption character for character.
                this.groupSC.Visible = true;
            }
            //农药
            if (productType == "农药")
            { 
                this.groupNY.Visible = true;
            }
            if (productType == "FL")
            {
                // "FL" is compared literally and equals groupFL's caption. The group then shows
                // its three fruit-related items.
                this.groupFL.Visible = true;
            }
            //食盐
            if (productType == "食盐")
            {
                this.groupSY.Visible = true;
            }
            //肥料
            if (productType == "肥料")
            {
                // The "肥料" caption belongs to groupSL, whose single SL item opens ShipmentView.
                this.groupSL.Visible = true;
            }
            // 农作物
            if (productType == "农作物")
            {
                // groupNCP holds three items, each opening a view from the NCP namespace.
                this.groupNCP.Visible = true;
            }
        }

        /// <summary>
        /// 设置农药控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemNYDJNY_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Removing the previous view first keeps the new one as the panel's only child.
            // Without it, views would pile up in panelMain.
            this.panelMain.Controls.Clear();
            // Wired to the 低毒农药 item, the only entry in the 农药 group.
            BRIRATEC.Public.Product.ProductList2.ProductCheckControl ssp = new ProductList2.ProductCheckControl(this._model);
            // Fill docking makes the view track panelMain's size when the form or the dock panel
            // is resized.
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// 设置竹子抽检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCZZSC_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 竹子抽检 item, the last link in the 食品 group.
            BRIRATEC.Public.Product.Checking.ProductCheckPanel zzscjyxkz = new BRIRATEC.Public.Product.Checking.ProductCheckPanel(this._model);
            zzscjyxkz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(zzscjyxkz);
        }

        /// <summary>
        /// 设置经营许可证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCJYXKZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 经营许可证 item in the 食品 group.
            BRIRATEC.Public.Product.Checking.CheckProductControl jyxkz = new BRIRATEC.Public.Product.Checking.CheckProductControl(this._model);
            jyxkz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(jyxkz);
        }

        /// <summary>
        /// 设置生产许可证控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCSCXK_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 生产许可证 item, the second link in the 食品 group.
            BRIRATEC.Public.Product.Checking.ProductCheckForm ssp = new BRIRATEC.Public.Product.Checking.ProductCheckForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// 设置竹子遴选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemZJYZS_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 竹子遴选 item in the 食品 group.
            BRIRATEC.Public.Product.Checking.ProductCheckForm3 ssp = new BRIRATEC.Public.Product.Checking.ProductCheckForm3(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// 设置生产卫生管制控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCWSGZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 生产卫生管制 item in the 食品 group.
            BRIRATEC.Public.Product.Checking.ProductCheckView ssp = new BRIRATEC.Public.Product.Checking.ProductCheckView(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// Handles the item captioned SDPZ, the first link in the 食品 group. It opens
        /// Checking.ProductCheckForm2 the same way as the other handlers.
        /// </summary>
        private void navItemSDPZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.Checking.ProductCheckForm2 ssp = new BRIRATEC.Public.Product.Checking.ProductCheckForm2(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置规模化果园控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemGMGY_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 规模化果园 item, the first link in the FL group.
            BRIRATEC.Public.Product.ProductList.ProductPickerView ssp = new BRIRATEC.Public.Product.ProductList.ProductPickerView(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置省级品牌控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSJPP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 省级品牌 item in the FL group.
            BRIRATEC.Public.Product.ProductList.ProductCheckForm ssp = new BRIRATEC.Public.Product.ProductList.ProductCheckForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置无公害水果控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemWGHSG_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 无公害水果 item, the last link in the FL group.
            BRIRATEC.Public.Product.ProductList.ProductListControl ssp = new BRIRATEC.Public.Product.ProductList.ProductListControl(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置小袋装农药
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemNYXYNY_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductList2 ProductCheckForm over _model through the same clear, create,
            // fill, add sequence.
            BRIRATEC.Public.Product.ProductList2.ProductCheckForm ssp = new ProductList2.ProductCheckForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置剂型含可溶粒剂
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemNYJYNYLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductList2 ProductListForm over _model the same way.
            BRIRATEC.Public.Product.ProductList2.ProductListForm ssp = new ProductList2.ProductListForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// 药剂处方_有效成分TC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemYXCF_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductList2 ProductCheckForm2 over _model the same way.
            BRIRATEC.Public.Product.ProductList2.ProductCheckForm2 ssp = new ProductList2.ProductCheckForm2(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// Handles the SL item, the only link in the 肥料 group, and shows a ShipmentView built from
        /// _model.
        /// </summary>
        private void navItemSLSL_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.SL.ShipmentView ssp = new BRIRATEC.Public.Product.SL.ShipmentView(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置食品厂内遴选控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCCPGS_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductPickerControl over _model, replacing whatever view
            // panelMain held.
            BRIRATEC.Public.Product.ProductCheck.ProductPickerControl ssp = new BRIRATEC.Public.Product.ProductCheck.ProductPickerControl(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置食品常年监测名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCCJBHG_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductCheckView over _model, replacing the current view.
            BRIRATEC.Public.Product.ProductCheck.ProductCheckView ssp = new BRIRATEC.Public.Product.ProductCheck.ProductCheckView(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置食品近5年监督抽检不合格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCJKZC_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductCheckForm over _model, replacing the current view.
            BRIRATEC.Public.Product.ProductCheck.ProductCheckForm ssp = new BRIRATEC.Public.Product.ProductCheck.ProductCheckForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置果蔬汁产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCSYCP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Opened by the 食用产品分类表BZ item, the only link in the 食盐 group.
            BRIRATEC.Public.Product.ProductCheck.ProductCheckView2 ssp = new BRIRATEC.Public.Product.ProductCheck.ProductCheckView2(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置食品GMP产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCGMP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductSelectForm over _model, replacing the current view.
            BRIRATEC.Public.Product.ProductCheck.ProductSelectForm ssp = new BRIRATEC.Public.Product.ProductCheck.ProductSelectForm(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// 设置自愿生产许可控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCSCXKZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductCheckForm2 over _model, replacing the current view.
            BRIRATEC.Public.Product.ProductCheck.ProductCheckForm2 ssp = new BRIRATEC.Public.Product.ProductCheck.ProductCheckForm2(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// 设置售后跟踪检查控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navItemSCSWPQ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            // Builds the ProductCheck ProductCheckPanel over _model, replacing the current view.
            BRIRATEC.Public.Product.ProductCheck.ProductCheckPanel ssp = new BRIRATEC.Public.Product.ProductCheck.ProductCheckPanel(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// Handles the 油料作物 item, the first link in the 农作物 group, with a view from the NCP
        /// namespace.
        /// </summary>
        private void navItemNCPYJSP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.NCP.CheckProductControl ssp = new BRIRATEC.Public.Product.NCP.CheckProductControl(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// Handles the 粮食作物(谷物类) item in the 农作物 group.
        /// </summary>
        private void navItemNCPLSSP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.NCP.ProductSearchPanel ssp = new BRIRATEC.Public.Product.NCP.ProductSearchPanel(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// Handles the 未腌的鲜货蔬菜 item, the last link in the 农作物 group.
        /// </summary>
        private void navItemNCPWGHNCP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.NCP.ProductCheckView ssp = new BRIRATEC.Public.Product.NCP.ProductCheckView(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }
        /// <summary>
        /// Shows the NCP ProductPickerControl over _model, replacing the current view.
        /// </summary>
        private void navItemNCPCDRD_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelMain.Controls.Clear();
            BRIRATEC.Public.Product.NCP.ProductPickerControl ssp = new BRIRATEC.Public.Product.NCP.ProductPickerControl(this._model);
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(ssp);
        }

        /// <summary>
        /// Explicit disposal releases the components container, and with it dockManager1. When
        /// disposing is false, only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where the container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both paths so the base form releases its own resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then calls BeginInit and SuspendLayout so property changes do not
        /// trigger layout mid-setup. It sets dockPanel1 to 200 pixels wide on the left with no
        /// close button, fills it with the navigation bar, and expands each of the six groups. It
        /// links the fifteen items into groups, attaches each item's LinkClicked handler, and makes
        /// panelMain fill the rest. Finally it calls EndInit and ResumeLayout(false), so layout is
        /// deferred rather than forced at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckProductForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.groupSC = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemSDPZ = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSCSCXK = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSCJYXKZ = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemZJYZS = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSCWSGZ = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSCZZSC = new DevExpress.XtraNavBar.NavBarItem();
            this.groupFL = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemGMGY = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSJPP = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemWGHSG = new DevExpress.XtraNavBar.NavBarItem();
            this.groupNY = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemNYDJNY = new DevExpress.XtraNavBar.NavBarItem();
            this.groupNCP = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemNCPYJSP = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemNCPLSSP = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemNCPWGHNCP = new DevExpress.XtraNavBar.NavBarItem();
            this.groupSY = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemSCSYCP = new DevExpress.XtraNavBar.NavBarItem();
            this.groupSL = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemSLSL = new DevExpress.XtraNavBar.NavBarItem();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("5a2c9d3e-1f4b-4c8a-9e7d-2b6f0a1c3d4e");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 562);
            this.dockPanel1.Text = "导航";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 535);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.groupSC;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.groupSC,
            this.groupFL,
            this.groupNY,
            this.groupNCP,
            this.groupSY,
            this.groupSL});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navItemSDPZ,
            this.navItemSCJYXKZ,
            this.navItemSCSCXK,
            this.navItemGMGY,
            this.navItemSJPP,
            this.navItemZJYZS,
            this.navItemNYDJNY,
            this.navItemNCPYJSP,
            this.navItemSCSYCP,
            this.navItemSLSL,
            this.navItemSCWSGZ,
            this.navItemNCPLSSP,
            this.navItemNCPWGHNCP,
            this.navItemWGHSG,
            this.navItemSCZZSC});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 192;
            this.navBarControl1.Size = new System.Drawing.Size(192, 535);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // groupSC
            // 
            this.groupSC.Caption = "食品";
            this.groupSC.Expanded = true;
            this.groupSC.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSDPZ),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSCSCXK),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSCJYXKZ),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemZJYZS),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSCWSGZ),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSCZZSC)});
            this.groupSC.Name = "groupSC";
            // 
            // navItemSDPZ
            // 
            this.navItemSDPZ.Caption = "SDPZ";
            this.navItemSDPZ.Name = "navItemSDPZ";
            this.navItemSDPZ.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSDPZ_LinkClicked);
            // 
            // navItemSCSCXK
            // 
            this.navItemSCSCXK.Caption = "生产许可证";
            this.navItemSCSCXK.Name = "navItemSCSCXK";
            this.navItemSCSCXK.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSCSCXK_LinkClicked);
            // 
            // navItemSCJYXKZ
            // 
            this.navItemSCJYXKZ.Caption = "经营许可证";
            this.navItemSCJYXKZ.Name = "navItemSCJYXKZ";
            this.navItemSCJYXKZ.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSCJYXKZ_LinkClicked);
            // 
            // navItemZJYZS
            // 
            this.navItemZJYZS.Caption = "竹子遴选";
            this.navItemZJYZS.Name = "navItemZJYZS";
            this.navItemZJYZS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemZJYZS_LinkClicked);
            // 
            // navItemSCWSGZ
            // 
            this.navItemSCWSGZ.Caption = "生产卫生管制";
            this.navItemSCWSGZ.Name = "navItemSCWSGZ";
            this.navItemSCWSGZ.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSCWSGZ_LinkClicked);
            // 
            // navItemSCZZSC
            // 
            this.navItemSCZZSC.Caption = "竹子抽检";
            this.navItemSCZZSC.Name = "navItemSCZZSC";
            this.navItemSCZZSC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSCZZSC_LinkClicked);
            // 
            // groupFL
            // 
            this.groupFL.Caption = "FL";
            this.groupFL.Expanded = true;
            this.groupFL.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemGMGY),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSJPP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemWGHSG)});
            this.groupFL.Name = "groupFL";
            // 
            // navItemGMGY
            // 
            this.navItemGMGY.Caption = "规模化果园";
            this.navItemGMGY.Name = "navItemGMGY";
            this.navItemGMGY.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemGMGY_LinkClicked);
            // 
            // navItemSJPP
            // 
            this.navItemSJPP.Caption = "省级品牌";
            this.navItemSJPP.Name = "navItemSJPP";
            this.navItemSJPP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSJPP_LinkClicked);
            // 
            // navItemWGHSG
            // 
            this.navItemWGHSG.Caption = "无公害水果";
            this.navItemWGHSG.Name = "navItemWGHSG";
            this.navItemWGHSG.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemWGHSG_LinkClicked);
            // 
            // groupNY
            // 
            this.groupNY.Caption = "农药";
            this.groupNY.Expanded = true;
            this.groupNY.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemNYDJNY)});
            this.groupNY.Name = "groupNY";
            // 
            // navItemNYDJNY
            // 
            this.navItemNYDJNY.Caption = "低毒农药";
            this.navItemNYDJNY.Name = "navItemNYDJNY";
            this.navItemNYDJNY.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemNYDJNY_LinkClicked);
            // 
            // groupNCP
            // 
            this.groupNCP.Caption = "农作物";
            this.groupNCP.Expanded = true;
            this.groupNCP.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemNCPYJSP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemNCPLSSP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemNCPWGHNCP)});
            this.groupNCP.Name = "groupNCP";
            // 
            // navItemNCPYJSP
            // 
            this.navItemNCPYJSP.Caption = "油料作物";
            this.navItemNCPYJSP.Name = "navItemNCPYJSP";
            this.navItemNCPYJSP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemNCPYJSP_LinkClicked);
            // 
            // navItemNCPLSSP
            // 
            this.navItemNCPLSSP.Caption = "粮食作物(谷物类)";
            this.navItemNCPLSSP.Name = "navItemNCPLSSP";
            this.navItemNCPLSSP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemNCPLSSP_LinkClicked);
            // 
            // navItemNCPWGHNCP
            // 
            this.navItemNCPWGHNCP.Caption = "未腌的鲜货蔬菜";
            this.navItemNCPWGHNCP.Name = "navItemNCPWGHNCP";
            this.navItemNCPWGHNCP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemNCPWGHNCP_LinkClicked);
            // 
            // groupSY
            // 
            this.groupSY.Caption = "食盐";
            this.groupSY.Expanded = true;
            this.groupSY.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSCSYCP)});
            this.groupSY.Name = "groupSY";
            // 
            // navItemSCSYCP
            // 
            this.navItemSCSYCP.Caption = "食用产品分类表BZ";
            this.navItemSCSYCP.Name = "navItemSCSYCP";
            this.navItemSCSYCP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSCSYCP_LinkClicked);
            // 
            // groupSL
            // 
            this.groupSL.Caption = "肥料";
            this.groupSL.Expanded = true;
            this.groupSL.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSLSL)});
            this.groupSL.Name = "groupSL";
            // 
            // navItemSLSL
            // 
            this.navItemSLSL.Caption = "SL";
            this.navItemSLSL.Name = "navItemSLSL";
            this.navItemSLSL.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSLSL_LinkClicked);
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(200, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(584, 562);
            this.panelMain.TabIndex = 1;
            // 
            // CheckProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.dockPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CheckProductForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品检查";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
