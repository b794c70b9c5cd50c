/*
 * Static helpers that take loosely typed object arguments, cast each one to a concrete WinForms or
 * DevExpress type, and then read one property, set one property, add a range or attach one event
 * handler. Getters such as GetViewBehavior, GetColumnOptions, GetDockPanelOptions, GetMask or
 * GetDisplayFormat return an options, collection or format object. The caller passes that object
 * back as the first argument of a matching setter, so each setting takes two calls: fetch the
 * sub-object, then set a value on it. No state is kept, and every member acts only on the objects
 * passed in. An argument of the wrong type makes the cast throw InvalidCastException before
 * anything is changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace App.Forms
{
    internal partial class ConfigurationForm : DevExpress.XtraEditors.XtraForm
    {
        #region 表格视图
        /// <summary>
        /// Returns the grid's behavior options as object for SetBehaviorReadOnly. That setter casts
        /// to ColumnViewOptionsBehavior, a base type, so the cast holds for a grid's options.
        /// </summary>
        internal static object GetViewBehavior(object view)
        {
            // The cast needs a GridView. Any other view kind passed here throws before the options
            // are read.
            return ((GridView)view).OptionsBehavior;
        }

        /// <summary>
        /// When value is true, the view as a whole blocks cell editing.
        /// </summary>
        internal static void SetBehaviorReadOnly(object options, bool value)
        {
            ((ColumnViewOptionsBehavior)options).ReadOnly = value;
        }

        /// <summary>
        /// The returned object is meant for the four SetCustomizationAllow* setters below, which
        /// each cast it to GridOptionsCustomization.
        /// </summary>
        internal static object GetCustomizationOptions(object view)
        {
            return ((GridView)view).OptionsCustomization;
        }

        internal static void SetCustomizationAllowFilter(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowFilter = value;
        }

        internal static void SetCustomizationAllowGroup(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowGroup = value;
        }

        internal static void SetCustomizationAllowQuickHide(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowQuickHideColumns = value;
        }

        internal static void SetCustomizationAllowSort(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowSort = value;
        }

        /// <summary>
        /// The returned menu options feed the three SetMenuEnable* setters that follow.
        /// </summary>
        internal static object GetMenuOptions(object view)
        {
            return ((GridView)view).OptionsMenu;
        }

        internal static void SetMenuEnableColumnMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableColumnMenu = value;
        }

        internal static void SetMenuEnableFooterMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableFooterMenu = value;
        }

        internal static void SetMenuEnableGroupPanelMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableGroupPanelMenu = value;
        }

        /// <summary>
        /// Returns the view options that SetViewShowGroupPanel expects.
        /// </summary>
        internal static object GetViewOptions(object view)
        {
            return ((GridView)view).OptionsView;
        }

        internal static void SetViewShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// The cast targets BaseView, so this works for any view type, unlike the GridView getters
        /// above. The handler must be an EventHandler, or the delegate cast throws.
        /// </summary>
        internal static void AddViewDoubleClickHandler(object view, object handler)
        {
            ((BaseView)view).DoubleClick += (EventHandler)handler;
        }
        #endregion

        #region 列
        /// <summary>
        /// The caption is cast to string, so a non-string object throws, while null passes through
        /// as a null caption.
        /// </summary>
        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        /// <summary>
        /// FieldName ties the column to the data source field with that name, which is how the
        /// column gets its cell values.
        /// </summary>
        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// The column options object returned here is consumed by SetColumnOptionsAllowFocus and
        /// SetColumnOptionsReadOnly.
        /// </summary>
        internal static object GetColumnOptions(object column)
        {
            return ((GridColumn)column).OptionsColumn;
        }

        internal static void SetColumnOptionsAllowFocus(object options, bool value)
        {
            ((OptionsColumn)options).AllowFocus = value;
        }

        internal static void SetColumnOptionsReadOnly(object options, bool value)
        {
            ((OptionsColumn)options).ReadOnly = value;
        }

        internal static void SetColumnVisible(object column, bool value)
        {
            ((GridColumn)column).Visible = value;
        }

        /// <summary>
        /// VisibleIndex sets the column's position among the shown columns, counted from 0 on the
        /// left.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((GridColumn)column).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }
        #endregion

        #region 编辑器
        internal static void SetRepositoryAutoHeight(object item, bool value)
        {
            ((RepositoryItem)item).AutoHeight = value;
        }

        /// <summary>
        /// The cast targets BaseRepositoryItemCheckEdit, the shared base of check-edit repository
        /// items.
        /// </summary>
        internal static void SetRepositoryCheckCaption(object item, object caption)
        {
            ((BaseRepositoryItemCheckEdit)item).Caption = (string)caption;
        }

        internal static void SetRepositoryName(object item, object name)
        {
            ((RepositoryItem)item).Name = (string)name;
        }

        /// <summary>
        /// Unlike the RepositoryItem setters around it, this acts on an editor control itself and
        /// replaces its current value.
        /// </summary>
        internal static void SetEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        /// <summary>
        /// The appearance object returned here is what SetAppearanceForeColor in the form region
        /// expects.
        /// </summary>
        internal static object GetRepositoryAppearance(object item)
        {
            return ((RepositoryItem)item).Appearance;
        }

        /// <summary>
        /// Needs a RepositoryItemButtonEdit; the returned collection is the target of
        /// AddEditorButtons.
        /// </summary>
        internal static object GetButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        /// <summary>
        /// items must be an EditorButton[] array. An array of another element type fails the cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object items)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])items);
        }

        /// <summary>
        /// Returns the FormatInfo that SetFormatString and SetFormatType then configure for
        /// displayed values.
        /// </summary>
        internal static object GetDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        internal static void SetFormatString(object format, object formatString)
        {
            ((FormatInfo)format).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object format, FormatType formatType)
        {
            ((FormatInfo)format).FormatType = formatType;
        }

        /// <summary>
        /// The cast needs a RepositoryItemTextEdit, a broader type than SetTextEditStyle, which
        /// needs a button edit.
        /// </summary>
        internal static object GetMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }

        /// <summary>
        /// The placeholder char fills mask positions the user has not typed yet.
        /// </summary>
        internal static void SetMaskPlaceHolder(object mask, char placeHolder)
        {
            ((MaskProperties)mask).PlaceHolder = placeHolder;
        }

        internal static void SetTextEditStyle(object item, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)item).TextEditStyle = style;
        }
        #endregion

        #region 停靠面板
        /// <summary>
        /// The form is cast to ContainerControl; the manager docks its panels within that
        /// container.
        /// </summary>
        internal static void SetDockManagerForm(object manager, object form)
        {
            ((DockManager)manager).Form = (ContainerControl)form;
        }

        /// <summary>
        /// The root panel collection returned here is filled by AddDockPanels, which needs a
        /// DockPanel[] array.
        /// </summary>
        internal static object GetRootPanels(object manager)
        {
            return ((DockManager)manager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object items)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])items);
        }

        /// <summary>
        /// Returns a string collection. AddUniqueStrings appends a string[] to it and needs that
        /// collection as its first argument.
        /// </summary>
        internal static object GetTopZIndexControls(object manager)
        {
            return ((DockManager)manager).TopZIndexControls;
        }

        internal static void AddUniqueStrings(object collection, object items)
        {
            ((StringUniqueCollection)collection).AddRange((string[])items);
        }

        /// <summary>
        /// Does the same as GetFormControls below: both return Control.Controls, the collection
        /// AddControl adds to.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDockPanelDock(object panel, DockingStyle style)
        {
            ((DockPanel)panel).Dock = style;
        }

        /// <summary>
        /// The Guid gives the panel an identity that stays apart from its name.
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
        /// Returns the panel's options object. The Allow* setters cast it to DockPanelOptions, and
        /// the SetBaseDock* setters cast it to BaseDockOptions.
        /// </summary>
        internal static object GetDockPanelOptions(object panel)
        {
            return ((DockPanel)panel).Options;
        }

        internal static void SetDockOptionsAllowBottom(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockBottom = value;
        }

        internal static void SetDockOptionsAllowFill(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockFill = value;
        }

        internal static void SetDockOptionsAllowRight(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockRight = value;
        }

        internal static void SetDockOptionsAllowTop(object options, bool value)
        {
            ((DockPanelOptions)options).AllowDockTop = value;
        }

        internal static void SetDockOptionsAllowFloating(object options, bool value)
        {
            ((DockPanelOptions)options).AllowFloating = value;
        }

        /// <summary>
        /// The cast targets BaseDockOptions, so this and the next two setters accept that type or
        /// any type derived from it.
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

        /// <summary>
        /// OriginalSize is set through its own call, separate from the Size set by the next helper.
        /// </summary>
        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DockPanel)panel).Size = size;
        }

        /// <summary>
        /// Sets Dock on a plain Control, for example one placed inside a dock panel, as opposed to
        /// the DockingStyle given to panels above.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle style)
        {
            ((Control)control).Dock = style;
        }
        #endregion

        #region 类型树
        /// <summary>
        /// Index values here and in the node setters refer to images in the ImageList set by
        /// SetTreeViewImageList, so that list gives them meaning.
        /// </summary>
        internal static void SetTreeViewImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).ImageIndex = index;
        }

        internal static void SetTreeViewImageList(object treeView, object imageList)
        {
            ((TreeView)treeView).ImageList = (ImageList)imageList;
        }

        /// <summary>
        /// A node-level index applies to that one node, while SetTreeViewImageIndex gives the
        /// view-wide default.
        /// </summary>
        internal static void SetTreeNodeImageIndex(object node, int index)
        {
            ((TreeNode)node).ImageIndex = index;
        }

        internal static void SetTreeNodeName(object node, object name)
        {
            ((TreeNode)node).Name = (string)name;
        }

        internal static void SetTreeNodeSelectedImageIndex(object node, int index)
        {
            ((TreeNode)node).SelectedImageIndex = index;
        }

        internal static void SetTreeNodeText(object node, object text)
        {
            ((TreeNode)node).Text = (string)text;
        }

        /// <summary>
        /// items must be a TreeNode[] array; nodes is a node collection, either the tree's own or a
        /// child node's.
        /// </summary>
        internal static void AddTreeNodes(object nodes, object items)
        {
            ((TreeNodeCollection)nodes).AddRange((TreeNode[])items);
        }

        internal static void SetTreeViewSelectedImageIndex(object treeView, int index)
        {
            ((TreeView)treeView).SelectedImageIndex = index;
        }

        /// <summary>
        /// The handler must be a TreeNodeMouseClickEventHandler, which receives the node that was
        /// double-clicked.
        /// </summary>
        internal static void AddTreeViewNodeDoubleClickHandler(object treeView, object handler)
        {
            ((TreeView)treeView).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }
        #endregion

        #region 图片列表
        /// <summary>
        /// Loading the ImageStream fills the image list. The SetImageKeyName calls name entries by
        /// position, so they need the stream loaded first.
        /// </summary>
        internal static void SetImageListStreamer(object imageList, object streamer)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)streamer;
        }

        /// <summary>
        /// Supplies the color passed to SetImageListTransparentColor.
        /// </summary>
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
        /// Names the image at index within the collection returned by GetImageListImages; index
        /// refers to an image already loaded there.
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }
        #endregion

        #region 工具栏
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// newItems must be a ToolStripItem[] array, added in array order to the collection from
        /// GetToolStripItems.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        /// <summary>
        /// The font object is cast to Font; a null value passes the cast unchanged.
        /// </summary>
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
        /// The handler must be an EventHandler; it runs when the tool strip item is clicked.
        /// </summary>
        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }
        #endregion

        #region 窗体
        /// <summary>
        /// Supplies the color used with SetAppearanceForeColor on a repository item appearance.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetAppearanceForeColor(object appearance, Color color)
        {
            ((AppearanceObject)appearance).ForeColor = color;
        }

        /// <summary>
        /// AutoScaleDimensions records the dimensions the layout was designed at; together with
        /// AutoScaleMode it lets the form scale controls when the runtime font or DPI differs.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Same result as GetControls: the control's child collection.
        /// </summary>
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void SetFormWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }

        /// <summary>
        /// The handler must be an EventHandler and runs when the form first loads.
        /// </summary>
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// EndInit ends the batch initialization that a BeginInit call on the same component
        /// starts.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout false, layout logic that was held back is not run immediately;
        /// PerformControlLayout can then force it.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The cast needs an XtraForm, narrower than the Control accepted by ResumeControlLayout;
        /// otherwise the behavior is the same.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
        #endregion
    }
}
