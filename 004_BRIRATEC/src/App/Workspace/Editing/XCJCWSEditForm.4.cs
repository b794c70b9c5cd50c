/*
 * Static adapters that take loosely typed object arguments, cast each one to the WinForms,
 * DevExpress, DCSoft Writer or BCL type it needs, and forward to one property, method or event on
 * that type. The adapters keep no state and none calls another, so they can run in any order. The
 * wrapped APIs keep their own order rules: a suspended layout or BeginInit waits for a matching
 * resume or EndInit, and a save-command parameter is filled in before the command runs. A wrong
 * argument type fails with InvalidCastException at the cast, and a null target fails when its
 * member is used. Value arguments such as Size, Point, Guid, Color and enums come in already
 * typed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
namespace App.Workspace.Editing
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both arguments are cast before formatting. A null format throws ArgumentNullException,
        /// and a placeholder index past the array throws FormatException. For example, "{0}-{1}"
        /// with args {"a", 3} gives "a-3", while "{2}" with that same two-element array throws.
        /// </summary>
        internal static object FormatText(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// Concat treats a null part as an empty string, so ("a", null, "c") gives "ac" instead of
        /// throwing.
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Directory.Exists returns false rather than throwing for a null, empty or malformed path,
        /// or when access is denied, so false does not prove the folder is absent.
        /// </summary>
        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        /// <summary>
        /// CreateDirectory also creates any missing parent folders and succeeds without change if
        /// the folder already exists. The resulting DirectoryInfo is returned boxed as object.
        /// </summary>
        internal static object CreateDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        /// <summary>
        /// The text must be valid Base64 in length and padding, or FormatException is thrown. Every
        /// four characters decode to three bytes, so eight characters with no padding give six
        /// bytes, returned boxed as object.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// Returns the WriterControl's own success flag unchanged. The format string tells the
        /// control how to read the stream's content.
        /// </summary>
        internal static bool LoadDocumentFromStream(object writer, object stream, object format)
        {
            return ((WriterControl)writer).LoadDocument((Stream)stream, (string)format);
        }

        /// <summary>
        /// Only takes effect once this parameter is passed to ExecuteWriterCommand, so it must be
        /// set before that call.
        /// </summary>
        internal static void SetSaveFormat(object parameter, object format)
        {
            ((FileSaveCommandParameter)parameter).Format = (string)format;
        }

        /// <summary>
        /// Encoding.UTF8 is a shared instance whose preamble is the byte-order mark, so writers
        /// that emit preambles put it at the start of the output.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        /// <summary>
        /// As with ConcatThree, each null part counts as empty. For example, ("a", "b", null, "d")
        /// gives "abd".
        /// </summary>
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Like SetSaveFormat, the file name matters only when the parameter is later handed to
        /// ExecuteWriterCommand.
        /// </summary>
        internal static void SetSaveFileName(object parameter, object fileName)
        {
            ((FileSaveCommandParameter)parameter).FileName = (string)fileName;
        }

        /// <summary>
        /// The command name, the showUI flag and the parameter go straight to
        /// WriterControl.ExecuteCommand, and its result comes back boxed. A
        /// FileSaveCommandParameter filled in with SetSaveFormat and SetSaveFileName is one
        /// parameter this can receive.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        /// <summary>
        /// Reaches the form's protected Dispose(bool), which is allowed because this helper is a
        /// member of the same class. Passing true also disposes managed resources. Under the
        /// standard pattern, false frees only unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((XCJCWSEditForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout on the same control. Suspensions
        /// nest, so each call here needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// The component holds back applying its property values until the matching EndInit call.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// The same nesting rule as SuspendControlLayout applies, here on the form itself.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// Returns the strip's live Items collection, so adding to it through AddToolStripItems
        /// changes the strip at once.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// Items are appended in array order, which is also the order they show on the strip.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetToolStripItemFont(object item, object font)
        {
            ((ToolStripItem)item).Font = (Font)font;
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Adds the handler without replacing any earlier one. Attaching the same delegate twice
        /// makes it run twice for each click.
        /// </summary>
        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// DockManager.Form takes a ContainerControl, so the form argument must derive from it, as
        /// an XtraForm does.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DockManager)dockManager).Form = (ContainerControl)form;
        }

        internal static void SetDockManagerMenuManager(object dockManager, object menuManager)
        {
            ((DockManager)dockManager).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)menuManager;
        }

        /// <summary>
        /// Returns the live RootPanels collection, which AddDockPanels then fills.
        /// </summary>
        internal static object GetDockManagerRootPanels(object dockManager)
        {
            return ((DockManager)dockManager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object newPanels)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])newPanels);
        }

        internal static object GetDockManagerTopZIndexControls(object dockManager)
        {
            // Returns the live TopZIndexControls collection for AddUniqueStrings to fill with
            // control names.
            return ((DockManager)dockManager).TopZIndexControls;
        }

        internal static void AddUniqueStrings(object collection, object values)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])values);
        }

        internal static object GetBarManagerBars(object barManager)
        {
            // Returns the live Bars collection, which AddBars then fills.
            return ((BarManager)barManager).Bars;
        }

        internal static void AddBars(object bars, object newBars)
        {
            ((Bars)bars).AddRange((Bar[])newBars);
        }

        internal static object GetBarManagerDockControls(object barManager)
        {
            // Returns the live dock-control collection passed later to AddBarDockControl.
            return ((BarManager)barManager).DockControls;
        }

        internal static int AddBarDockControl(object dockControls, object dockControl)
        {
            // Returns the index that Add reports for the new dock control.
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)dockControls).Add((BarDockControl)dockControl);
        }

        internal static void SetBarManagerDockManager(object barManager, object dockManager)
        {
            ((BarManager)barManager).DockManager = (DockManager)dockManager;
        }

        internal static void SetBarManagerForm(object barManager, object form)
        {
            ((BarManager)barManager).Form = (Control)form;
        }

        internal static object GetBarManagerItems(object barManager)
        {
            // Returns the live Items collection, which AddBarItems then fills.
            return ((BarManager)barManager).Items;
        }

        internal static void AddBarItems(object items, object newItems)
        {
            ((BarItems)items).AddRange((BarItem[])newItems);
        }

        /// <summary>
        /// The BarManager uses MaxItemId as the counter for ids of items it creates later. Keeping
        /// it above every Id set through SetBarItemId stops a new item from sharing an id with an
        /// existing one.
        /// </summary>
        internal static void SetBarManagerMaxItemId(object barManager, int maxItemId)
        {
            ((BarManager)barManager).MaxItemId = maxItemId;
        }

        /// <summary>
        /// The bar given here is treated as the manager's status bar. It is expected to be one of
        /// the bars added to this manager.
        /// </summary>
        internal static void SetBarManagerStatusBar(object barManager, object statusBar)
        {
            ((BarManager)barManager).StatusBar = (Bar)statusBar;
        }

        internal static void SetBarName(object bar, object name)
        {
            ((Bar)bar).BarName = (string)name;
        }

        internal static void SetBarCanDockStyle(object bar, BarCanDockStyle style)
        {
            ((Bar)bar).CanDockStyle = style;
        }

        /// <summary>
        /// DockCol and DockRow place the bar within the side set by SetBarDockStyle. Bars on the
        /// same row are ordered by column, starting from 0.
        /// </summary>
        internal static void SetBarDockColumn(object bar, int column)
        {
            ((Bar)bar).DockCol = column;
        }

        internal static void SetBarDockRow(object bar, int row)
        {
            ((Bar)bar).DockRow = row;
        }

        internal static void SetBarDockStyle(object bar, BarDockStyle style)
        {
            ((Bar)bar).DockStyle = style;
        }

        internal static object GetBarLinksPersistInfo(object bar)
        {
            return ((Bar)bar).LinksPersistInfo;
        }

        internal static void AddBarLinks(object links, object newLinks)
        {
            ((LinksInfo)links).AddRange((LinkPersistInfo[])newLinks);
        }

        internal static object GetBarOptions(object bar)
        {
            // Returns the bar's live OptionsBar object, which the three setters below change in
            // place.
            return ((Bar)bar).OptionsBar;
        }

        internal static void SetBarAllowQuickCustomization(object options, bool value)
        {
            ((BarOptions)options).AllowQuickCustomization = value;
        }

        internal static void SetBarDrawDragBorder(object options, bool value)
        {
            ((BarOptions)options).DrawDragBorder = value;
        }

        /// <summary>
        /// With UseWholeRow set, the bar stretches across its whole dock row instead of sharing the
        /// row with other bars.
        /// </summary>
        internal static void SetBarUseWholeRow(object options, bool value)
        {
            ((BarOptions)options).UseWholeRow = value;
        }

        internal static void SetBarText(object bar, object text)
        {
            ((Bar)bar).Text = (string)text;
        }

        internal static void SetBarItemCaption(object item, object caption)
        {
            ((BarItem)item).Caption = (string)caption;
        }

        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }

        internal static void SetBarItemName(object item, object name)
        {
            ((BarItem)item).Name = (string)name;
        }

        /// <summary>
        /// Near, Center or Far places the static item's text within the item's own bounds.
        /// </summary>
        internal static void SetBarStaticItemTextAlignment(object item, StringAlignment alignment)
        {
            ((BarStaticItem)item).TextAlignment = alignment;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // GetObject returns null when no resource of that name exists for the current UI
            // culture or its fallbacks. That null then reaches the glyph or image setters as no
            // image.
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetBarItemGlyph(object item, object image)
        {
            ((BarItem)item).Glyph = (Image)image;
        }

        /// <summary>
        /// Glyph is used at normal size, and LargeGlyph is used where the item is painted with
        /// large images.
        /// </summary>
        internal static void SetBarItemLargeGlyph(object item, object image)
        {
            ((BarItem)item).LargeGlyph = (Image)image;
        }

        internal static void SetBarItemPaintStyle(object item, BarItemPaintStyle style)
        {
            ((BarItem)item).PaintStyle = style;
        }

        /// <summary>
        /// Adds the handler without replacing any earlier one, just like
        /// AddToolStripItemClickHandler.
        /// </summary>
        internal static void AddBarItemClickHandler(object item, object handler)
        {
            ((BarItem)item).ItemClick += (ItemClickEventHandler)handler;
        }

        internal static void SetControlCausesValidation(object control, bool value)
        {
            ((Control)control).CausesValidation = value;
        }

        /// <summary>
        /// Once the dock control is docked, its parent's layout recalculates its bounds along the
        /// docked edge. The location and size set by the next two helpers can then be overridden.
        /// </summary>
        internal static void SetBarDockControlDock(object dockControl, DockStyle dock)
        {
            ((BarDockControl)dockControl).Dock = dock;
        }

        internal static void SetBarDockControlLocation(object dockControl, Point location)
        {
            ((BarDockControl)dockControl).Location = location;
        }

        internal static void SetBarDockControlSize(object dockControl, Size size)
        {
            ((BarDockControl)dockControl).Size = size;
        }

        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control moves it to this parent and removes it from any earlier parent's
        /// collection.
        /// </summary>
        internal static void AddControlToCollection(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDockPanelDock(object panel, DockingStyle dock)
        {
            ((DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid identifies the panel when a dock layout is saved and restored, so each panel
        /// needs its own value.
        /// </summary>
        internal static void SetDockPanelId(object panel, Guid id)
        {
            ((DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, Point location)
        {
            ((DockPanel)panel).Location = location;
        }

        internal static object GetDockPanelOptions(object panel)
        {
            // Returns the panel's live Options object. The Allow and Show setters below change it
            // in place and limit where the user may dock, float or maximize the panel.
            return ((DockPanel)panel).Options;
        }

        internal static void SetDockPanelAllowDockAsTabbedDocument(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockAsTabbedDocument = value;
        }

        internal static void SetDockPanelAllowDockBottom(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockBottom = value;
        }

        internal static void SetDockPanelAllowDockFill(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockFill = value;
        }

        internal static void SetDockPanelAllowDockRight(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockRight = value;
        }

        internal static void SetDockPanelAllowDockTop(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockTop = value;
        }

        internal static void SetDockPanelAllowFloating(object options, bool value)
        {
            ((DockPanelOptions)options).AllowFloating = value;
        }

        /// <summary>
        /// Takes the shared BaseDockOptions type, so the object returned by GetDockPanelOptions can
        /// be passed in directly.
        /// </summary>
        internal static void SetBaseDockFloatOnDoubleClick(object options, bool value)
        {
            ((BaseDockOptions)options).FloatOnDblClick = value;
        }

        internal static void SetBaseDockShowCloseButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowCloseButton = value;
        }

        internal static void SetBaseDockShowMaximizeButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowMaximizeButton = value;
        }

        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DockPanel)panel).Size = size;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// The index points into the list set by SetTreeViewImageList and is used for nodes that
        /// are not selected.
        /// </summary>
        internal static void SetTreeViewImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).ImageIndex = index;
        }

        internal static void SetTreeViewImageList(object treeView, object imageList)
        {
            ((TreeView)treeView).ImageList = (ImageList)imageList;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Colors the lines drawn between tree nodes, such as the value from GetBlueColor.
        /// </summary>
        internal static void SetTreeViewLineColor(object treeView, Color color)
        {
            ((TreeView)treeView).LineColor = color;
        }

        /// <summary>
        /// Nodes are appended in array order to whichever node collection is passed in, either the
        /// tree's roots or one node's children.
        /// </summary>
        internal static void AddTreeNodes(object nodes, object newNodes)
        {
            ((TreeNodeCollection)nodes).AddRange((TreeNode[])newNodes);
        }

        /// <summary>
        /// Used in place of ImageIndex for the selected node, again indexing the same image list.
        /// </summary>
        internal static void SetTreeViewSelectedImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).SelectedImageIndex = index;
        }

        internal static void AddTreeViewNodeMouseClickHandler(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseClick += (TreeNodeMouseClickEventHandler)handler;
        }

        internal static void AddTreeViewNodeMouseDoubleClickHandler(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Assigning a streamer, such as one loaded through GetResourceObject, replaces the whole
        /// image list at once.
        /// </summary>
        internal static void SetImageListImageStream(object imageList, object stream)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Pixels of this color are drawn transparent. Color.Transparent from GetTransparentColor
        /// means no single color is keyed out.
        /// </summary>
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        internal static void SetImageCollectionKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        internal static object GetTabbedMdiAppearancePage(object mdiManager)
        {
            // Returns the manager's tab-page appearance, whose Header part governs how the MDI tab
            // headers are drawn.
            return ((XtraTabbedMdiManager)mdiManager).AppearancePage;
        }

        internal static object GetPageAppearanceHeader(object pageAppearance)
        {
            return ((PageAppearance)pageAppearance).Header;
        }

        internal static void SetAppearanceObjectFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceObjectOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetAppearanceOptionsUseFont(object options, bool value)
        {
            ((AppearanceOptions)options).UseFont = value;
        }
    }
}
