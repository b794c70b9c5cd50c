/*
 * Static wrappers, each taking its arguments as object, casting them to a WinForms, DevExpress,
 * DCSoft Writer or string type, and doing one thing: setting a property, adding to a collection,
 * attaching a handler or making a call. They cover saving a Writer document through a command
 * parameter, editing tree nodes, showing message boxes, running SQL text, and building bars, dock
 * panels, tool strips and image lists. Collection wrappers take the collection object that the
 * matching Get wrapper returns, so a Get call must come before each Add. An argument of the wrong
 * runtime type throws at the cast, and a null target throws as soon as its member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRIRATEC;
namespace App.Records.Editing
{
    public partial class InquiryEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only fills in the parameter object; nothing is saved until that parameter is passed to
        /// ExecuteWriterCommand. A null format passes through the string cast and is stored as
        /// null.
        /// </summary>
        internal static void SetSaveFormat(object parameter, object format)
        {
            ((DCSoft.Writer.Commands.FileSaveCommandParameter)parameter).Format = (string)format;
        }

        /// <summary>
        /// Returns the shared Encoding.UTF8 instance, whose preamble is the UTF-8 byte order mark,
        /// so writers that emit a preamble will start output with it.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// The string.Concat overload treats a null argument as an empty string, so ("a", null,
        /// "b", null) gives "ab". A non-string argument fails at the cast instead of being
        /// converted with ToString.
        /// </summary>
        internal static object ConcatStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Set the format and the file name on the same parameter object before that object goes to
        /// ExecuteWriterCommand, because the command reads them only when it runs.
        /// </summary>
        internal static void SetSaveFileName(object parameter, object fileName)
        {
            ((DCSoft.Writer.Commands.FileSaveCommandParameter)parameter).FileName = (string)fileName;
        }

        /// <summary>
        /// The showUI flag goes straight to WriterControl.ExecuteCommand, and its return value is
        /// passed back unchanged as object, so the caller has to cast it to whatever that command
        /// produces.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
        }

        /// <summary>
        /// Disposing releases the component's resources, so any later wrapper call on the same
        /// object works on a disposed instance.
        /// </summary>
        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        /// <summary>
        /// Form.Close raises the closing events, so a FormClosing handler can cancel the close and
        /// leave the form open.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// TreeNodeCollection.Count counts only the direct children held in this collection, not
        /// their descendants: a root with two children, each with three, reports 2.
        /// </summary>
        internal static int GetNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        /// <summary>
        /// Returns the node's Text as object; a caller comparing it must cast it back to string, or
        /// the comparison checks references.
        /// </summary>
        internal static object GetNodeText(object node)
        {
            return ((TreeNode)node).Text;
        }

        /// <summary>
        /// The DialogResult matches the button the user pressed from the given set, for example Yes
        /// or No with MessageBoxButtons.YesNo, and the dialog blocks until it is closed.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Does the same Form.Close as CloseForm, with the same chance for a FormClosing handler to
        /// cancel it.
        /// </summary>
        internal static void CloseDialog(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// TreeNode.Remove takes the node and its whole subtree out of the tree view, so nodes
        /// saved beneath it are gone from the view as well.
        /// </summary>
        internal static void RemoveTreeNode(object node)
        {
            ((TreeNode)node).Remove();
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// Used with GetBlackColor or GetBlueColor to recolour a single node's text; the colour
        /// stays on that node only and does not pass to its children.
        /// </summary>
        internal static void SetNodeForeColor(object node, Color color)
        {
            ((TreeNode)node).ForeColor = color;
        }

        /// <summary>
        /// string.Format puts arg0 into {0} and arg1 into {1}: "{0} of {1}" with 3 and 7 gives "3
        /// of 7". A format with a {2} placeholder throws FormatException, and a null format throws.
        /// </summary>
        internal static object FormatText(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// The SQL text is passed to NHDBHelper.ExecuteNonQuery exactly as given and nothing is
        /// returned, so the caller gets no row count from this wrapper.
        /// </summary>
        internal static void ExecuteSqlNonQuery(object sql)
        {
            NHDBHelper.ExecuteNonQuery((string)sql);
        }

        /// <summary>
        /// Calls the protected Dispose(bool) overload, which is reachable here only because this
        /// static member belongs to InquiryEditForm itself; true also releases managed components.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((InquiryEditForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control, so size and
        /// dock changes made in between are applied together.
        /// </summary>
        internal static void SuspendFormLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit must be matched by EndInit on the same component; properties set in between
        /// are applied as one batch.
        /// </summary>
        internal static void BeginComponentInit(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Does the same SuspendLayout as SuspendFormLayout but casts to XtraForm, so only an
        /// XtraForm or a subclass is accepted.
        /// </summary>
        internal static void SuspendEditorLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The range must be a ToolStripItem array; a list or a single item fails at the cast.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetControlName2(object control, object name)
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
        /// Each call adds one more subscription, so calling it twice with the same handler makes
        /// that handler run twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The form argument must be a ContainerControl, for example a Form; a plain Control fails
        /// at the cast.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DevExpress.XtraBars.Docking.DockManager)dockManager).Form = (ContainerControl)form;
        }

        internal static void SetDockMenuManager(object dockManager, object menuManager)
        {
            ((DevExpress.XtraBars.Docking.DockManager)dockManager).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)menuManager;
        }

        /// <summary>
        /// Returns the manager's root panel collection, the object that AddDockPanels expects.
        /// </summary>
        internal static object GetDockRootPanels(object dockManager)
        {
            return ((DevExpress.XtraBars.Docking.DockManager)dockManager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object range)
        {
            ((DevExpress.XtraBars.Docking.DockPanelCollection)panels).AddRange((DevExpress.XtraBars.Docking.DockPanel[])range);
        }

        internal static object GetDockTopZIndexControls(object dockManager)
        {
            return ((DevExpress.XtraBars.Docking.DockManager)dockManager).TopZIndexControls;
        }

        internal static void AddUniqueStrings(object collection, object range)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])range);
        }

        internal static object GetBars(object barManager)
        {
            return ((DevExpress.XtraBars.BarManager)barManager).Bars;
        }

        internal static void AddBars(object bars, object range)
        {
            ((DevExpress.XtraBars.Bars)bars).AddRange((DevExpress.XtraBars.Bar[])range);
        }

        internal static object GetBarDockControls(object barManager)
        {
            return ((DevExpress.XtraBars.BarManager)barManager).DockControls;
        }

        /// <summary>
        /// Returns the index that Add assigns to the dock control within the manager's dock
        /// controls.
        /// </summary>
        internal static int AddBarDockControl(object dockControls, object dockControl)
        {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)dockControls).Add((DevExpress.XtraBars.BarDockControl)dockControl);
        }

        internal static void SetBarManagerDockManager(object barManager, object dockManager)
        {
            ((DevExpress.XtraBars.BarManager)barManager).DockManager = (DevExpress.XtraBars.Docking.DockManager)dockManager;
        }

        internal static void SetBarManagerForm(object barManager, object form)
        {
            ((DevExpress.XtraBars.BarManager)barManager).Form = (Control)form;
        }

        internal static object GetBarManagerItems(object barManager)
        {
            return ((DevExpress.XtraBars.BarManager)barManager).Items;
        }

        internal static void AddBarItems(object items, object range)
        {
            ((DevExpress.XtraBars.BarItems)items).AddRange((DevExpress.XtraBars.BarItem[])range);
        }

        internal static void SetBarManagerMaxItemId(object barManager, int maxItemId)
        {
            ((DevExpress.XtraBars.BarManager)barManager).MaxItemId = maxItemId;
        }

        internal static void SetBarManagerStatusBar(object barManager, object bar)
        {
            ((DevExpress.XtraBars.BarManager)barManager).StatusBar = (DevExpress.XtraBars.Bar)bar;
        }

        internal static void SetBarName(object bar, object name)
        {
            ((DevExpress.XtraBars.Bar)bar).BarName = (string)name;
        }

        internal static void SetBarCanDockStyle(object bar, DevExpress.XtraBars.BarCanDockStyle style)
        {
            ((DevExpress.XtraBars.Bar)bar).CanDockStyle = style;
        }

        internal static void SetBarDockColumn(object bar, int column)
        {
            ((DevExpress.XtraBars.Bar)bar).DockCol = column;
        }

        internal static void SetBarDockRow(object bar, int row)
        {
            ((DevExpress.XtraBars.Bar)bar).DockRow = row;
        }

        internal static void SetBarDockStyle(object bar, DevExpress.XtraBars.BarDockStyle style)
        {
            ((DevExpress.XtraBars.Bar)bar).DockStyle = style;
        }

        internal static object GetBarLinksPersistInfo(object bar)
        {
            return ((DevExpress.XtraBars.Bar)bar).LinksPersistInfo;
        }

        internal static void AddBarLinks(object links, object range)
        {
            ((DevExpress.XtraBars.LinksInfo)links).AddRange((DevExpress.XtraBars.LinkPersistInfo[])range);
        }

        internal static object GetBarOptions(object bar)
        {
            return ((DevExpress.XtraBars.Bar)bar).OptionsBar;
        }

        internal static void SetBarAllowQuickCustomization(object options, bool value)
        {
            ((DevExpress.XtraBars.BarOptions)options).AllowQuickCustomization = value;
        }

        internal static void SetBarDrawDragBorder(object options, bool value)
        {
            ((DevExpress.XtraBars.BarOptions)options).DrawDragBorder = value;
        }

        internal static void SetBarUseWholeRow(object options, bool value)
        {
            ((DevExpress.XtraBars.BarOptions)options).UseWholeRow = value;
        }

        internal static void SetBarText(object bar, object text)
        {
            ((DevExpress.XtraBars.Bar)bar).Text = (string)text;
        }

        internal static void SetBarItemCaption(object item, object caption)
        {
            ((DevExpress.XtraBars.BarItem)item).Caption = (string)caption;
        }

        internal static void SetBarItemId(object item, int id)
        {
            ((DevExpress.XtraBars.BarItem)item).Id = id;
        }

        internal static void SetBarItemName(object item, object name)
        {
            ((DevExpress.XtraBars.BarItem)item).Name = (string)name;
        }

        internal static void SetBarStaticItemTextAlignment(object item, StringAlignment alignment)
        {
            ((DevExpress.XtraBars.BarStaticItem)item).TextAlignment = alignment;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, and the glyph
        /// setters below then receive null through their Image cast.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The image must be an Image or null; an object of another resource type fails at the
        /// cast.
        /// </summary>
        internal static void SetBarItemGlyph(object item, object image)
        {
            ((DevExpress.XtraBars.BarItem)item).Glyph = (Image)image;
        }

        internal static void SetBarItemLargeGlyph(object item, object image)
        {
            ((DevExpress.XtraBars.BarItem)item).LargeGlyph = (Image)image;
        }

        internal static void SetBarItemPaintStyle(object item, DevExpress.XtraBars.BarItemPaintStyle style)
        {
            ((DevExpress.XtraBars.BarItem)item).PaintStyle = style;
        }

        /// <summary>
        /// Like the tool strip click wrapper, each call adds another ItemClick subscription.
        /// </summary>
        internal static void AddBarItemClick(object item, object handler)
        {
            ((DevExpress.XtraBars.BarItem)item).ItemClick += (DevExpress.XtraBars.ItemClickEventHandler)handler;
        }

        internal static void SetControlCausesValidation(object control, bool value)
        {
            ((Control)control).CausesValidation = value;
        }

        internal static void SetBarDockControlDock(object dockControl, DockStyle dock)
        {
            ((DevExpress.XtraBars.BarDockControl)dockControl).Dock = dock;
        }

        internal static void SetBarDockControlLocation(object dockControl, Point location)
        {
            ((DevExpress.XtraBars.BarDockControl)dockControl).Location = location;
        }

        internal static void SetBarDockControlSize(object dockControl, Size size)
        {
            ((DevExpress.XtraBars.BarDockControl)dockControl).Size = size;
        }

        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control to a collection makes it a child of the collection's owner and removes
        /// it from any parent it had before.
        /// </summary>
        internal static void AddControlToCollection(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDockPanelDock(object panel, DevExpress.XtraBars.Docking.DockingStyle dock)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid gives the panel its ID; give each panel its own value.
        /// </summary>
        internal static void SetDockPanelId(object panel, Guid id)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, Point location)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Location = location;
        }

        internal static object GetDockPanelOptions(object panel)
        {
            return ((DevExpress.XtraBars.Docking.DockPanel)panel).Options;
        }

        internal static void SetDockPanelAllowTabbedDocument(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowDockAsTabbedDocument = value;
        }

        internal static void SetDockPanelAllowBottom(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowDockBottom = value;
        }

        internal static void SetDockPanelAllowFill(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowDockFill = value;
        }

        internal static void SetDockPanelAllowRight(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowDockRight = value;
        }

        internal static void SetDockPanelAllowTop(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowDockTop = value;
        }

        internal static void SetDockPanelAllowFloating(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.DockPanelOptions)options).AllowFloating = value;
        }

        internal static void SetDockOptionsFloatOnDoubleClick(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.BaseDockOptions)options).FloatOnDblClick = value;
        }

        internal static void SetDockOptionsShowCloseButton(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.BaseDockOptions)options).ShowCloseButton = value;
        }

        internal static void SetDockOptionsShowMaximizeButton(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.BaseDockOptions)options).ShowMaximizeButton = value;
        }

        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Size = size;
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
        /// The index points into the ImageList set through SetTreeViewImageList and gives the image
        /// nodes show when they set none of their own.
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
        /// Adds the array in order after any nodes already present; nested children travel with
        /// each node.
        /// </summary>
        internal static void AddTreeNodes(object nodes, object range)
        {
            ((TreeNodeCollection)nodes).AddRange((TreeNode[])range);
        }

        internal static void SetTreeViewSelectedImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).SelectedImageIndex = index;
        }

        internal static void AddTreeViewNodeMouseClick(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Attaches to NodeMouseDoubleClick, which carries the node that was double-clicked along
        /// with the mouse details.
        /// </summary>
        internal static void AddTreeViewNodeDoubleClick(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Loading the streamer replaces every image in the list; set key names only afterwards,
        /// because they apply to images by index.
        /// </summary>
        internal static void SetImageListStream(object imageList, object stream)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// The index must point to an image already in the collection, so this call comes after the
        /// images are loaded from the stream.
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        internal static object GetTabbedMdiAppearancePage(object mdiManager)
        {
            return ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)mdiManager).AppearancePage;
        }

        /// <summary>
        /// The hidden strings this form names by their number in text: decimal as the other
        /// forms' numbers ("28338"), "94f" in hex. Each goes to the hidden-string table.
        /// </summary>
        private static class StringResources
        {
            /// <summary>
            /// Decimal is tried first, so an id made of digits alone is always read as decimal:
            /// "100" gives 100, not 256. Only an id with a letter from a to f reaches the hex
            /// branch.
            /// </summary>
            internal static string Get(string id)
            {
                // TryParse sets number to 0 when it fails, and that value is used only on the
                // decimal path.
                int number;
                // For "94f" the decimal parse fails, and the hex parse gives 9×256 + 4×16 + 15 =
                // 2383, which is the number passed to Lookup3. An id that is valid in neither
                // form, or null, makes int.Parse throw.
                return Resources2.ResourceLookup.Lookup3(int.TryParse(id, out number) ? number : int.Parse(id, System.Globalization.NumberStyles.HexNumber));
            }
        }
    }
}
