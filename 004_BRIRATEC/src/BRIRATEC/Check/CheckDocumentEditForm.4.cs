/*
 * Supplies static helpers for building the edit form's UI. Two methods map an integer id to a
 * string through Resources2.ResourceLookup.Lookup3. Each of the rest takes untyped object
 * arguments, casts them to one WinForms or DevExpress type, and then reads a property, sets a
 * property, adds a range or attaches an event handler. Getter helpers return a sub-object, such as
 * a view's options or a control's collection, which is then passed as the first argument of a
 * matching setter or range helper. Every helper except the two string lookups is marked
 * NoInlining, so the runtime keeps each one as a separate call. A cast that does not match the
 * runtime type throws InvalidCastException, and a null target throws NullReferenceException on
 * member access.
 */
using System.Runtime.CompilerServices;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passes id to Lookup3 unchanged and returns its string, so Lookup3 decides what an
        /// unknown id yields.
        /// </summary>
        internal static string GetString(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Has the same body as GetString, so both names return the same string for the same id.
        /// </summary>
        internal static string OK994GaesHph1bjahJeZ(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Sets the character shown in mask positions not yet typed; mask must be a MaskProperties
        /// instance or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaskPlaceHolder(object mask, char placeHolder)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)mask).PlaceHolder = placeHolder;
        }

        /// <summary>
        /// TextEditStyle decides whether the text box of a button editor accepts typing; item must
        /// be the repository item, not a ButtonEdit control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonEditTextEditStyle(object item, DevExpress.XtraEditors.Controls.TextEditStyles style)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)item).TextEditStyle = style;
        }

        /// <summary>
        /// AutoSize works with AutoSizeMode from SetPanelAutoSizeMode: the mode, GrowOnly or
        /// GrowAndShrink, only takes effect once AutoSize is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((System.Windows.Forms.Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// The cast requires an XtraPanel; a plain Panel throws even though it also has
        /// AutoSizeMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelAutoSizeMode(object panel, System.Windows.Forms.AutoSizeMode mode)
        {
            ((DevExpress.XtraEditors.XtraPanel)panel).AutoSizeMode = mode;
        }

        /// <summary>
        /// Returns the child collection typed as object so it can be handed to AddControl;
        /// GetFormControls has the same body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// The first argument must be a ControlCollection, as returned by GetControls or
        /// GetFormControls; each child is appended at the end of that collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// In WinForms Dock and Anchor exclude each other, because setting one resets the other, so
        /// when both helpers run on one control the later call decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        /// <summary>
        /// Anchor flags combine with bitwise or: Top | Bottom | Left | Right keeps all four edge
        /// distances fixed, so the control stretches as its parent resizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, System.Windows.Forms.AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Returns the label's appearance object, through which callers set font, color or
        /// alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSplitContainerGrid(object container, object grid)
        {
            ((DevExpress.XtraGrid.GridSplitContainer)container).Grid = (DevExpress.XtraGrid.GridControl)grid;
        }

        /// <summary>
        /// Returns the first panel of a SplitContainerControl; children are placed in it through
        /// GetControls and AddControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel1(object splitContainer)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).Panel1;
        }

        /// <summary>
        /// MainView is the view the grid displays; view must derive from BaseView, for example a
        /// GridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridControlMainView(object grid, object view)
        {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        /// <summary>
        /// Returns the grid's ViewCollection, which is the collection AddViewRange expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// Array covariance lets a GridView[] pass the BaseView[] cast, but an object[] holding
        /// GridViews throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewRange(object views, object items)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])items);
        }

        /// <summary>
        /// Works for any ColumnView, including a GridView, and returns the collection
        /// AddGridColumnsRange expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        /// <summary>
        /// Columns are added in array order, but their display order comes from VisibleIndex, set
        /// separately by SetColumnVisibleIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumnsRange(object columns, object items)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        /// <summary>
        /// name is cast with (string), so a non-string object throws; null passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        /// <summary>
        /// GridOptionsBehavior derives from ColumnViewOptionsBehavior, so this result is valid
        /// input to both SetAutoSelectAllInEditor and SetColumnViewReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridOptionsBehavior(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsBehavior;
        }

        /// <summary>
        /// When true, the editor's whole text is selected as editing starts, so typing replaces the
        /// cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSelectAllInEditor(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)options).AutoSelectAllInEditor = value;
        }

        /// <summary>
        /// Returns the customization options that the SetAllow helpers cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsCustomization(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsCustomization;
        }

        /// <summary>
        /// Each SetAllow helper toggles one end-user action on the view; false stops the user from
        /// moving, filtering, grouping or sorting columns, depending on the helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowColumnMoving(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)options).AllowColumnMoving = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowFilter(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)options).AllowFilter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowGroup(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)options).AllowGroup = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowSort(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)options).AllowSort = value;
        }

        /// <summary>
        /// Returns the menu options that the SetEnable helpers cast; these turn the column header,
        /// footer and group panel context menus on or off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsMenu(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsMenu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableColumnMenu(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsMenu)options).EnableColumnMenu = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableFooterMenu(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsMenu)options).EnableFooterMenu = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableGroupPanelMenu(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsMenu)options).EnableGroupPanelMenu = value;
        }

        /// <summary>
        /// Returns the view options that SetColumnAutoWidth and SetShowGroupPanel cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }

        /// <summary>
        /// With true, columns stretch to fill the view width, so widths set through SetColumnWidth
        /// act as proportions rather than fixed pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ColumnAutoWidth = value;
        }

        /// <summary>
        /// The group panel is the strip above the column headers where a column can be dropped to
        /// group rows by it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// FieldName binds the column to a data field by name, while SetColumnName sets only the
        /// component identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// A negative VisibleIndex hides the column, and 0 or more gives its left-to-right place
        /// among visible columns; indices 0, 1 and 2 show three columns in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Width = width;
        }

        /// <summary>
        /// Makes the repository item the in-cell editor for this column; item must derive from
        /// RepositoryItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnEdit(object column, object item)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupCaptionAppearance(object group)
        {
            return ((DevExpress.XtraEditors.GroupControl)group).AppearanceCaption;
        }

        /// <summary>
        /// handler must be a ButtonPressedEventHandler; combining a null delegate leaves the event
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddButtonEditClickHandler(object edit, object handler)
        {
            ((DevExpress.XtraEditors.ButtonEdit)edit).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)handler;
        }

        /// <summary>
        /// Returns the items of a combo box repository item, which AddComboBoxItemsRange fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)item).Items;
        }

        /// <summary>
        /// values must be an object[], and a string[] also passes through array covariance; for
        /// example, new[] { "A", "B" } adds two items in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItemsRange(object items, object values)
        {
            ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).AddRange((object[])values);
        }

        /// <summary>
        /// Returns the item's EditFormat, the format settings applied while a value is being
        /// edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryEditFormat(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)item).EditFormat;
        }

        /// <summary>
        /// Accepts any EditorContainer; GridControl derives from it, so a grid's repository is
        /// reachable here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorRepositoryItems(object container)
        {
            return ((DevExpress.XtraEditors.Container.EditorContainer)container).RepositoryItems;
        }

        /// <summary>
        /// items must be typed RepositoryItem[] or a derived array type such as
        /// RepositoryItemButtonEdit[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItemsRange(object collection, object items)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection)collection).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])items);
        }

        /// <summary>
        /// Unlike AddButtonEditClickHandler, this hooks the repository item, so the handler fires
        /// for editors built from that item, such as grid cells that use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryButtonClickHandler(object item, object handler)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)item).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)handler;
        }

        /// <summary>
        /// The handler runs whenever the ComboBoxEdit's selected entry changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// With true, the view's cells cannot be edited; the options object can come from
        /// GetGridOptionsBehavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnViewReadOnly(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)options).ReadOnly = value;
        }

        /// <summary>
        /// False stops users from hiding a column by dragging its header out of the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowQuickHideColumns(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)options).AllowQuickHideColumns = value;
        }

        /// <summary>
        /// form must be a ContainerControl, which every Form is; the dock manager places its dock
        /// panels in that container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DevExpress.XtraBars.Docking.DockManager)dockManager).Form = (System.Windows.Forms.ContainerControl)form;
        }

        /// <summary>
        /// Returns the name list that AddUniqueStrings fills, naming controls kept above dock
        /// panels in z-order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTopZIndexControls(object dockManager)
        {
            return ((DevExpress.XtraBars.Docking.DockManager)dockManager).TopZIndexControls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddUniqueStrings(object collection, object values)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])values);
        }

        /// <summary>
        /// AutoScaleDimensions records the design-time base and AutoScaleMode chooses font or DPI
        /// units; scaling compares that base with the current system value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF dimensions)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode mode)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the window comes out larger than size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object form, object icon)
        {
            ((System.Windows.Forms.Form)form).Icon = (System.Drawing.Icon)icon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown, so it only matters if set before
        /// then.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, System.Windows.Forms.FormStartPosition position)
        {
            ((System.Windows.Forms.Form)form).StartPosition = position;
        }

        /// <summary>
        /// Maximized fills the screen regardless of ClientSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object form, System.Windows.Forms.FormWindowState state)
        {
            ((System.Windows.Forms.Form)form).WindowState = state;
        }

        /// <summary>
        /// Load fires once, before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Closes the batch initialization that ISupportInitialize.BeginInit opened; the component
        /// applies deferred settings here, so EndInit belongs after all property assignments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit49(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With false, layout is re-enabled but pending layout does not run yet; a later
        /// PerformControlLayout call runs it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout but requires an XtraForm, so a plain Form throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Same body as PerformControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlRelayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }
    }
}
