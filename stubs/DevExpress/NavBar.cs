// Stand-in for DevExpress.XtraNavBar: the nav bar is a scrolling list of group headers (click to
// expand or collapse) each followed, when expanded, by its item links; clicking a link raises
// LinkClicked on its NavBarItem. Appearance fonts are used when Options.UseFont is set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    [Flags]
    public enum NavBarDragDrop
    {
        Default = 0, None = 1, AllowDrag = 2, AllowDrop = 4, AllowOutsideDrop = 8
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    public class NavGroupCollection : OwnedCollection<NavBarGroup>
    {
    }

    public class NavItemCollection : OwnedCollection<NavBarItem>
    {
    }

    public class NavLinkCollection : OwnedCollection<NavBarItemLink>
    {
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    /// <summary>Base of groups and items: a caption, a visible flag and appearances; tells its nav bar of changes.</summary>
    public class NavElement : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceHotTracked = new AppearanceObject();
        private readonly AppearanceObject appearancePressed = new AppearanceObject();
        private string caption;
        private bool visible = true;

        internal event EventHandler Changed;

        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public AppearanceObject AppearanceHotTracked
        {
            get { return appearanceHotTracked; }
        }

        public AppearanceObject AppearancePressed
        {
            get { return appearancePressed; }
        }

        internal Font DisplayFont(Font fallback)
        {
            return appearance.Options.UseFont && appearance.Font != null ? appearance.Font : fallback;
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class NavBarItem : NavElement
    {
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();

        public event NavBarLinkEventHandler LinkClicked;

        public AppearanceObject AppearanceDisabled
        {
            get { return appearanceDisabled; }
        }

        internal void OnLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, new NavBarLinkEventArgs(link));
            }
        }
    }

    public class NavBarGroup : NavElement
    {
        private readonly AppearanceObject appearanceBackground = new AppearanceObject();
        private readonly NavLinkCollection itemLinks = new NavLinkCollection();
        private bool expanded;

        public NavBarGroup()
        {
            itemLinks.Changed += delegate { OnChanged(); };
        }

        public AppearanceObject AppearanceBackground
        {
            get { return appearanceBackground; }
        }

        public NavLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; OnChanged(); }
        }
    }

    /// <summary>
    /// Shows each visible group as a header button, followed by its visible items when expanded.
    /// Rebuilt after each change (deferred to the message loop once the window exists).
    /// </summary>
    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        private readonly NavGroupCollection groups = new NavGroupCollection();
        private readonly NavItemCollection items = new NavItemCollection();
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();
        private NavBarGroup activeGroup;
        private int initCount;
        private bool rebuildPending;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            groups.Adding = group => group.Changed += delegate { RequestRebuild(); };
            groups.Changed += delegate { RequestRebuild(); };
            items.Adding = item => item.Changed += delegate { RequestRebuild(); };
        }

        public NavGroupCollection Groups
        {
            get { return groups; }
        }

        public NavItemCollection Items
        {
            get { return items; }
        }

        public NavPaneOptions OptionsNavPane
        {
            get { return optionsNavPane; }
        }

        public NavBarDragDrop DragDropFlags { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; RequestRebuild(); }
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
            RequestRebuild();
        }

        private void RequestRebuild()
        {
            if (initCount > 0 || rebuildPending)
            {
                return;
            }
            if (IsHandleCreated)
            {
                // A header click rebuilds; doing it later keeps the clicked button alive through its own event.
                rebuildPending = true;
                BeginInvoke((MethodInvoker)delegate
                {
                    rebuildPending = false;
                    Rebuild();
                });
            }
            else
            {
                Rebuild();
            }
        }

        private void Rebuild()
        {
            SuspendLayout();
            Control[] old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (Control control in old)
            {
                control.Dispose();
            }
            foreach (NavBarGroup group in groups)
            {
                if (group.Visible)
                {
                    AddGroup(group);
                }
            }
            ResumeLayout(true);
        }

        private void AddGroup(NavBarGroup group)
        {
            Button header = new Button();
            header.FlatStyle = FlatStyle.Flat;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.Font = group.DisplayFont(Font);
            header.Text = (group.Expanded ? "\u25BE " : "\u25B8 ") + group.Caption;
            header.Height = TextRenderer.MeasureText("Ag", header.Font).Height + 12;
            header.Click += delegate
            {
                activeGroup = group;
                group.Expanded = !group.Expanded;
            };
            Controls.Add(header);
            if (!group.Expanded)
            {
                return;
            }
            foreach (NavBarItemLink link in group.ItemLinks)
            {
                if (link.Item == null || !link.Item.Visible)
                {
                    continue;
                }
                NavBarItemLink target = link;
                Label label = new Label();
                label.AutoSize = false;
                label.Font = link.Item.DisplayFont(Font);
                label.Text = link.Item.Caption;
                // Links always get the system hot-track color, and headers take only the font from
                // Appearance; in DevExpress the appearance colors, and the hot-tracked, pressed
                // and disabled appearances, also change how groups and links are drawn.
                label.ForeColor = SystemColors.HotTrack;
                label.Cursor = Cursors.Hand;
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Padding = new Padding(16, 0, 0, 0);
                label.Height = TextRenderer.MeasureText("Ag", label.Font).Height + 10;
                label.Click += delegate { target.Item.OnLinkClicked(target); };
                Controls.Add(label);
            }
        }

        /// <summary>Stacks headers and links top to bottom at full width.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = AutoScrollPosition.Y;
            foreach (Control control in Controls)
            {
                control.SetBounds(0, top, ClientSize.Width, control.Height);
                top += control.Height;
            }
            Size minimum = new Size(0, top - AutoScrollPosition.Y);
            if (AutoScrollMinSize != minimum)
            {
                AutoScrollMinSize = minimum;
            }
        }
    }
}
