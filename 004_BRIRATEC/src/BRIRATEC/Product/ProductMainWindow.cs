/*
 * Shows one screen at a time in a fill-docked content panel, picked from a navigation bar in a
 * left-docked panel. Each navigation item's LinkClicked handler builds a new user control and sets
 * the window caption. It then calls ClearPanel to dispose whatever was shown before, and docks the
 * new control to fill panel1. The children of panel1 are the only state the handlers share, and
 * after each click they hold exactly one screen. The single toolbar button closes the window.
 * Captions and names set during initialization come from LookupString by number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Aspose.Cells;
using Aspose.Words;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Utils;
using Listing = App.Product.Listing;
using ItemBrowse = App.Product.ItemBrowse;
using Lookup = Product.Lookup;

namespace BRIRATEC.Product
{
    public class ProductMainWindow : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created on the components container, so Dispose releases it; it manages dockPanel1,
        /// which holds the navigation bar.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Sole host for the active screen; every navigation handler empties it through ClearPanel
        /// before adding its own control.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem28;
        private DevExpress.XtraNavBar.NavBarItem navBarItem29;
        private DevExpress.XtraNavBar.NavBarItem navBarItem31;
        private DevExpress.XtraNavBar.NavBarItem navBarItem30;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        /// <summary>
        /// Its click is wired to navBarItem8_LinkClicked_1, not to a handler carrying its own name.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem27;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;

        public ProductMainWindow()
        {
            // InitializeComponent must run first, because ClearPanel and every handler use panel1,
            // which it creates.
            InitializeComponent();
        }

        private void ClearPanel()
        {
            // The children are copied out before clearing because disposing a control detaches it
            // from its parent, which would change panel1.Controls while it was being enumerated.
            // An empty panel gives a zero-length array, and the loop does nothing.
            Control[] old = new Control[panel1.Controls.Count];
            panel1.Controls.CopyTo(old, 0);
            panel1.Controls.Clear();
            foreach (Control c in old)
            {
                // Controls.Clear only detaches, so without this call the removed screens would
                // keep their window handles and resources.
                c.Dispose();
            }
        }

        private void navBarItem27_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Lookup.ProductLookupControl form = new Lookup.ProductLookupControl();
            this.Text = "锅炉基本信息录入";
            // Clearing the panel removes the previous screen from view and disposes it, so each
            // menu click releases the old control's resources.
            ClearPanel();
            // Here Dock is set before the control is added, while the other handlers add first;
            // either order ends with the control filling panel1.
            form.Dock = DockStyle.Fill;
            panel1.Controls.Add(form);
        }

        private void navBarItem28_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.ProductBrowser form = new ItemBrowse.ProductBrowser();
            this.Text = "液晶屏界面";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem29_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Listing.ProductListControl form = new Listing.ProductListControl();

            this.Text = "离子水平";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem31_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Listing.ProductListControl2 form = new Listing.ProductListControl2();
            this.Text = "脱硝氨耗";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem30_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Listing.QueryResultControl form = new Listing.QueryResultControl();
            this.Text = "测定热度";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.ProductListControl2 form = new ItemBrowse.ProductListControl2();
            this.Text = "生成成品";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.RecordBrowser form = new ItemBrowse.RecordBrowser();
            this.Text = "管理成品";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.ProductSearchPanel form = new ItemBrowse.ProductSearchPanel();
            this.Text = "生产许可证";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.ProductListControl form = new ItemBrowse.ProductListControl();
            this.Text = "检考试验记录";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            ItemBrowse.ItemBrowserControl form = new ItemBrowse.ItemBrowserControl();
            this.Text = "锅炉化学水处理系统水汽品质";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ItemBrowse.BrowsePanel form = new ItemBrowse.BrowsePanel();
            this.Text = "产品氨制冷系统记录";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void navBarItem8_LinkClicked_1(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Creates the same control type as navBarItem28_LinkClicked; only the window caption
            // differs.
            ItemBrowse.ProductBrowser form = new ItemBrowse.ProductBrowser();
            this.Text = "冲击波和高强度声辐射";
            ClearPanel();
            panel1.Controls.Add(form);
            form.Dock = DockStyle.Fill;
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ProductMainWindow_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // dockManager1 and barManager1 were created with this container, so they are disposed
            // here; child controls such as panel1 and its current screen are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Casts whatever Resources2.ResourceLookup.Lookup3 returns for the id; a non-string result
        /// throws InvalidCastException, and null passes through as null.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Wraps setup in BeginInit/SuspendLayout and EndInit/ResumeLayout, so the managers and
        /// containers apply their settings and lay out once at the end. At design size, panel1 gets
        /// what the 200-pixel left dock panel and the 30-pixel top bar leave: 784 − 200 = 584 wide
        /// and 532 − 30 = 502 tall. The window then opens maximized, so these are only starting
        /// values. Groups display as navBarGroup1, navBarGroup3, navBarGroup2, with navBarGroup2
        /// active. All these elements use fontName at 14.25 point. A dockPanel1 ID string that is
        /// not a valid Guid throws FormatException.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductMainWindow));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem28 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem29 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem31 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem30 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem27 = new DevExpress.XtraNavBar.NavBarItem();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.SuspendLayout();
            string fontName = LookupString(1324);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            LookupString(10394),
            LookupString(10466),
            LookupString(10558),
            LookupString(10754),
            LookupString(10842)});
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem8});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = LookupString(38416);
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = LookupString(38416);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = LookupString(36590);
            this.barButtonItem8.Id = 0;
            this.barButtonItem8.ItemAppearance.Disabled.Font = new System.Drawing.Font(fontName, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem8.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem8.ItemAppearance.Hovered.Font = new System.Drawing.Font(fontName, 14.25F);
            this.barButtonItem8.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem8.ItemAppearance.Normal.Font = new System.Drawing.Font(fontName, 14.25F);
            this.barButtonItem8.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem8.ItemAppearance.Pressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.barButtonItem8.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem8.Name = LookupString(125144);
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 502);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 30);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 502);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid(LookupString(111080));
            this.dockPanel1.Location = new System.Drawing.Point(0, 30);
            this.dockPanel1.Name = LookupString(11002);
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 502);
            this.dockPanel1.Text = LookupString(111156);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 39);
            this.dockPanel1_Container.Name = LookupString(11034);
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 459);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup2;
            this.navBarControl1.AllowDrop = false;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup3,
            this.navBarGroup2});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem28,
            this.navBarItem7,
            this.navBarItem27,
            this.navBarItem8,
            this.navBarItem29,
            this.navBarItem31,
            this.navBarItem30,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem5,
            this.navBarItem6,
            this.navBarItem11});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = LookupString(111168);
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 192;
            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.Size = new System.Drawing.Size(192, 459);
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = LookupString(111168);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup2.Appearance.Options.UseFont = true;
            this.navBarGroup2.AppearanceBackground.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup2.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup2.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup2.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup2.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup2.AppearancePressed.Options.UseFont = true;
            this.navBarGroup2.Caption = LookupString(3030);
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem28),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem29),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem31),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem30)});
            this.navBarGroup2.Name = LookupString(111762);
            // 
            // navBarItem28
            // 
            this.navBarItem28.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem28.Appearance.Options.UseFont = true;
            this.navBarItem28.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem28.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem28.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem28.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem28.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem28.AppearancePressed.Options.UseFont = true;
            this.navBarItem28.Caption = LookupString(111794);
            this.navBarItem28.Name = LookupString(111806);
            this.navBarItem28.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem28_LinkClicked);
            // 
            // navBarItem29
            // 
            this.navBarItem29.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem29.Appearance.Options.UseFont = true;
            this.navBarItem29.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem29.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem29.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem29.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem29.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem29.AppearancePressed.Options.UseFont = true;
            this.navBarItem29.Caption = LookupString(111838);
            this.navBarItem29.Name = LookupString(111850);
            this.navBarItem29.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem29_LinkClicked);
            // 
            // navBarItem31
            // 
            this.navBarItem31.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem31.Appearance.Options.UseFont = true;
            this.navBarItem31.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem31.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem31.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem31.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem31.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem31.AppearancePressed.Options.UseFont = true;
            this.navBarItem31.Caption = LookupString(111882);
            this.navBarItem31.Name = LookupString(111898);
            this.navBarItem31.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem31_LinkClicked);
            // 
            // navBarItem30
            // 
            this.navBarItem30.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem30.Appearance.Options.UseFont = true;
            this.navBarItem30.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem30.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem30.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem30.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem30.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem30.AppearancePressed.Options.UseFont = true;
            this.navBarItem30.Caption = LookupString(128204);
            this.navBarItem30.Name = LookupString(128216);
            this.navBarItem30.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem30_LinkClicked);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup1.Appearance.Options.UseFont = true;
            this.navBarGroup1.AppearanceBackground.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup1.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup1.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup1.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup1.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup1.AppearancePressed.Options.UseFont = true;
            this.navBarGroup1.Caption = LookupString(2946);
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem11)});
            this.navBarGroup1.Name = LookupString(111934);
            // 
            // navBarItem7
            // 
            this.navBarItem7.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem7.Appearance.Options.UseFont = true;
            this.navBarItem7.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem7.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem7.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem7.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem7.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem7.AppearancePressed.Options.UseFont = true;
            this.navBarItem7.Caption = LookupString(111964);
            this.navBarItem7.Name = LookupString(111976);
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBarItem8
            // 
            this.navBarItem8.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem8.Appearance.Options.UseFont = true;
            this.navBarItem8.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem8.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem8.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem8.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem8.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem8.AppearancePressed.Options.UseFont = true;
            this.navBarItem8.Caption = LookupString(128248);
            this.navBarItem8.Name = LookupString(128262);
            this.navBarItem8.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem8_LinkClicked);
            // 
            // navBarItem9
            // 
            this.navBarItem9.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem9.Appearance.Options.UseFont = true;
            this.navBarItem9.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem9.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem9.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem9.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem9.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem9.AppearancePressed.Options.UseFont = true;
            this.navBarItem9.Caption = LookupString(128296);
            this.navBarItem9.Name = LookupString(128308);
            this.navBarItem9.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem9_LinkClicked);
            // 
            // navBarItem10
            // 
            this.navBarItem10.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem10.Appearance.Options.UseFont = true;
            this.navBarItem10.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem10.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem10.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem10.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem10.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem10.AppearancePressed.Options.UseFont = true;
            this.navBarItem10.Caption = LookupString(128340);
            this.navBarItem10.Name = LookupString(128356);
            this.navBarItem10.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
            // 
            // navBarItem5
            // 
            this.navBarItem5.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem5.Appearance.Options.UseFont = true;
            this.navBarItem5.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem5.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem5.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem5.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem5.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem5.AppearancePressed.Options.UseFont = true;
            this.navBarItem5.Caption = LookupString(128392);
            this.navBarItem5.Name = LookupString(128404);
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem5_LinkClicked);
            // 
            // navBarItem6
            // 
            this.navBarItem6.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem6.Appearance.Options.UseFont = true;
            this.navBarItem6.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem6.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem6.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem6.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem6.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem6.AppearancePressed.Options.UseFont = true;
            this.navBarItem6.Caption = LookupString(128436);
            this.navBarItem6.Name = LookupString(128448);
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem6_LinkClicked);
            // 
            // navBarItem11
            // 
            this.navBarItem11.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem11.Appearance.Options.UseFont = true;
            this.navBarItem11.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem11.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem11.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem11.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem11.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem11.AppearancePressed.Options.UseFont = true;
            this.navBarItem11.Caption = LookupString(128480);
            this.navBarItem11.Name = LookupString(128494);
            this.navBarItem11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem8_LinkClicked_1);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup3.Appearance.Options.UseFont = true;
            this.navBarGroup3.AppearanceBackground.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup3.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup3.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup3.AppearanceHotTracked.Options.UseFont = true;
            this.navBarGroup3.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarGroup3.AppearancePressed.Options.UseFont = true;
            this.navBarGroup3.Caption = LookupString(2988);
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem27)});
            this.navBarGroup3.Name = LookupString(112008);
            // 
            // navBarItem27
            // 
            this.navBarItem27.Appearance.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem27.Appearance.Options.UseFont = true;
            this.navBarItem27.AppearanceDisabled.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem27.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem27.AppearanceHotTracked.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem27.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem27.AppearancePressed.Font = new System.Drawing.Font(fontName, 14.25F);
            this.navBarItem27.AppearancePressed.Options.UseFont = true;
            this.navBarItem27.Caption = LookupString(112038);
            this.navBarItem27.Name = LookupString(112050);
            this.navBarItem27.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem27_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(200, 30);
            this.panel1.Name = LookupString(112082);
            this.panel1.Size = new System.Drawing.Size(584, 502);
            this.panel1.TabIndex = 1;
            // 
            // ProductMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupString(620))));
            this.Name = LookupString(128528);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupString(128566);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ProductMainWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
