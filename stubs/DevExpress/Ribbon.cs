// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is a strip of page tabs over a ToolStrip
// showing the selected page's groups (separated) with large pictures; the status bar is a
// StatusStrip. Clicking an item raises ItemClick on the item and on the ribbon.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default, Above, Below, Hidden
    }

    public class RibbonPageCollection : OwnedCollection<RibbonPage>
    {
    }

    public class RibbonPageGroupCollection : OwnedCollection<RibbonPageGroup>
    {
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private string text;

        internal event EventHandler Changed;

        public RibbonPageGroup()
        {
            itemLinks.Changed += delegate { OnChanged(); };
        }

        public string Name { get; set; }
        /// <summary>
        /// These three are only held: this stub never minimizes a group, clips its text or draws a
        /// caption button, whatever their values, unlike DevExpress.
        /// </summary>
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups = new RibbonPageGroupCollection();
        private string text;
        private bool visible = true;

        internal event EventHandler Changed;

        public RibbonPage()
        {
            groups.Adding = group => group.Changed += delegate { OnChanged(); };
            groups.Changed += delegate { OnChanged(); };
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public RibbonPageGroupCollection Groups
        {
            get { return groups; }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Page tabs over the selected page's items. Docked at the top of its parent; its height
    /// follows the two strips. ExpandCollapseItem hides or shows the items.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IBarItemHost
    {
        private readonly BarItems items = new BarItems();
        private readonly RibbonPageCollection pages = new RibbonPageCollection();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly BarButtonItem expandCollapseItem = new BarButtonItem();
        private readonly BarViewBuilder builder = new BarViewBuilder();
        private readonly ToolStrip tabs = new ToolStrip();
        private readonly ToolStrip content = new ToolStrip();
        private RibbonPage selectedPage;
        private int initCount;

        public event ItemClickEventHandler ItemClick;

        public RibbonControl()
        {
            items.Adding = item => item.Host = this;
            pages.Adding = page => page.Changed += delegate { Rebuild(); };
            pages.Changed += delegate { Rebuild(); };
            expandCollapseItem.ItemClick += delegate { content.Visible = !content.Visible; };
            tabs.GripStyle = ToolStripGripStyle.Hidden;
            tabs.Dock = DockStyle.Top;
            content.GripStyle = ToolStripGripStyle.Hidden;
            content.Dock = DockStyle.Top;
            content.ImageScalingSize = new Size(32, 32);
            Controls.Add(content);
            Controls.Add(tabs);
            Dock = DockStyle.Top;
        }

        public BarItems Items
        {
            get { return items; }
        }

        public RibbonPageCollection Pages
        {
            get { return pages; }
        }

        public RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems; }
        }

        public BarButtonItem ExpandCollapseItem
        {
            get { return expandCollapseItem; }
        }

        public int MaxItemId { get; set; }
        /// <summary>
        /// These display options are only held: no application button, expand-collapse button,
        /// full-screen button or quick access toolbar is drawn, whatever their values, while
        /// DevExpress shows or hides those parts by them.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set { ShowPage(value); }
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
            Rebuild();
        }

        void IBarItemHost.OnLinksChanged()
        {
            Rebuild();
        }

        void IBarItemHost.OnItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            BarViewBuilder.FitToStrips(this);
        }

        /// <summary>Makes one tab per visible page, then shows the selected (or first visible) page.</summary>
        private void Rebuild()
        {
            if (initCount > 0)
            {
                return;
            }
            tabs.Items.Clear();
            RibbonPage show = null;
            foreach (RibbonPage page in pages)
            {
                if (!page.Visible)
                {
                    continue;
                }
                RibbonPage target = page;
                ToolStripButton tab = new ToolStripButton(page.Text);
                tab.Tag = page;
                tab.Click += delegate { ShowPage(target); };
                tabs.Items.Add(tab);
                if (show == null || page == selectedPage)
                {
                    show = page;
                }
            }
            ShowPage(show);
        }

        private void ShowPage(RibbonPage page)
        {
            selectedPage = page;
            foreach (ToolStripItem tab in tabs.Items)
            {
                ((ToolStripButton)tab).Checked = tab.Tag == page;
            }
            builder.Clear();
            content.Items.Clear();
            if (page == null)
            {
                return;
            }
            // Each group becomes a run of items on one strip, set off by a separator, and its Text
            // is never shown, unlike DevExpress, which captions each group beneath its items.
            foreach (RibbonPageGroup group in page.Groups)
            {
                bool first = true;
                foreach (BarItemLink link in group.ItemLinks)
                {
                    builder.Add(content.Items, link.Item, link.BeginGroup || (first && content.Items.Count > 0), BarLinkPlace.Ribbon);
                    first = false;
                }
            }
        }
    }

    /// <summary>A StatusStrip docked at the bottom of its parent, showing ItemLinks.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly BarViewBuilder builder = new BarViewBuilder();
        private readonly StatusStrip strip = new StatusStrip();

        public RibbonStatusBar()
        {
            itemLinks.Changed += delegate { Rebuild(); };
            strip.Dock = DockStyle.Bottom;
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
        }

        public RibbonControl Ribbon { get; set; }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            BarViewBuilder.FitToStrips(this);
        }

        private void Rebuild()
        {
            builder.Clear();
            strip.Items.Clear();
            foreach (BarItemLink link in itemLinks)
            {
                builder.Add(strip.Items, link.Item, link.BeginGroup, BarLinkPlace.StatusBar);
            }
        }
    }

    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// Both are only held: setting Ribbon does not merge the ribbon into the form's title bar
        /// as DevExpress does, and neither property adds its control to the form.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
