/*
 * Builds a maximized window with a docked left panel of eight buttons and a main panel that shows
 * one view at a time. Each button's click handler creates a new view control, docks it to fill,
 * disposes whatever pnlMain holds, clears the panel and adds the new view. The handlers share
 * pnlMain as their only state. Captions, control names, a font family, the dock panel GUID and the
 * icon key are all fetched through GetString by numeric id.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Product.Lookup2;
using Product.Lookup;
using App.Product.Query;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRATEC.Product
{
    public partial class ZZForm : XtraForm
    {
        /// <summary>
        /// Owns the dock manager and bar manager created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockPanelManage;
        private DevExpress.XtraBars.Docking.DockPanel kactivityPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private PanelControl pnlMain;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private SimpleButton btnKJHT;
        private SimpleButton btnCCL;
        private SimpleButton btnOA;
        private SimpleButton btnYYB;
        private SimpleButton btnWebCamera;
        private SimpleButton btnXSDBZ;
        private SimpleButton btnReturn;
        private SimpleButton btnExport;

        public ZZForm()
        {
            // The paint style is set on the form before InitializeComponent builds its child
            // controls.
            SetControlStyle(this);
            InitializeComponent();
        }

        /// <summary>
        /// Resolves a numeric id through Resources2.ResourceLookup.Lookup3 and casts the result; a
        /// non-string result makes the cast throw InvalidCastException.
        /// </summary>
        private static string GetString(int id)
        {
            return (string) Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Walks backwards because disposing a control removes it from its parent's Controls
        /// collection. Going forward with two views would dispose index 0, shift the other view
        /// down to index 0, then stop at i = 1 and leave it alive.
        /// </summary>
        private void DisposeMainViews()
        {
            for (int i = this.pnlMain.Controls.Count - 1; i >= 0; i--)
                this.pnlMain.Controls[i].Dispose();
        }

        /// <summary>The form paints double-buffered, so the views swapped into pnlMain do not flicker.</summary>
        private static void SetControlStyle(ZZForm form)
        {
            form.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Each click builds a fresh view, so any state held by the previous view is lost when it
        /// is disposed.
        /// </summary>
        private void btnXSDBZ_Click(object sender, EventArgs e)
        {
            ProductLookupControl control = new ProductLookupControl();
            control.Dock = DockStyle.Fill;
            // Controls.Clear alone does not dispose the previous view, so it is disposed first to
            // release its handles.
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnYYB_Click(object sender, EventArgs e)
        {
            ItemLookupControl control = new ItemLookupControl();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnWebCamera_Click(object sender, EventArgs e)
        {
            ProductSearchControl control = new ProductSearchControl();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnOA_Click(object sender, EventArgs e)
        {
            ToolPanel control = new ToolPanel();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnCCL_Click(object sender, EventArgs e)
        {
            ProductSearchControl2 control = new ProductSearchControl2();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnKJHT_Click(object sender, EventArgs e)
        {
            ProductBrowseForm control = new ProductBrowseForm();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            BAXX control = new BAXX();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ProductLookupForm control = new ProductLookupForm();
            control.Dock = DockStyle.Fill;
            this.DisposeMainViews();
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(control);
        }

        /// <summary>
        /// Child controls are disposed by the base call; only the component container needs
        /// explicit disposal here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls hold back layout until EndInit and ResumeLayout at
        /// the end. pnlMain is added to Controls before the dock panel and bar dock controls, so it
        /// docks last and fills whatever space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (ZZForm));
            this.dockPanelManage = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.kactivityPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnExport = new SimpleButton();
            this.btnReturn = new SimpleButton();
            this.btnKJHT = new SimpleButton();
            this.btnCCL = new SimpleButton();
            this.btnOA = new SimpleButton();
            this.btnYYB = new SimpleButton();
            this.btnWebCamera = new SimpleButton();
            this.btnXSDBZ = new SimpleButton();
            this.pnlMain = new PanelControl();
            ((ISupportInitialize) this.dockPanelManage).BeginInit();
            ((ISupportInitialize) this.barManager1).BeginInit();
            this.kactivityPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize) this.pnlMain).BeginInit();
            this.SuspendLayout();
            this.dockPanelManage.Form = this;
            this.dockPanelManage.MenuManager = this.barManager1;
            this.dockPanelManage.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[]
            {
                this.kactivityPanel
            });
            this.dockPanelManage.TopZIndexControls.AddRange(new string[]
            {
                GetString(10394),
                GetString(10466),
                GetString(10558),
                GetString(10754),
                GetString(10842)
            });
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockManager = this.dockPanelManage;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[]
            {
                this.barButtonItem1
            });
            this.barManager1.MaxItemId = 1;
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(0, 0);
            this.barDockControl1.Size = new Size(784, 0);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(0, 532);
            this.barDockControl2.Size = new Size(784, 0);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Left;
            this.barDockControl4.Location = new Point(0, 0);
            this.barDockControl4.Size = new Size(0, 532);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Right;
            this.barDockControl3.Location = new Point(784, 0);
            this.barDockControl3.Size = new Size(0, 532);
            this.barButtonItem1.Caption = GetString(36590);
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ItemAppearance.Disabled.Font = new Font(GetString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.barButtonItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem1.ItemAppearance.Hovered.Font = new Font(GetString(1324), 14.25f);
            this.barButtonItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem1.ItemAppearance.Normal.Font = new Font(GetString(1324), 14.25f);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.ItemAppearance.Pressed.Font = new Font(GetString(1324), 14.25f);
            this.barButtonItem1.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem1.Name = GetString(125144);
            this.kactivityPanel.Controls.Add(this.dockPanel1_Container);
            this.kactivityPanel.Dock = DockingStyle.Left;
            this.kactivityPanel.ID = new Guid(GetString(111080));
            this.kactivityPanel.Location = new Point(0, 0);
            this.kactivityPanel.Name = GetString(11002);
            this.kactivityPanel.Options.ShowCloseButton = false;
            this.kactivityPanel.OriginalSize = new Size(200, 200);
            this.kactivityPanel.Size = new Size(200, 532);
            this.kactivityPanel.Text = GetString(111156);
            this.dockPanel1_Container.Controls.Add(this.btnExport);
            this.dockPanel1_Container.Controls.Add(this.btnReturn);
            this.dockPanel1_Container.Controls.Add(this.btnKJHT);
            this.dockPanel1_Container.Controls.Add(this.btnCCL);
            this.dockPanel1_Container.Controls.Add(this.btnOA);
            this.dockPanel1_Container.Controls.Add(this.btnYYB);
            this.dockPanel1_Container.Controls.Add(this.btnWebCamera);
            this.dockPanel1_Container.Controls.Add(this.btnXSDBZ);
            this.dockPanel1_Container.Location = new Point(4, 39);
            this.dockPanel1_Container.Name = GetString(11034);
            this.dockPanel1_Container.Size = new Size(192, 489);
            this.dockPanel1_Container.TabIndex = 0;
            this.btnExport.Location = new Point(27, 59);
            this.btnExport.Name = GetString(127346);
            this.btnExport.Size = new Size(135, 38);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = GetString(111462);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnReturn.Location = new Point(27, 323);
            this.btnReturn.Name = GetString(127392);
            this.btnReturn.Size = new Size(135, 38);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.Text = GetString(127428);
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.btnKJHT.Location = new Point(27, 279);
            this.btnKJHT.Name = GetString(127440);
            this.btnKJHT.Size = new Size(135, 38);
            this.btnKJHT.TabIndex = 7;
            this.btnKJHT.Text = GetString(127476);
            this.btnKJHT.Click += new EventHandler(this.btnKJHT_Click);
            this.btnCCL.Location = new Point(27, 235);
            this.btnCCL.Name = GetString(127488);
            this.btnCCL.Size = new Size(135, 38);
            this.btnCCL.TabIndex = 7;
            this.btnCCL.Text = GetString(111418);
            this.btnCCL.Click += new EventHandler(this.btnCCL_Click);
            this.btnOA.Location = new Point(27, 191);
            this.btnOA.Name = GetString(127524);
            this.btnOA.Size = new Size(135, 38);
            this.btnOA.TabIndex = 7;
            this.btnOA.Text = GetString(111370);
            this.btnOA.Click += new EventHandler(this.btnOA_Click);
            this.btnYYB.Location = new Point(27, 147);
            this.btnYYB.Name = GetString(127562);
            this.btnYYB.Size = new Size(135, 38);
            this.btnYYB.TabIndex = 7;
            this.btnYYB.Text = GetString(111322);
            this.btnYYB.Click += new EventHandler(this.btnYYB_Click);
            this.btnWebCamera.Location = new Point(27, 103);
            this.btnWebCamera.Name = GetString(127600);
            this.btnWebCamera.Size = new Size(135, 38);
            this.btnWebCamera.TabIndex = 7;
            this.btnWebCamera.Text = GetString(111274);
            this.btnWebCamera.Click += new EventHandler(this.btnWebCamera_Click);
            this.btnXSDBZ.Location = new Point(27, 15);
            this.btnXSDBZ.Name = GetString(127638);
            this.btnXSDBZ.Size = new Size(135, 38);
            this.btnXSDBZ.TabIndex = 7;
            this.btnXSDBZ.Text = GetString(111230);
            this.btnXSDBZ.Click += new EventHandler(this.btnXSDBZ_Click);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(200, 0);
            this.pnlMain.Name = GetString(112082);
            this.pnlMain.Size = new Size(584, 532);
            this.pnlMain.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 532);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.kactivityPanel);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Icon = (Icon) resources.GetObject(GetString(620));
            this.Name = GetString(127674);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetString(127690);
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize) this.dockPanelManage).EndInit();
            ((ISupportInitialize) this.barManager1).EndInit();
            this.kactivityPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((ISupportInitialize) this.pnlMain).EndInit();
            this.ResumeLayout(false);
        }
    }
}
