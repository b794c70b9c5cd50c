/*
 * Static adapters that take untyped object arguments, cast each one to a concrete WinForms,
 * DevExpress or DCSoft Writer type, and perform a single property set, read, method call or event
 * subscription on it. They cover building the form's bars, docking panels, tool strips, tree view
 * and image list, and they also save a Writer document, query and edit tree nodes, show messages
 * and run SQL text. The helpers keep no state and do not call one another, so any order between
 * them comes from the caller, such as filling a save parameter before executing the command that
 * uses it. A wrong argument type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTabbedMdi;
using BRIRATEC;
using BRIRATEC.Common;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The parameter must really be a FileSaveCommandParameter; the format string is stored
        /// unchecked and only matters once the same parameter is passed to ExecuteWriterCommand.
        /// </summary>
        internal static void SetSaveFormat(object parameter, object format)
        {
            ((FileSaveCommandParameter)parameter).Format = (string)format;
        }

        /// <summary>
        /// Returns the shared Encoding.UTF8 instance boxed as object, whose preamble is the UTF-8
        /// byte order mark, so writers that emit a preamble will start output with it.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        /// <summary>
        /// Each argument is cast to string first, so a non-string throws even though string.Concat
        /// has object overloads; null pieces count as empty, e.g. "a", null, "b", "c" gives "abc".
        /// </summary>
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Sets the target path on the same save parameter that SetSaveFormat fills; both should be
        /// set before ExecuteWriterCommand receives it.
        /// </summary>
        internal static void SetSaveFileName(object parameter, object fileName)
        {
            ((FileSaveCommandParameter)parameter).FileName = (string)fileName;
        }

        /// <summary>
        /// Passes the command name, the show-dialog flag and the parameter straight to
        /// WriterControl.ExecuteCommand and hands back whatever result object the command produces,
        /// without inspecting it.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// Disposes any Component, releasing its resources; the object should not be used
        /// afterwards.
        /// </summary>
        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        /// <summary>
        /// Closes the given form; it does the same work as CloseWindow below.
        /// </summary>
        internal static void CloseFormInstance(object form)
        {
            ((System.Windows.Forms.Form)form).Close();
        }

        /// <summary>
        /// Counts only the direct children of the collection, not nested descendants; an empty
        /// collection gives 0.
        /// </summary>
        internal static int GetTreeNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static object GetTreeNodeText(object node)
        {
            return ((TreeNode)node).Text;
        }

        /// <summary>
        /// Shows a DevExpress message box and returns the DialogResult of the button the user
        /// pressed, e.g. Yes or No for MessageBoxButtons.YesNo, so callers can branch on it.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void CloseWindow(object form)
        {
            ((System.Windows.Forms.Form)form).Close();
        }

        /// <summary>
        /// Detaches the node from its parent collection or tree view, shifting the indexes of the
        /// siblings after it down by one.
        /// </summary>
        internal static void RemoveTreeNode(object node)
        {
            ((TreeNode)node).Remove();
        }

        /// <summary>
        /// Returned as a Color value so callers can pass it to SetTreeNodeForeColor without naming
        /// the type.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetTreeNodeForeColor(object node, Color color)
        {
            ((TreeNode)node).ForeColor = color;
        }

        /// <summary>
        /// Fills {0} and {1} in the format with the two arguments; a placeholder such as {2} throws
        /// FormatException because only two values are supplied.
        /// </summary>
        internal static object FormatText(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Passes the SQL text to NHDBHelper.ExecuteNonQuery unchanged and discards any row count,
        /// so every value must already be part of the string.
        /// </summary>
        internal static void ExecuteSqlNonQuery(object sql)
        {
            NHDBHelper.ExecuteNonQuery((string)sql);
        }

        /// <summary>
        /// Being a member of YBCXWSEditForm, this helper can reach the form's protected
        /// Dispose(bool); passing true asks it to release managed components as well.
        /// </summary>
        internal static void DisposeFormResources(object form, bool disposing)
        {
            ((YBCXWSEditForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on a control; the layout stays suspended until a matching ResumeLayout
        /// on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Starts batch initialization on a component that supports ISupportInitialize, which is
        /// meant to be ended by EndInit on the same object so the component applies its settings
        /// together.
        /// </summary>
        internal static void BeginInitialize(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// Returns the live item collection, so ranges added through AddToolStripItems appear on
        /// the strip at once.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The range must be a ToolStripItem array; items are appended in array order, which sets
        /// their order on the strip.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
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
        /// Adds to, rather than replaces, the item's Click handlers, so subscribing the same
        /// delegate twice makes it run twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Binds the dock manager to its host container; panels later added to RootPanels dock
        /// inside that form.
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
        /// Returns the manager's live top-level panel collection, which AddDockPanels fills.
        /// </summary>
        internal static object GetDockManagerRootPanels(object dockManager)
        {
            return ((DockManager)dockManager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object range)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])range);
        }

        /// <summary>
        /// Returns the live collection that AddTopZIndexControls fills with control names.
        /// </summary>
        internal static object GetTopZIndexControls(object dockManager)
        {
            return ((DockManager)dockManager).TopZIndexControls;
        }

        /// <summary>
        /// The collection type keeps names unique, and the names are expected to be control names
        /// on the docking host.
        /// </summary>
        internal static void AddTopZIndexControls(object collection, object names)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])names);
        }

        internal static object GetBarManagerBars(object barManager)
        {
            return ((BarManager)barManager).Bars;
        }

        /// <summary>
        /// Bars are appended in array order to the manager's Bars collection obtained from
        /// GetBarManagerBars.
        /// </summary>
        internal static void AddBars(object bars, object range)
        {
            ((Bars)bars).AddRange((Bar[])range);
        }

        internal static object GetBarManagerDockControls(object barManager)
        {
            return ((BarManager)barManager).DockControls;
        }

        /// <summary>
        /// Returns the index at which the dock control was added, as given by BarDockControls.Add.
        /// </summary>
        internal static int AddBarDockControl(object dockControls, object dockControl)
        {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)dockControls).Add((BarDockControl)dockControl);
        }

        /// <summary>
        /// Links the bar manager to the dock manager so the two share the same host form.
        /// </summary>
        internal static void SetBarManagerDockManager(object barManager, object dockManager)
        {
            ((BarManager)barManager).DockManager = (DockManager)dockManager;
        }

        internal static void SetBarManagerForm(object barManager, object form)
        {
            ((BarManager)barManager).Form = (System.Windows.Forms.Control)form;
        }

        internal static object GetBarManagerItems(object barManager)
        {
            return ((BarManager)barManager).Items;
        }

        internal static void AddBarItems(object items, object range)
        {
            ((BarItems)items).AddRange((BarItem[])range);
        }

        /// <summary>
        /// The manager numbers newly created items from this counter, so it should stay above every
        /// id given through SetBarItemId.
        /// </summary>
        internal static void SetBarManagerMaxItemId(object barManager, int maxItemId)
        {
            ((BarManager)barManager).MaxItemId = maxItemId;
        }

        /// <summary>
        /// Marks one of the manager's bars as its status bar.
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
        /// DockCol and DockRow together place a bar within its dock site, e.g. row 0, column 0 is
        /// the first bar of the top row.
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

        /// <summary>
        /// Returns the live list of link descriptions, which AddBarLinks fills to decide which
        /// items the bar shows.
        /// </summary>
        internal static object GetBarLinksPersistInfo(object bar)
        {
            return ((Bar)bar).LinksPersistInfo;
        }

        internal static void AddBarLinks(object links, object range)
        {
            ((LinksInfo)links).AddRange((LinkPersistInfo[])range);
        }

        /// <summary>
        /// Returns the bar's live options object, so the three setters below change the bar itself.
        /// </summary>
        internal static object GetBarOptions(object bar)
        {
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
        /// Lets the bar stretch across the whole dock row instead of sizing to its items.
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

        /// <summary>
        /// The id should be unique among the manager's items and below the value set by
        /// SetBarManagerMaxItemId.
        /// </summary>
        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }

        internal static void SetBarItemName(object item, object name)
        {
            ((BarItem)item).Name = (string)name;
        }

        internal static void SetBarStaticItemTextAlignment(object item, StringAlignment alignment)
        {
            ((BarStaticItem)item).TextAlignment = alignment;
        }

        /// <summary>
        /// Looks the name up in the resource manager and returns the stored object, or null when no
        /// resource has that name, so the glyph setters below may receive null.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetBarItemGlyph(object item, object image)
        {
            ((BarItem)item).Glyph = (Image)image;
        }

        internal static void SetBarItemLargeGlyph(object item, object image)
        {
            ((BarItem)item).LargeGlyph = (Image)image;
        }

        internal static void SetBarItemPaintStyle(object item, BarItemPaintStyle style)
        {
            ((BarItem)item).PaintStyle = style;
        }

        /// <summary>
        /// Adds a handler to ItemClick rather than replacing existing ones.
        /// </summary>
        internal static void AddBarItemClick(object item, object handler)
        {
            ((BarItem)item).ItemClick += (ItemClickEventHandler)handler;
        }

        internal static void SetControlCausesValidation(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).CausesValidation = value;
        }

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

        /// <summary>
        /// Returns the control's live child collection, which AddChildControl appends to.
        /// </summary>
        internal static object GetChildControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// Adding a control parents it to the owner of this collection, moving it out of any
        /// previous parent.
        /// </summary>
        internal static void AddChildControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        internal static void SetDockPanelDock(object panel, DockingStyle dock)
        {
            ((DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid identifies the panel, e.g. when a saved dock layout is restored and matched
        /// back to its panels.
        /// </summary>
        internal static void SetDockPanelId(object panel, Guid id)
        {
            ((DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, Point location)
        {
            ((DockPanel)panel).Location = location;
        }

        /// <summary>
        /// Returns the panel's live options object, so the setters below change the panel's
        /// behavior directly.
        /// </summary>
        internal static object GetDockPanelOptions(object panel)
        {
            return ((DockPanel)panel).Options;
        }

        /// <summary>
        /// The following setters each switch off or on one place where the user may dock the panel.
        /// </summary>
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
        /// These three take BaseDockOptions, so they accept the object returned by
        /// GetDockPanelOptions as well as other dock option types.
        /// </summary>
        internal static void SetDockOptionsFloatOnDoubleClick(object options, bool value)
        {
            ((BaseDockOptions)options).FloatOnDblClick = value;
        }

        internal static void SetDockOptionsShowCloseButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowCloseButton = value;
        }

        internal static void SetDockOptionsShowMaximizeButton(object options, bool value)
        {
            ((BaseDockOptions)options).ShowMaximizeButton = value;
        }

        /// <summary>
        /// OriginalSize is the size the panel keeps for when it is restored, apart from its current
        /// Size set below.
        /// </summary>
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
            ((System.Windows.Forms.Control)control).Location = location;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }

        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        /// <summary>
        /// ImageIndex picks the default node icon from the list set by SetTreeViewImageList, and
        /// SelectedImageIndex picks the icon of the selected node.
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

        internal static void SetTreeViewLineColor(object treeView, Color color)
        {
            ((TreeView)treeView).LineColor = color;
        }

        /// <summary>
        /// Nodes are appended in array order after any existing children.
        /// </summary>
        internal static void AddTreeNodes(object nodes, object range)
        {
            ((TreeNodeCollection)nodes).AddRange((TreeNode[])range);
        }

        internal static void SetTreeViewSelectedImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).SelectedImageIndex = index;
        }

        /// <summary>
        /// NodeMouseClick and NodeMouseDoubleClick both use TreeNodeMouseClickEventHandler, so one
        /// handler type fits either event.
        /// </summary>
        internal static void AddTreeViewNodeMouseClick(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseClick += (TreeNodeMouseClickEventHandler)handler;
        }

        internal static void AddTreeViewNodeMouseDoubleClick(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Loads the image list from a serialized ImageListStreamer, replacing its current images.
        /// </summary>
        internal static void SetImageListStream(object imageList, object stream)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Pixels of this color in the list's images are drawn transparent.
        /// </summary>
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// Assigns a string key to the image at the given index so it can also be looked up by
        /// name.
        /// </summary>
        internal static void SetImageCollectionKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        /// <summary>
        /// Returns the tab page appearance object of the tabbed MDI manager for the caller to
        /// style.
        /// </summary>
        internal static object GetTabbedMdiAppearancePage(object mdiManager)
        {
            return ((XtraTabbedMdiManager)mdiManager).AppearancePage;
        }
    }
}
