// Stand-in for DevExpress.XtraTabbedMdi: the MDI children of MdiParent are shown maximized, with
// a strip of tabs (one per child, showing its Text) docked right above the MDI client area;
// clicking a tab activates its child, the "x" at the right closes the active one.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly PageAppearance appearancePage = new PageAppearance();
        private readonly ToolStrip tabs = new ToolStrip();
        private Form mdiParent;
        private int initCount;

        public XtraTabbedMdiManager()
        {
            tabs.GripStyle = ToolStripGripStyle.Hidden;
            tabs.Dock = DockStyle.Top;
            tabs.Visible = false;
            ToolStripButton close = new ToolStripButton("\u00D7");
            close.Alignment = ToolStripItemAlignment.Right;
            close.Click += delegate
            {
                if (mdiParent != null && mdiParent.ActiveMdiChild != null)
                {
                    mdiParent.ActiveMdiChild.Close();
                }
            };
            tabs.Items.Add(close);
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public PageAppearance AppearancePage
        {
            get { return appearancePage; }
        }

        /// <summary>
        /// Only held: the close button always sits at the right end of the tab strip and closes the
        /// active child, whatever this is set to, unlike DevExpress.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                }
                mdiParent = value;
                if (value != null)
                {
                    value.MdiChildActivate += OnMdiChildActivate;
                }
                PlaceTabs();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            PlaceTabs();
        }

        /// <summary>Puts the tab strip on the parent form, docked at the top of the MDI client area.</summary>
        private void PlaceTabs()
        {
            if (initCount > 0 || mdiParent == null || !mdiParent.IsMdiContainer)
            {
                return;
            }
            MdiClient client = null;
            foreach (Control control in mdiParent.Controls)
            {
                if (control is MdiClient)
                {
                    client = (MdiClient)control;
                }
            }
            if (client == null)
            {
                return;
            }
            // Only the header font is taken from AppearancePage, and only when the strip is
            // placed, so a later font change shows at the next MdiParent set, EndInit or child
            // activation; DevExpress applies the full page appearance.
            if (appearancePage.Header.Options.UseFont && appearancePage.Header.Font != null)
            {
                tabs.Font = appearancePage.Header.Font;
            }
            if (tabs.Parent != mdiParent)
            {
                mdiParent.Controls.Add(tabs);
            }
            // The MDI client is laid out after the docked controls; the tabs go to the front of the
            // z-order (docked last), so they sit right above the client area.
            int index = mdiParent.Controls.GetChildIndex(client) == 0 ? 1 : 0;
            if (mdiParent.Controls.GetChildIndex(tabs) != index)
            {
                mdiParent.Controls.SetChildIndex(tabs, index);
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            PlaceTabs();
            Form child = mdiParent.ActiveMdiChild;
            if (child == null)
            {
                return;
            }
            if (FindTab(child) == null)
            {
                AddTab(child);
            }
            if (child.WindowState != FormWindowState.Maximized)
            {
                child.WindowState = FormWindowState.Maximized;
            }
            foreach (ToolStripItem item in tabs.Items)
            {
                ToolStripButton tab = item as ToolStripButton;
                if (tab != null && tab.Tag != null)
                {
                    tab.Checked = tab.Tag == child;
                }
            }
        }

        private ToolStripItem FindTab(Form child)
        {
            foreach (ToolStripItem item in tabs.Items)
            {
                if (item.Tag == child)
                {
                    return item;
                }
            }
            return null;
        }

        private void AddTab(Form child)
        {
            ToolStripButton tab = new ToolStripButton(child.Text);
            tab.Tag = child;
            tab.Click += delegate { child.Activate(); };
            child.TextChanged += delegate { tab.Text = child.Text; };
            child.FormClosed += delegate
            {
                tabs.Items.Remove(tab);
                tabs.Visible = FindTabCount() > 0;
            };
            tabs.Items.Add(tab);
            tabs.Visible = true;
        }

        private int FindTabCount()
        {
            int count = 0;
            foreach (ToolStripItem item in tabs.Items)
            {
                if (item.Tag != null)
                {
                    count++;
                }
            }
            return count;
        }
    }
}
