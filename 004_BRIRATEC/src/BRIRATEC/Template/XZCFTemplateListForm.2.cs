/*
 * Static helpers let code that holds Windows Forms and DevExpress objects only as object configure
 * them. Each helper casts its untyped target, and any reference-typed value, to the concrete type,
 * then sets one property, adds to a collection, subscribes a handler, or finishes initialization
 * or layout. The Get helpers return nested collections and option objects as object so they can be
 * passed straight to the matching Set or Add helper, as with GetTreeViewNodes into AddTreeNodes or
 * GetGridViewOptionsView into SetViewShowGroupPanel. A target of the wrong type throws
 * InvalidCastException and a null target throws NullReferenceException; nothing is validated
 * beforehand.
 */
using System;
using System.Windows.Forms;
using BRIRATEC.Template;
using NYZFModel;
using System.Collections.Generic;
using System.ServiceModel;
using BRIRATEC.Properties;
using BRIRATEC;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BRIRATEC.Template
{
    public partial class XZCFTemplateListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The index is applied as given with no range check; the Control property setter decides
        /// what values it accepts.
        /// </summary>
        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        internal static void SetTreeViewImageIndex(object target, int value)
        {
            ((TreeView)target).ImageIndex = value;
        }

        /// <summary>
        /// A null value passes the ImageList cast and is assigned as null. Any other non-ImageList
        /// object throws InvalidCastException.
        /// </summary>
        internal static void SetTreeViewImageList(object target, object value)
        {
            ((TreeView)target).ImageList = (ImageList)value;
        }

        internal static void SetTreeNodeImageIndex(object target, int value)
        {
            ((TreeNode)target).ImageIndex = value;
        }

        /// <summary>
        /// The (string) cast lets null through unchanged, so a null name is assigned as is. A
        /// non-string value fails the cast instead of being converted with ToString. The other
        /// string-valued setters below behave the same way.
        /// </summary>
        internal static void SetTreeNodeName(object target, object value)
        {
            ((TreeNode)target).Name = (string)value;
        }

        internal static void SetTreeNodeSelectedImageIndex(object target, int value)
        {
            ((TreeNode)target).SelectedImageIndex = value;
        }

        internal static void SetTreeNodeText(object target, object value)
        {
            ((TreeNode)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the live TreeNodeCollection, not a copy, so nodes added through AddTreeNodes
        /// appear in the tree at once.
        /// </summary>
        internal static object GetTreeViewNodes(object target)
        {
            return ((TreeView)target).Nodes;
        }

        /// <summary>
        /// The array must really be a TreeNode[] or an array of a TreeNode subclass. An object[]
        /// fails the cast even if every element is a TreeNode.
        /// </summary>
        internal static void AddTreeNodes(object target, object nodes)
        {
            ((TreeNodeCollection)target).AddRange((TreeNode[])nodes);
        }

        internal static void SetTreeViewSelectedImageIndex(object target, int value)
        {
            ((TreeView)target).SelectedImageIndex = value;
        }

        internal static void AddTreeViewNodeMouseDoubleClick(object target, object handler)
        {
            ((TreeView)target).NodeMouseDoubleClick += (TreeNodeMouseClickEventHandler)handler;
        }

        /// <summary>
        /// Replacing the stream replaces the list's images. Key names set later through
        /// SetImageCollectionKeyName refer to positions in this stream.
        /// </summary>
        internal static void SetImageListStreamer(object target, object value)
        {
            ((ImageList)target).ImageStream = (ImageListStreamer)value;
        }

        /// <summary>
        /// Returned as a Color value for SetImageListTransparentColor, where pixels of that color
        /// are treated as see-through.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetImageListTransparentColor(object target, Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// Returns the live ImageCollection so SetImageCollectionKeyName can name its entries by
        /// index.
        /// </summary>
        internal static object GetImageListImages(object target)
        {
            return ((ImageList)target).Images;
        }

        /// <summary>
        /// The index refers to an image already in the collection, for example 0 for the first
        /// image of the stream. The key then lets the image be looked up by name as well as by
        /// position.
        /// </summary>
        internal static void SetImageCollectionKeyName(object target, int index, object name)
        {
            ((ImageList.ImageCollection)target).SetKeyName(index, (string)name);
        }

        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        /// <summary>
        /// Sets which view the grid shows. The view is separately linked back to the grid through
        /// SetBaseViewGridControl and listed through AddGridViews.
        /// </summary>
        internal static void SetGridControlMainView(object target, object value)
        {
            ((GridControl)target).MainView = (BaseView)value;
        }

        internal static void SetEditorContainerMenuManager(object target, object value)
        {
            ((EditorContainer)target).MenuManager = (IDXMenuManager)value;
        }

        /// <summary>
        /// Returns the live repository collection that AddRepositoryItems fills.
        /// </summary>
        internal static object GetEditorContainerRepositoryItems(object target)
        {
            return ((EditorContainer)target).RepositoryItems;
        }

        /// <summary>
        /// As with the other Add helpers, the argument must be a RepositoryItem[], or an array of a
        /// subclass such as a check-edit item type, not an object[].
        /// </summary>
        internal static void AddRepositoryItems(object target, object items)
        {
            ((RepositoryItemCollection)target).AddRange((RepositoryItem[])items);
        }

        internal static object GetGridControlViewCollection(object target)
        {
            return ((GridControl)target).ViewCollection;
        }

        /// <summary>
        /// Adds views to the grid's ViewCollection. A view set as MainView is normally also present
        /// here.
        /// </summary>
        internal static void AddGridViews(object target, object views)
        {
            ((ViewRepositoryCollection)target).AddRange((BaseView[])views);
        }

        internal static object GetColumnViewColumns(object target)
        {
            return ((ColumnView)target).Columns;
        }

        /// <summary>
        /// Columns join the view's live collection. Their visibility and order come from
        /// SetGridColumnVisible and SetGridColumnVisibleIndex.
        /// </summary>
        internal static void AddGridColumns(object target, object columns)
        {
            ((GridColumnCollection)target).AddRange((GridColumn[])columns);
        }

        internal static void SetBaseViewGridControl(object target, object value)
        {
            ((BaseView)target).GridControl = (GridControl)value;
        }

        internal static void SetBaseViewName(object target, object value)
        {
            ((BaseView)target).Name = (string)value;
        }

        /// <summary>
        /// This and the other GetGridViewOptions helpers return the view's own options object, so
        /// settings made on it affect the view directly.
        /// </summary>
        internal static object GetGridViewOptionsBehavior(object target)
        {
            return ((GridView)target).OptionsBehavior;
        }

        /// <summary>
        /// View-wide read-only prevents editing in every column. SetColumnOptionsReadOnly below
        /// limits a single column.
        /// </summary>
        internal static void SetBehaviorReadOnly(object target, bool value)
        {
            ((ColumnViewOptionsBehavior)target).ReadOnly = value;
        }

        internal static object GetGridViewOptionsCustomization(object target)
        {
            return ((GridView)target).OptionsCustomization;
        }

        internal static void SetCustomizationAllowFilter(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowFilter = value;
        }

        internal static void SetCustomizationAllowGroup(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowGroup = value;
        }

        internal static void SetCustomizationAllowQuickHideColumns(object target, bool value)
        {
            ((GridOptionsCustomization)target).AllowQuickHideColumns = value;
        }

        internal static object GetGridViewOptionsFind(object target)
        {
            return ((GridView)target).OptionsFind;
        }

        internal static void SetFindAllowFindPanel(object target, bool value)
        {
            ((ColumnViewOptionsFind)target).AllowFindPanel = value;
        }

        internal static object GetGridViewOptionsMenu(object target)
        {
            return ((GridView)target).OptionsMenu;
        }

        internal static void SetMenuEnableColumnMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableColumnMenu = value;
        }

        internal static void SetMenuEnableFooterMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableFooterMenu = value;
        }

        internal static void SetMenuEnableGroupPanelMenu(object target, bool value)
        {
            ((GridOptionsMenu)target).EnableGroupPanelMenu = value;
        }

        internal static object GetGridViewOptionsSelection(object target)
        {
            return ((GridView)target).OptionsSelection;
        }

        internal static void SetSelectionEnableAppearanceFocusedCell(object target, bool value)
        {
            ((GridOptionsSelection)target).EnableAppearanceFocusedCell = value;
        }

        internal static object GetGridViewOptionsView(object target)
        {
            return ((GridView)target).OptionsView;
        }

        internal static void SetViewShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView)target).ShowGroupPanel = value;
        }

        internal static void SetGridColumnCaption(object target, object value)
        {
            ((GridColumn)target).Caption = (string)value;
        }

        internal static void SetGridColumnFieldName(object target, object value)
        {
            ((GridColumn)target).FieldName = (string)value;
        }

        internal static void SetGridColumnName(object target, object value)
        {
            ((GridColumn)target).Name = (string)value;
        }

        internal static object GetGridColumnOptionsColumn(object target)
        {
            return ((GridColumn)target).OptionsColumn;
        }

        /// <summary>
        /// With focus disallowed, cells of this column cannot become the focused cell, so keyboard
        /// navigation skips them.
        /// </summary>
        internal static void SetColumnOptionsAllowFocus(object target, bool value)
        {
            ((OptionsColumn)target).AllowFocus = value;
        }

        /// <summary>
        /// Read-only at column level keeps values visible but not editable, independent of the
        /// view-wide setting.
        /// </summary>
        internal static void SetColumnOptionsReadOnly(object target, bool value)
        {
            ((OptionsColumn)target).ReadOnly = value;
        }

        internal static object GetGridColumnOptionsFilter(object target)
        {
            return ((GridColumn)target).OptionsFilter;
        }

        internal static void SetColumnFilterAllowAutoFilter(object target, bool value)
        {
            ((OptionsColumnFilter)target).AllowAutoFilter = value;
        }

        internal static void SetColumnFilterAllowFilter(object target, bool value)
        {
            ((OptionsColumnFilter)target).AllowFilter = value;
        }

        /// <summary>
        /// In the DevExpress grid, hiding a column sets its VisibleIndex to -1. Showing it places
        /// it back among the visible columns.
        /// </summary>
        internal static void SetGridColumnVisible(object target, bool value)
        {
            ((GridColumn)target).Visible = value;
        }

        /// <summary>
        /// Lower indexes appear further left. For example, 0 puts the column first, while -1 hides
        /// it, the same as Visible = false.
        /// </summary>
        internal static void SetGridColumnVisibleIndex(object target, int value)
        {
            ((GridColumn)target).VisibleIndex = value;
        }

        internal static void SetGridColumnWidth(object target, int value)
        {
            ((GridColumn)target).Width = value;
        }

        internal static void SetRepositoryItemAutoHeight(object target, bool value)
        {
            ((RepositoryItem)target).AutoHeight = value;
        }

        /// <summary>
        /// Requires a check-edit repository item. Other RepositoryItem types fail the
        /// BaseRepositoryItemCheckEdit cast.
        /// </summary>
        internal static void SetCheckEditCaption(object target, object value)
        {
            ((BaseRepositoryItemCheckEdit)target).Caption = (string)value;
        }

        internal static void SetRepositoryItemName(object target, object value)
        {
            ((RepositoryItem)target).Name = (string)value;
        }

        /// <summary>
        /// Dimensions are used with the mode set by SetContainerAutoScaleMode to scale the form
        /// when the display differs from the recorded dimensions.
        /// </summary>
        internal static void SetContainerAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        internal static void SetContainerAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static object GetControlControls(object target)
        {
            return ((Control)target).Controls;
        }

        internal static void SetFormIcon(object target, object value)
        {
            ((Form)target).Icon = (Icon)value;
        }

        /// <summary>
        /// Same effect as setting Control.Name; the helper exists only under this name here.
        /// </summary>
        internal static void SetControlName2(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void SetControlText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        /// <summary>
        /// Handlers accumulate: calling this twice with the same delegate subscribes it twice, so
        /// Load runs it twice.
        /// </summary>
        internal static void AddFormLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Completes an ISupportInitialize batch on the target. Property changes made since its
        /// BeginInit are applied together here, and the target must implement that interface or the
        /// cast fails.
        /// </summary>
        internal static void EndInitialization(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Passing true performs any pending layout immediately. Passing false only re-enables
        /// layout for later events.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The cast requires an XtraForm, so a plain Form passed here fails even though
        /// ResumeControlLayout would accept it.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(performLayout);
        }
    }
}
