/*
 * Provides a flat set of static helpers for building and running the form. Each helper takes its
 * arguments as object, casts them to a concrete WinForms or DevExpress type, and then does one
 * thing: a property read or write, an event subscription, a collection AddRange or a single
 * library call. Editors, grid views, columns, appearances and bar items can then be configured as
 * a chain of these calls. Layout-suspend and BeginInit helpers are available to bracket that work.
 * The helpers keep no fields and share no state. If a caller passes the wrong kind of object, the
 * cast throws InvalidCastException at that call instead of failing later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using NYZFModel;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraBars;

using BRIRATEC.Properties;
using BRIRATEC.Public;

namespace App.Records.Editing
{
    public partial class BasicInfoForm : XtraForm
    {
        /// <summary>
        /// Getter half of a pair: reads DH from a CheckProduct, and SetProductForYbcxDh writes a
        /// value into a ProductForYBCX, so together they can move the field between the two product
        /// types.
        /// </summary>
        internal static object GetCheckProductDh(object product)
        {
            return ((CheckProduct)product).DH;
        }

        /// <summary>
        /// The value is cast to string, so null is stored as null, while a non-string value such as
        /// a boxed int throws InvalidCastException instead of being converted.
        /// </summary>
        internal static void SetProductForYbcxDh(object product, object value)
        {
            ((ProductForYBCX)product).DH = (string)value;
        }

        /// <summary>
        /// Same pattern as the DH pair, for CZ.
        /// </summary>
        internal static object GetCheckProductCz(object product)
        {
            return ((CheckProduct)product).CZ;
        }

        internal static void SetProductForYbcxCz(object product, object value)
        {
            ((ProductForYBCX)product).CZ = (string)value;
        }

        /// <summary>
        /// Same pattern as the DH pair, for SCRQPH.
        /// </summary>
        internal static object GetCheckProductScrqph(object product)
        {
            return ((CheckProduct)product).SCRQPH;
        }

        internal static void SetProductForYbcxScrqph(object product, object value)
        {
            ((ProductForYBCX)product).SCRQPH = (string)value;
        }

        /// <summary>
        /// Returns the row object the view currently focuses; GetFocusedRow can return null when no
        /// data row is focused, so callers must allow for that.
        /// </summary>
        internal static object GetFocusedGridRow(object view)
        {
            return ((ColumnView)view).GetFocusedRow();
        }

        /// <summary>
        /// The argument must really be an SLDWForm or the cast throws; GetPublicXsjg and
        /// GetPublicGgxh follow the same rule for JoinValueForm and SelectionForm.
        /// </summary>
        internal static object GetPublicSldw(object form)
        {
            return ((SLDWForm)form).Selection;
        }

        internal static object GetPublicXsjg(object form)
        {
            return ((JoinValueForm)form).JoinedValue;
        }

        internal static object GetPublicGgxh(object form)
        {
            return ((SelectionForm)form).Selection;
        }

        /// <summary>
        /// Gives the directory of the executable rather than the current working directory, so
        /// paths built on it stay the same if the working directory changes.
        /// </summary>
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for a null or malformed path, or one the
        /// process cannot reach, so false does not prove the file is absent.
        /// </summary>
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        /// <summary>
        /// Formats with exactly one argument, so the format may only use {0}; a {1} placeholder
        /// throws FormatException. Example: format "a{0}b" with arg 5 gives "a5b".
        /// </summary>
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// The returned Process can be null when no new process is started, so the result must not
        /// be assumed to be a live handle.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        /// <summary>
        /// Shows a modal DevExpress message box with only an OK button; the DialogResult is still
        /// returned so callers can branch on it.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption)
        {
            return XtraMessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// Reaches the protected Dispose(bool) of a BasicInfoForm, which is allowed only because
        /// this helper is declared inside the same class; true also releases managed components.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((BasicInfoForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Passes the integer to Metadata.TokenResolver and returns the handle it gives;
        /// GetTypeFromHandle then turns that handle into a Type.
        /// </summary>
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return global::Metadata.TokenResolver.ResolveHandle(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout; WinForms counts nested suspends,
        /// so each call here needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Property changes on the component are batched from here until EndInit is called on the
        /// same object.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// The cast decides which Properties subclass comes back: a DateEdit passes here because it
        /// derives from TextEdit, but a plain TextEdit given to GetDateEditProperties throws.
        /// </summary>
        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        internal static object GetComboBoxEditProperties(object edit)
        {
            return ((ComboBoxEdit)edit).Properties;
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        /// <summary>
        /// Takes the repository item that GetDateEditProperties returns, not the DateEdit control
        /// itself.
        /// </summary>
        internal static object GetCalendarTimeProperties(object item)
        {
            return ((RepositoryItemDateEdit)item).CalendarTimeProperties;
        }

        internal static object GetCheckedComboBoxProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        internal static object GetButtonEditProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        internal static object GetMemoEditProperties(object edit)
        {
            return ((MemoEdit)edit).Properties;
        }

        /// <summary>
        /// Same effect as SuspendControlLayout, but the XtraForm cast rejects anything that is not
        /// a form.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// The returned collection is what AddControl expects as its first argument.
        /// </summary>
        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it here, removing it from its old
        /// parent's collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// A font written through SetAppearanceFont takes effect only when the matching
        /// Options.UseFont is set to true through SetUseFont.
        /// </summary>
        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetRepositoryItemAppearance(object item)
        {
            return ((RepositoryItem)item).Appearance;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetUseFont(object options, bool value)
        {
            ((AppearanceOptions)options).UseFont = value;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice for the same handler makes it run twice per
        /// click; the same holds for every Add… event helper here.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Sets the grid's link to its view; SetViewGridControl sets the link in the other
        /// direction, from a view to its grid.
        /// </summary>
        internal static void SetGridMainView(object grid, object view)
        {
            ((GridControl)grid).MainView = (BaseView)view;
        }

        internal static object GetEditorRepositoryItems(object container)
        {
            return ((DevExpress.XtraEditors.Container.EditorContainer)container).RepositoryItems;
        }

        /// <summary>
        /// The runtime type must be RepositoryItem[] or, by array covariance, an array of a
        /// subclass such as RepositoryItemButtonEdit[]; a List or an object[] throws.
        /// </summary>
        internal static void AddRepositoryItems(object collection, object items)
        {
            ((RepositoryItemCollection)collection).AddRange((RepositoryItem[])items);
        }

        internal static object GetGridViewCollection(object grid)
        {
            return ((GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// As with AddRepositoryItems, the views must arrive as a BaseView[] or an array of a
        /// BaseView subclass.
        /// </summary>
        internal static void AddViews(object collection, object views)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)collection).AddRange((BaseView[])views);
        }

        internal static object GetColumnViewColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        internal static void AddGridColumns(object collection, object columns)
        {
            ((GridColumnCollection)collection).AddRange((GridColumn[])columns);
        }

        internal static void SetViewGridControl(object view, object grid)
        {
            ((BaseView)view).GridControl = (GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((BaseView)view).Name = (string)name;
        }

        internal static object GetGridViewOptionsBehavior(object view)
        {
            return ((GridView)view).OptionsBehavior;
        }

        internal static void SetAutoSelectAllInEditor(object options, bool value)
        {
            ((ColumnViewOptionsBehavior)options).AutoSelectAllInEditor = value;
        }

        internal static object GetGridViewOptionsCustomization(object view)
        {
            return ((GridView)view).OptionsCustomization;
        }

        /// <summary>
        /// Each setter here writes one flag on the options object returned by the matching
        /// Get…Options… helper; passing the view itself instead of that object throws.
        /// </summary>
        internal static void SetAllowColumnMoving(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowColumnMoving = value;
        }

        internal static void SetAllowFilter(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowFilter = value;
        }

        internal static void SetAllowGroup(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowGroup = value;
        }

        internal static void SetAllowSort(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowSort = value;
        }

        internal static object GetGridViewOptionsMenu(object view)
        {
            return ((GridView)view).OptionsMenu;
        }

        internal static void SetEnableColumnMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableColumnMenu = value;
        }

        internal static void SetEnableFooterMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableFooterMenu = value;
        }

        internal static void SetEnableGroupPanelMenu(object options, bool value)
        {
            ((GridOptionsMenu)options).EnableGroupPanelMenu = value;
        }

        internal static object GetGridViewOptionsView(object view)
        {
            return ((GridView)view).OptionsView;
        }

        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// FieldName is the key that binds the column to row data, while SetGridColumnName sets
        /// only the component name.
        /// </summary>
        internal static void SetGridColumnFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetGridColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// VisibleIndex orders the visible columns; a value of -1 hides the column.
        /// </summary>
        internal static void SetGridColumnVisibleIndex(object column, int index)
        {
            ((GridColumn)column).VisibleIndex = index;
        }

        internal static void SetGridColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }

        internal static void SetGridColumnEdit(object column, object item)
        {
            ((GridColumn)column).ColumnEdit = (RepositoryItem)item;
        }

        internal static void SetRepositoryItemAutoHeight(object item, bool value)
        {
            ((RepositoryItem)item).AutoHeight = value;
        }

        internal static object GetButtonEditButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((EditorButtonCollection)collection).AddRange((EditorButton[])buttons);
        }

        internal static void SetRepositoryItemName(object item, object name)
        {
            ((RepositoryItem)item).Name = (string)name;
        }

        internal static void AddButtonClick(object item, object handler)
        {
            ((RepositoryItemButtonEdit)item).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        internal static object GetComboBoxItems(object item)
        {
            return ((RepositoryItemComboBox)item).Items;
        }

        /// <summary>
        /// The runtime type must be object[]; a string[] also passes through array covariance,
        /// while a List&lt;string&gt; throws.
        /// </summary>
        internal static void AddComboBoxItems(object collection, object items)
        {
            ((ComboBoxItemCollection)collection).AddRange((object[])items);
        }

        internal static void SetTextEditStyle(object item, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)item).TextEditStyle = style;
        }

        /// <summary>
        /// Returns the Color as a value type, ready for SetAppearanceBackColor or
        /// SetAppearanceForeColor.
        /// </summary>
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetAppearanceBackColor(object appearance, Color color)
        {
            ((AppearanceObject)appearance).BackColor = color;
        }

        /// <summary>
        /// Unless UseBackColor is true, the color written by SetAppearanceBackColor is not applied.
        /// </summary>
        internal static void SetUseBackColor(object options, bool value)
        {
            ((AppearanceOptions)options).UseBackColor = value;
        }

        /// <summary>
        /// Setting EditValue raises the editor's value-changed events when the value differs, so
        /// handlers attached earlier run during this call.
        /// </summary>
        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        internal static object GetDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        /// <summary>
        /// The string is read according to the FormatType: for example, with Numeric and "0.00",
        /// the value 3.5 displays as 3.50.
        /// </summary>
        internal static void SetFormatString(object format, object formatString)
        {
            ((FormatInfo)format).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object format, FormatType formatType)
        {
            ((FormatInfo)format).FormatType = formatType;
        }

        internal static object GetMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }

        /// <summary>
        /// EditMask is read according to the mask type already set on the same MaskProperties
        /// object.
        /// </summary>
        internal static void SetEditMask(object mask, object editMask)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)mask).EditMask = (string)editMask;
        }

        internal static Color GetLimeColor()
        {
            return Color.Lime;
        }

        internal static void SetAppearanceForeColor(object appearance, Color color)
        {
            ((AppearanceObject)appearance).ForeColor = color;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static void AddControlEnter(object control, object handler)
        {
            ((Control)control).Enter += (EventHandler)handler;
        }

        internal static void AddButtonEditClick(object edit, object handler)
        {
            ((ButtonEdit)edit).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        internal static void SetUseOptimizedRendering(object edit, bool value)
        {
            ((MemoEdit)edit).UseOptimizedRendering = value;
        }

        internal static void AddSelectedIndexChanged(object edit, object handler)
        {
            ((ComboBoxEdit)edit).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Makes every cell in the view non-editable, while focus and row selection still work.
        /// </summary>
        internal static void SetReadOnly(object options, bool value)
        {
            ((ColumnViewOptionsBehavior)options).ReadOnly = value;
        }

        internal static void SetAllowQuickHideColumns(object options, bool value)
        {
            ((GridOptionsCustomization)options).AllowQuickHideColumns = value;
        }

        internal static object GetGridViewOptionsSelection(object view)
        {
            return ((GridView)view).OptionsSelection;
        }

        /// <summary>
        /// Turning this off draws the focused row without a separate highlight on the focused cell.
        /// </summary>
        internal static void SetEnableAppearanceFocusedCell(object options, bool value)
        {
            ((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
        }

        internal static object GetBaseStyleAppearance(object control)
        {
            return ((BaseStyleControl)control).Appearance;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, and
        /// SetSimpleButtonImage accepts that null. A misspelled name therefore leaves the button
        /// without an image instead of raising an error.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetSimpleButtonImage(object button, object image)
        {
            ((SimpleButton)button).Image = (Image)image;
        }

        internal static void SetBarItemCaption(object item, object caption)
        {
            ((BarItem)item).Caption = (string)caption;
        }

        /// <summary>
        /// The id is stored as given; nothing here checks it against ids already in use.
        /// </summary>
        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }

        /// <summary>
        /// Returns the strongly typed resource property as object, so the caller decides which type
        /// to cast it to.
        /// </summary>
        internal static object GetTemplateResource()
        {
            return Resources.套打模板;
        }
    }
}
