// Stand-in for DevExpress.XtraBars (bar manager, bars and bar items): each bar is shown as a
// MenuStrip, ToolStrip or StatusStrip in the dock control on its side of the manager's form, each
// link of an item as a ToolStrip item; clicking one raises ItemClick on the item and the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Helpers.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None, Left, Top, Right, Bottom, Standalone
    }

    [Flags]
    public enum BarCanDockStyle
    {
        None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63
    }

    public enum BarItemPaintStyle
    {
        Standard, Caption, CaptionInMenu, CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always, Never, OnlyInCustomizing, OnlyInRuntime
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index)
        {
            Index = index;
        }

        /// <summary>Index of the clicked entry in the list item's Strings.</summary>
        public int Index { get; private set; }
    }

    /// <summary>A list that tells its owner of each change (base of the bar, dock, ribbon and nav bar collections).</summary>
    public class OwnedCollection<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();

        /// <summary>Called for each element before it is added, so the owner can adopt it.</summary>
        internal Action<T> Adding;

        internal event EventHandler Changed;

        public int Count
        {
            get { return items.Count; }
        }

        public T this[int index]
        {
            get { return items[index]; }
        }

        public int Add(T item)
        {
            Adopt(item);
            items.Add(item);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(T[] range)
        {
            foreach (T item in range)
            {
                Adopt(item);
            }
            items.AddRange(range);
            OnChanged();
        }

        private void Adopt(T item)
        {
            if (Adding != null && item != null)
            {
                Adding(item);
            }
        }

        internal void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Bars : OwnedCollection<Bar>
    {
    }

    public class BarItems : OwnedCollection<BarItem>
    {
    }

    public class LinksInfo : OwnedCollection<LinkPersistInfo>
    {
    }

    /// <summary>The strings a BarListItem offers; Add returns the index a click reports.</summary>
    public class Strings : OwnedCollection<string>
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLink
    {
        private bool beginGroup;

        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            this.beginGroup = beginGroup;
        }

        internal BarItemLinkCollection Owner { get; set; }

        public BarItem Item { get; private set; }

        /// <summary>True: a separator is shown before the link.</summary>
        public bool BeginGroup
        {
            get { return beginGroup; }
            set
            {
                beginGroup = value;
                if (Owner != null)
                {
                    Owner.OnChanged();
                }
            }
        }
    }

    public class BarItemLinkCollection : OwnedCollection<BarItemLink>
    {
        public BarItemLinkCollection()
        {
            Adding = link => link.Owner = this;
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class BarOptions
    {
        /// <summary>
        /// These options are only held and never reach the strips; in DevExpress, UseWholeRow
        /// stretches a bar across its whole row and MultiLine wraps its links onto more lines.
        /// </summary>
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool DrawBorder { get; set; } = true;
    }

    public class BarItemAppearances
    {
        private readonly AppearanceObject normal = new AppearanceObject();
        private readonly AppearanceObject disabled = new AppearanceObject();
        private readonly AppearanceObject hovered = new AppearanceObject();
        private readonly AppearanceObject pressed = new AppearanceObject();

        public AppearanceObject Normal
        {
            get { return normal; }
        }

        public AppearanceObject Disabled
        {
            get { return disabled; }
        }

        public AppearanceObject Hovered
        {
            get { return hovered; }
        }

        public AppearanceObject Pressed
        {
            get { return pressed; }
        }
    }

    /// <summary>Where a link is shown, which decides the kind of ToolStrip item made for it.</summary>
    internal enum BarLinkPlace
    {
        Menu, Toolbar, StatusBar, Ribbon
    }

    /// <summary>What shows bar items (a BarManager or a RibbonControl): told of link changes and clicks.</summary>
    internal interface IBarItemHost
    {
        void OnLinksChanged();
        void OnItemClick(ItemClickEventArgs e);
    }

    /// <summary>Makes the ToolStrip items for links and remembers them, so a rebuild can let the old ones go.</summary>
    internal class BarViewBuilder
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public void Add(ToolStripItemCollection target, BarItem item, bool beginGroup, BarLinkPlace place)
        {
            if (item == null)
            {
                return;
            }
            if (beginGroup && target.Count > 0)
            {
                target.Add(new ToolStripSeparator());
            }
            ToolStripItem view = item.CreateView(this, place);
            views.Add(view);
            target.Add(view);
        }

        public void Clear()
        {
            foreach (ToolStripItem view in views)
            {
                ((BarItem)view.Tag).ReleaseView(view);
            }
            views.Clear();
        }

        /// <summary>Sizes a strip area to the strips docked in it (height along top/bottom, width along left/right).</summary>
        public static void FitToStrips(Control host)
        {
            bool vertical = host.Dock == DockStyle.Left || host.Dock == DockStyle.Right;
            int extent = 0;
            foreach (Control strip in host.Controls)
            {
                extent += vertical ? strip.Width : strip.Height;
            }
            if (vertical && host.Width != extent)
            {
                host.Width = extent;
            }
            else if (!vertical && host.Height != extent)
            {
                host.Height = extent;
            }
        }
    }

    public class BarItem : Component
    {
        private readonly Dictionary<ToolStripItem, BarLinkPlace> views = new Dictionary<ToolStripItem, BarLinkPlace>();
        private readonly BarItemAppearances itemAppearance = new BarItemAppearances();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph;
        private Image largeGlyph;
        private BarItemPaintStyle paintStyle;

        public event ItemClickEventHandler ItemClick;

        internal IBarItemHost Host { get; set; }

        public string Name { get; set; }
        public int Id { get; set; }
        public int LargeWidth { get; set; }
        /// <summary>
        /// LargeWidth and RibbonStyle are only held; a ribbon link here always shows its large
        /// glyph above its text, whereas DevExpress sizes ribbon links by RibbonStyle.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }

        public BarItemAppearances ItemAppearance
        {
            get { return itemAppearance; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateViews(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; UpdateViews(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return paintStyle; }
            set { paintStyle = value; UpdateViews(); }
        }

        /// <summary>The ToolStrip items currently showing links of this item.</summary>
        internal IEnumerable<ToolStripItem> Views
        {
            get { return views.Keys; }
        }

        internal ToolStripItem CreateView(BarViewBuilder builder, BarLinkPlace place)
        {
            ToolStripItem view = CreateViewCore(builder, place);
            view.Tag = this;
            if (place == BarLinkPlace.Ribbon)
            {
                view.TextImageRelation = TextImageRelation.ImageAboveText;
                view.ImageScaling = ToolStripItemImageScaling.None;
            }
            view.Click += delegate { PerformClick(); };
            views.Add(view, place);
            UpdateView(view, place);
            return view;
        }

        internal void ReleaseView(ToolStripItem view)
        {
            views.Remove(view);
        }

        internal virtual ToolStripItem CreateViewCore(BarViewBuilder builder, BarLinkPlace place)
        {
            if (place == BarLinkPlace.Menu)
            {
                return new ToolStripMenuItem();
            }
            return new ToolStripButton();
        }

        /// <summary>Shows the current caption, state, picture and font on one view.</summary>
        internal virtual void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            view.Text = caption;
            view.ToolTipText = caption;
            view.Enabled = enabled;
            view.Available = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            view.Image = place == BarLinkPlace.Ribbon ? (largeGlyph ?? glyph) : (glyph ?? largeGlyph);
            if (place == BarLinkPlace.Toolbar || place == BarLinkPlace.StatusBar)
            {
                if (paintStyle == BarItemPaintStyle.Caption || view.Image == null)
                {
                    view.DisplayStyle = ToolStripItemDisplayStyle.Text;
                }
                else if (paintStyle == BarItemPaintStyle.Standard)
                {
                    view.DisplayStyle = ToolStripItemDisplayStyle.Image;
                }
                else
                {
                    // CaptionInMenu also lands here, so its toolbar link shows text as well as the
                    // image; DevExpress shows that style's caption only inside menus.
                    view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                }
            }
            // Only the Normal font is applied here; colors and the Disabled, Hovered and Pressed
            // appearances are ignored, whereas DevExpress paints items with them.
            if (itemAppearance.Normal.Options.UseFont && itemAppearance.Normal.Font != null)
            {
                view.Font = itemAppearance.Normal.Font;
            }
        }

        protected void UpdateViews()
        {
            foreach (KeyValuePair<ToolStripItem, BarLinkPlace> view in views)
            {
                UpdateView(view.Key, view.Value);
            }
        }

        /// <summary>Raises ItemClick on the item, then on its manager or ribbon (the sender of both).</summary>
        public void PerformClick()
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this);
            if (ItemClick != null)
            {
                ItemClick(Host != null ? (object)Host : this, e);
            }
            if (Host != null)
            {
                Host.OnItemClick(e);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment;
        private int width;

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateViews(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; UpdateViews(); }
        }

        internal override ToolStripItem CreateViewCore(BarViewBuilder builder, BarLinkPlace place)
        {
            if (place == BarLinkPlace.StatusBar)
            {
                return new ToolStripStatusLabel();
            }
            return new ToolStripLabel();
        }

        internal override void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            base.UpdateView(view, place);
            view.TextAlign = textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            view.AutoSize = width <= 0;
            if (width > 0)
            {
                view.Width = width;
            }
        }
    }

    /// <summary>An item showing the value of an editor; the value is shown as text after the caption.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; UpdateViews(); }
        }

        /// <summary>
        /// The editor in Edit is never shown; the value appears only as label text, whereas
        /// DevExpress hosts an in-place editor for the item.
        /// </summary>
        internal override ToolStripItem CreateViewCore(BarViewBuilder builder, BarLinkPlace place)
        {
            return new ToolStripLabel();
        }

        internal override void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            base.UpdateView(view, place);
            view.Text = string.Format("{0} {1}", Caption, editValue).Trim();
        }
    }

    /// <summary>An item that opens a drop-down of other items' links.</summary>
    public class BarLinkContainerItem : BarItem
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();

        public BarLinkContainerItem()
        {
            linksPersistInfo.Changed += delegate
            {
                if (Host != null)
                {
                    Host.OnLinksChanged();
                }
            };
        }

        public LinksInfo LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        internal static ToolStripDropDownItem CreateDropDown(BarLinkPlace place)
        {
            if (place == BarLinkPlace.Menu)
            {
                return new ToolStripMenuItem();
            }
            return new ToolStripDropDownButton();
        }

        internal override ToolStripItem CreateViewCore(BarViewBuilder builder, BarLinkPlace place)
        {
            ToolStripDropDownItem view = CreateDropDown(place);
            foreach (LinkPersistInfo info in linksPersistInfo)
            {
                builder.Add(view.DropDownItems, info.Item, info.BeginGroup, BarLinkPlace.Menu);
            }
            return view;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    /// <summary>A drop-down listing Strings; clicking an entry raises ListItemClick with its index.</summary>
    public class BarListItem : BarLinkContainerItem
    {
        private readonly Strings strings = new Strings();

        public event ListItemClickEventHandler ListItemClick;

        public BarListItem()
        {
            strings.Changed += delegate
            {
                foreach (ToolStripItem view in Views)
                {
                    Fill((ToolStripDropDownItem)view);
                }
            };
        }

        public Strings Strings
        {
            get { return strings; }
        }

        internal override ToolStripItem CreateViewCore(BarViewBuilder builder, BarLinkPlace place)
        {
            ToolStripDropDownItem view = CreateDropDown(place);
            Fill(view);
            return view;
        }

        private void Fill(ToolStripDropDownItem view)
        {
            view.DropDownItems.Clear();
            for (int i = 0; i < strings.Count; i++)
            {
                int index = i;
                view.DropDownItems.Add(strings[i], null, delegate { OnListItemClick(index); });
            }
        }

        private void OnListItemClick(int index)
        {
            if (ListItemClick != null)
            {
                ListItemClick(Host != null ? (object)Host : this, new ListItemClickEventArgs(index));
            }
        }
    }

    public class Bar
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();
        private readonly BarOptions optionsBar = new BarOptions();
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private int dockRow;
        private int dockCol;

        public Bar()
        {
            linksPersistInfo.Changed += delegate { OnChanged(); };
        }

        internal BarManager Manager { get; set; }

        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// CanDockStyle is only held; the strips have hidden grips and are never moved, whereas
        /// DevExpress lets the user dock a bar only where this allows.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public BarOptions OptionsBar
        {
            get { return optionsBar; }
        }

        public LinksInfo LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; OnChanged(); }
        }

        /// <summary>Bars on one side are shown row by row, in DockRow then DockCol order.</summary>
        public int DockRow
        {
            get { return dockRow; }
            set { dockRow = value; OnChanged(); }
        }

        public int DockCol
        {
            get { return dockCol; }
            set { dockCol = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Manager != null)
            {
                Manager.Rebuild();
            }
        }
    }

    /// <summary>
    /// Owns bars and items and shows the bars on Form: MainMenu as a MenuStrip, StatusBar as a
    /// StatusStrip, the others as ToolStrips, each in the BarDockControl on its side (made if missing).
    /// The strips are made anew after each change of structure, once EndInit has been called.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IBarItemHost, IDXMenuManager
    {
        private readonly Bars bars = new Bars();
        private readonly BarItems items = new BarItems();
        private readonly BarDockControls dockControls = new BarDockControls();
        private readonly BarViewBuilder builder = new BarViewBuilder();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private Control form;
        private Bar mainMenu;
        private Bar statusBar;
        private int initCount;
        private bool rebuilding;

        public event ItemClickEventHandler ItemClick;

        public BarManager()
        {
            bars.Adding = bar => bar.Manager = this;
            bars.Changed += delegate { Rebuild(); };
            items.Adding = item => item.Host = this;
            dockControls.Changed += delegate { Rebuild(); };
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Bars Bars
        {
            get { return bars; }
        }

        public BarItems Items
        {
            get { return items; }
        }

        public BarDockControls DockControls
        {
            get { return dockControls; }
        }

        public int MaxItemId { get; set; }
        public DockManager DockManager { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; Rebuild(); }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; Rebuild(); }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; Rebuild(); }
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

        internal void Rebuild()
        {
            if (initCount > 0 || form == null || rebuilding)
            {
                return;
            }
            rebuilding = true;
            try
            {
                foreach (ToolStrip strip in strips)
                {
                    if (strip.Parent != null)
                    {
                        strip.Parent.Controls.Remove(strip);
                    }
                    strip.Dispose();
                }
                strips.Clear();
                builder.Clear();
                // The strip added last is docked first, i.e. outermost: add from the last row to row 0.
                List<Bar> ordered = new List<Bar>(bars);
                ordered.Sort((a, b) => a.DockRow != b.DockRow ? b.DockRow.CompareTo(a.DockRow) : b.DockCol.CompareTo(a.DockCol));
                foreach (Bar bar in ordered)
                {
                    ToolStrip strip = CreateStrip(bar);
                    strips.Add(strip);
                    FindDockControl(strip.Dock).Controls.Add(strip);
                }
            }
            finally
            {
                rebuilding = false;
            }
        }

        private ToolStrip CreateStrip(Bar bar)
        {
            ToolStrip strip;
            BarLinkPlace place;
            if (bar == mainMenu)
            {
                strip = new MenuStrip();
                place = BarLinkPlace.Menu;
                Form owner = form as Form;
                if (owner != null)
                {
                    owner.MainMenuStrip = (MenuStrip)strip;
                }
            }
            else if (bar == statusBar)
            {
                strip = new StatusStrip();
                place = BarLinkPlace.StatusBar;
            }
            else
            {
                strip = new ToolStrip();
                place = BarLinkPlace.Toolbar;
            }
            strip.Text = bar.Text;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            switch (bar.DockStyle)
            {
                case BarDockStyle.Bottom:
                    strip.Dock = DockStyle.Bottom;
                    break;
                case BarDockStyle.Left:
                    strip.Dock = DockStyle.Left;
                    break;
                case BarDockStyle.Right:
                    strip.Dock = DockStyle.Right;
                    break;
                // None and Standalone bars are docked at the top here; DevExpress floats a None
                // bar and puts a Standalone one in its own standalone dock control.
                default:
                    strip.Dock = DockStyle.Top;
                    break;
            }
            if (strip.Dock == DockStyle.Left || strip.Dock == DockStyle.Right)
            {
                strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            }
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                builder.Add(strip.Items, info.Item, info.BeginGroup, place);
            }
            return strip;
        }

        private BarDockControl FindDockControl(DockStyle dock)
        {
            foreach (BarDockControl control in dockControls)
            {
                if (control.Dock == dock)
                {
                    return control;
                }
            }
            BarDockControl created = new BarDockControl();
            created.Dock = dock;
            form.Controls.Add(created);
            dockControls.Add(created);
            return created;
        }
    }

    /// <summary>The area along one side of the form that holds the bars docked there; it takes the size of its strips.</summary>
    public class BarDockControl : Panel
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Dock != DockStyle.None && Dock != DockStyle.Fill)
            {
                BarViewBuilder.FitToStrips(this);
            }
        }
    }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : OwnedCollection<BarDockControl>
    {
    }
}
