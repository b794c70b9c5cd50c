/*
 * Thin static wrappers that each take their target as object, cast it to a concrete WinForms or
 * DevExpress type, then set one property, attach one event handler, add a range of items, or
 * return a sub-object. Getters such as GetRootPanels, GetListBoxItems and GetDockPanelOptions
 * return an object meant to be passed back into a matching wrapper, for example GetListBoxItems
 * followed by AddListBoxItems. No state is kept between calls. A target of the wrong runtime type
 * throws InvalidCastException, and a null target throws NullReferenceException at the member
 * access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Name is a string property, so a non-string name fails the cast, while a null name passes
        /// the cast and is assigned as null.
        /// </summary>
        internal static void SetColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// VisibleIndex sets the column's position among the shown columns, and DevExpress treats a
        /// negative value as hidden.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int visibleIndex)
        {
            ((GridColumn)column).VisibleIndex = visibleIndex;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }

        /// <summary>
        /// The editor must be a RepositoryItem, such as one prepared through SetItemName,
        /// SetItemAutoHeight and AddRepositoryButtonClickHandler.
        /// </summary>
        internal static void SetColumnEditor(object column, object editor)
        {
            ((GridColumn)column).ColumnEdit = (RepositoryItem)editor;
        }

        internal static void SetItemAutoHeight(object item, bool autoHeight)
        {
            ((RepositoryItem)item).AutoHeight = autoHeight;
        }

        internal static void SetItemName(object item, object name)
        {
            ((RepositoryItem)item).Name = (string)name;
        }

        /// <summary>
        /// Subscribes on a repository item, which describes an in-grid editor, whereas
        /// AddButtonEditClickHandler subscribes on a standalone ButtonEdit control; both need a
        /// ButtonPressedEventHandler, and any other delegate type fails the cast.
        /// </summary>
        internal static void AddRepositoryButtonClickHandler(object item, object handler)
        {
            ((RepositoryItemButtonEdit)item).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        internal static object GetLabelAppearance(object label)
        {
            // Returned as object, so callers can pass the label's appearance settings into further
            // calls.
            return ((LabelControl)label).Appearance;
        }

        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ComboBoxEdit)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// ReadOnly on the behavior options blocks in-place editing for the whole view, not one
        /// column.
        /// </summary>
        internal static void SetBehaviorReadOnly(object behavior, bool readOnly)
        {
            ((ColumnViewOptionsBehavior)behavior).ReadOnly = readOnly;
        }

        internal static void SetAllowQuickHideColumns(object customization, bool allow)
        {
            ((GridOptionsCustomization)customization).AllowQuickHideColumns = allow;
        }

        internal static void AddButtonEditClickHandler(object buttonEdit, object handler)
        {
            ((ButtonEdit)buttonEdit).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        /// <summary>
        /// The host must be a ContainerControl, such as the XtraForm itself.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DockManager)dockManager).Form = (ContainerControl)form;
        }

        internal static object GetRootPanels(object dockManager)
        {
            return ((DockManager)dockManager).RootPanels;
        }

        /// <summary>
        /// Expects the collection from GetRootPanels and a DockPanel array, which AddRange adds in
        /// array order.
        /// </summary>
        internal static void AddDockPanels(object panels, object items)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])items);
        }

        internal static object GetTopZIndexControls(object dockManager)
        {
            // Returns the manager's StringUniqueCollection, which is the collection
            // AddUniqueStrings expects.
            return ((DockManager)dockManager).TopZIndexControls;
        }

        internal static void AddUniqueStrings(object collection, object items)
        {
            ((StringUniqueCollection)collection).AddRange((string[])items);
        }

        internal static void SetDockPanelStyle(object panel, DockingStyle dock)
        {
            ((DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid identifies the panel independently of its Name.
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
            // Options is a BaseDockOptions, the type SetShowCloseButton casts to.
            return ((DockPanel)panel).Options;
        }

        internal static void SetShowCloseButton(object options, bool show)
        {
            ((BaseDockOptions)options).ShowCloseButton = show;
        }

        /// <summary>
        /// OriginalSize and Size are separate properties, so a panel's remembered size and its
        /// current size are set by separate calls.
        /// </summary>
        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DockPanel)panel).Size = size;
        }

        internal static object GetListBoxItems(object listBox)
        {
            return ((ListBoxControl)listBox).Items;
        }

        /// <summary>
        /// Items are added as plain objects; a string[] also passes the object[] cast because of
        /// array covariance.
        /// </summary>
        internal static void AddListBoxItems(object collection, object items)
        {
            ((ListBoxItemCollection)collection).AddRange((object[])items);
        }

        /// <summary>
        /// AutoScaleDimensions works with AutoScaleMode: the form compares the stored dimensions
        /// with the current font or DPI to scale its child controls.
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

        internal static object GetControls(object control)
        {
            // Returns the ControlCollection so that children can be added to the control through
            // it.
            return ((Control)control).Controls;
        }

        internal static void SetFormIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetControlName(object control, object name)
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

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends an ISupportInitialize batch on any component that implements the interface, after
        /// BeginInit was called on it.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout false this undoes a SuspendLayout without laying out, and
        /// RefreshControlLayout can then run the layout pass explicitly.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void RefreshControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same as ResumeControlLayout but requires an XtraForm, so a plain control fails the cast
        /// here.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
