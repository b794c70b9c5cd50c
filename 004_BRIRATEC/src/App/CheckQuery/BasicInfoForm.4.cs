/*
 * Gathers small internal static wrappers on BasicInfoForm. Most of them take loosely typed object
 * arguments, cast them to a concrete type, and then do a single read, write or call. The concrete
 * types include InspectionBasicInfo, UnitInfo, User, CheckObject, a WinForms control, a printing
 * type and a DevExpress editor. Callers pass and receive values as object and rely on each
 * wrapper's cast to restore the type, so a mismatched argument fails with InvalidCastException
 * inside the wrapper. Several wrappers read shared state from SysPublicObj (DWInfo and
 * CurrentUser) or report through PublicObj. The wrappers keep no state of their own.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using BRIRATEC.Public;
using BRIRATEC.Common;
using BRIRATEC.CheckObjectManage;
using NYZFModel;

namespace App.CheckQuery
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        internal static void RunStartupTasks()
        {
            // Delegates entirely to Startup2.StartupHelper.Run2 with no arguments.
            Startup2.StartupHelper.Run2();
        }

        internal static void BindZfryCheckBox(object edit)
        {
            // The argument must be a CheckedComboBoxEdit, or the cast throws before
            // Tools.CreateZFRYChkBox is reached.
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)edit);
        }

        internal static object GetDwInfo()
        {
            // Returns the shared SysPublicObj.DWInfo value; GetDwRegionCode, GetDwOrgCode,
            // GetDwRecordDwId and GetDwRecordDwmc cast it to UnitInfo.
            return SysPublicObj.DWInfo;
        }

        internal static object GetDwRegionCode(object unit)
        {
            // Pairs with SetRecordRegionCode: reading XZQHJC from a UnitInfo and writing it
            // through that setter copies the unit's value onto a record.
            return ((UnitInfo)unit).XZQHJC;
        }

        /// <summary>
        /// The string cast accepts null, so passing null clears XZQHJC, while any non-string value
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetRecordRegionCode(object record, object value)
        {
            ((InspectionBasicInfo)record).XZQHJC = (string)value;
        }

        internal static object GetDwOrgCode(object unit)
        {
            // Same pattern as GetDwRegionCode but for CFJGJC, whose record-side setter is
            // SetRecordOrgCode.
            return ((UnitInfo)unit).CFJGJC;
        }

        internal static void SetRecordOrgCode(object record, object value)
        {
            ((InspectionBasicInfo)record).CFJGJC = (string)value;
        }

        internal static DateTime GetCurrentTime()
        {
            // Local machine time from DateTime.Now, not UTC, so any CreatedDate or ModifiedDate
            // taken from here carries local time.
            return DateTime.Now;
        }

        internal static object ResolveById(int id)
        {
            // The int is handed unchanged to Resources2.ResourceLookup.Lookup3 and the result
            // comes back untyped.
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// CFRQ is held as a string; ParseDateTime turns such text back into a DateTime when
        /// needed.
        /// </summary>
        internal static void SetRecordCfrq(object record, object value)
        {
            ((InspectionBasicInfo)record).CFRQ = (string)value;
        }

        internal static void SetRecordNf(object record, object value)
        {
            ((InspectionBasicInfo)record).NF = (string)value;
        }

        internal static bool AlwaysTrue()
        {
            // Constant result, independent of any argument or state.
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        internal static bool IsEmptyString(object value)
        {
            // Null and empty both give true, e.g. null -> true and "" -> true, but " " -> false
            // because whitespace is not checked.
            return string.IsNullOrEmpty((string)value);
        }

        internal static object GetRecordDsrId(object record)
        {
            // Read counterpart of SetRecordDsrId.
            return ((InspectionBasicInfo)record).DSRID;
        }

        /// <summary>
        /// Assigning DataSource rebinds the grid; if the same list later changes in place,
        /// RefreshGridDataSource makes the grid re-read it.
        /// </summary>
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static object GetControlDataBindings(object control)
        {
            // Returns the ControlBindingsCollection so AddDataBinding can append to it through
            // another object-typed hop.
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// ControlBindingsCollection.Add throws ArgumentException if the same control property is
        /// already bound.
        /// </summary>
        internal static void AddDataBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        /// <summary>
        /// Hiding a control leaves its bindings and data in place; only visibility changes.
        /// </summary>
        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal: blocks until the form closes and returns its DialogResult. A form closed
            // after ShowDialog is not disposed, so the caller still owns it, and DisposeObject can
            // release it.
            return ((Form)form).ShowDialog();
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetRecordWffg(object record, object value)
        {
            ((InspectionBasicInfo)record).WFFG = (string)value;
        }

        /// <summary>
        /// WFXWCode and WFXW are separate properties, so setting one leaves the other as it was;
        /// keeping them in step takes both calls.
        /// </summary>
        internal static void SetRecordWfxwCode(object record, object value)
        {
            ((InspectionBasicInfo)record).WFXWCode = (string)value;
        }

        internal static void SetRecordWfxw(object record, object value)
        {
            ((InspectionBasicInfo)record).WFXW = (string)value;
        }

        internal static object GetRecordRegionCode(object record)
        {
            return ((InspectionBasicInfo)record).XZQHJC;
        }

        internal static object GetRecordOrgCode(object record)
        {
            return ((InspectionBasicInfo)record).CFJGJC;
        }

        internal static object GetRecordNf(object record)
        {
            return ((InspectionBasicInfo)record).NF;
        }

        /// <summary>
        /// XH is returned as a plain int, unlike the object-typed record readers around it.
        /// </summary>
        internal static int GetRecordXh(object record)
        {
            return ((InspectionBasicInfo)record).XH;
        }

        internal static void ShowMessage(object message)
        {
            // The message is cast rather than converted, so a non-string object throws instead of
            // being passed through ToString.
            PublicObj.ShowMsg((string)message);
        }

        internal static void AddHashtableEntry(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        internal static object GetRecordId(object record)
        {
            return ((InspectionBasicInfo)record).ID;
        }

        internal static Guid NewGuid()
        {
            // A new random Guid on each call, returned as a struct; SetRecordId takes a string, so
            // the caller converts it first.
            return Guid.NewGuid();
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // string.Replace swaps every occurrence, e.g. "a-b-c" with "-" -> "" gives "abc". A
            // null oldValue throws ArgumentNullException and an empty one throws
            // ArgumentException.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetRecordId(object record, object value)
        {
            ((InspectionBasicInfo)record).ID = (string)value;
        }

        internal static void SetRecordCreatedDate(object record, DateTime value)
        {
            ((InspectionBasicInfo)record).CreatedDate = value;
        }

        internal static object GetCurrentUser()
        {
            // Reads the shared SysPublicObj.CurrentUser; GetUserCode, GetUserName and
            // GetUserModifiedByName cast it to User.
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserCode(object user)
        {
            // User.Code is the value suited to SetRecordCreatedBy and SetRecordModifiedBy, both of
            // which cast to string.
            return ((User)user).Code;
        }

        internal static void SetRecordCreatedBy(object record, object value)
        {
            ((InspectionBasicInfo)record).CreatedBy = (string)value;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetRecordCreatedByName(object record, object value)
        {
            ((InspectionBasicInfo)record).CreatedByName = (string)value;
        }

        internal static void SetRecordModifiedDate(object record, DateTime value)
        {
            ((InspectionBasicInfo)record).ModifiedDate = value;
        }

        internal static void SetRecordModifiedBy(object record, object value)
        {
            ((InspectionBasicInfo)record).ModifiedBy = (string)value;
        }

        internal static object GetUserModifiedByName(object user)
        {
            // Reads User.ModifiedByName, a different property from the UserName that GetUserName
            // returns.
            return ((User)user).ModifiedByName;
        }

        internal static void SetRecordModifiedByName(object record, object value)
        {
            ((InspectionBasicInfo)record).ModifiedByName = (string)value;
        }

        /// <summary>
        /// Writes the given value as is, so any increment happens in the caller, e.g.
        /// GetRecordVersion gives 3 and the caller passes 4 here.
        /// </summary>
        internal static void SetRecordVersion(object record, int value)
        {
            ((InspectionBasicInfo)record).Version = value;
        }

        internal static int GetRecordVersion(object record)
        {
            return ((InspectionBasicInfo)record).Version;
        }

        internal static object GetRecordDwId(object record)
        {
            return ((InspectionBasicInfo)record).DWID;
        }

        internal static object GetDwRecordDwId(object unit)
        {
            // Unit-side DWID read; SetRecordDwId writes the record-side value and GetRecordDwId
            // reads it back.
            return ((UnitInfo)unit).DWID;
        }

        internal static void SetRecordDwId(object record, object value)
        {
            ((InspectionBasicInfo)record).DWID = (string)value;
        }

        internal static object GetRecordZfry(object record)
        {
            return ((InspectionBasicInfo)record).ZFRY;
        }

        internal static object SplitString(object text, object separators)
        {
            // Split keeps empty entries, e.g. "A,,B" on ',' gives three elements with an empty
            // middle one. A null char[] splits on whitespace.
            return ((string)text).Split((char[])separators);
        }

        internal static void SetRecordZfry1(object record, object value)
        {
            ((InspectionBasicInfo)record).ZFRY1 = (string)value;
        }

        internal static object GetZfzjh(object name)
        {
            // The name goes to Tools.GetUserZjh. The result must be a string or null if it is
            // later stored with SetRecordZfryzh1 or SetRecordZfryzh2, because both cast to string.
            return Tools.GetUserZjh((string)name);
        }

        internal static bool AreStringsEqual(object left, object right)
        {
            // Ordinal, case-sensitive string equality: two nulls compare equal, and null differs
            // from "".
            return (string)left == (string)right;
        }

        internal static void SetRecordZfryzh1(object record, object value)
        {
            ((InspectionBasicInfo)record).ZFRYZH1 = (string)value;
        }

        internal static void SetRecordZfry2(object record, object value)
        {
            ((InspectionBasicInfo)record).ZFRY2 = (string)value;
        }

        internal static void SetRecordZfryzh2(object record, object value)
        {
            ((InspectionBasicInfo)record).ZFRYZH2 = (string)value;
        }

        internal static object GetCheckObjectId(object checkObject)
        {
            // CheckObject.ID read, matching the string that SetRecordDsrId stores into DSRID.
            return ((CheckObject)checkObject).ID;
        }

        internal static void SetRecordDsrId(object record, object value)
        {
            ((InspectionBasicInfo)record).DSRID = (string)value;
        }

        internal static void ShowError(object exception)
        {
            // The argument must be an Exception; anything else throws InvalidCastException inside
            // the error-reporting path itself.
            PublicObj.ShowError((Exception)exception);
        }

        internal static void SetRecordDocState(object record, object value)
        {
            ((InspectionBasicInfo)record).DocState = (string)value;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object GetCheckObjectFormDsr(object form)
        {
            // Reads CheckObjectForm.CurrentCheckObject; the GetCheckObject readers cast this value
            // to CheckObject.
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        internal static void RefreshGridDataSource(object grid)
        {
            ((GridControl)grid).RefreshDataSource();
        }

        internal static void SetGridColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetGridColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        internal static void AddPrintPageHandler(object document, object handler)
        {
            ((System.Drawing.Printing.PrintDocument)document).PrintPage += (System.Drawing.Printing.PrintPageEventHandler)handler;
        }

        internal static void SetPrintDialogDocument(object dialog, object document)
        {
            ((PrintDialog)dialog).Document = (System.Drawing.Printing.PrintDocument)document;
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            // Works for any CommonDialog, such as the PrintDialog configured by
            // SetPrintDialogDocument; the returned DialogResult tells the caller whether to go on
            // to PrintDocument.
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static void PrintDocument(object document)
        {
            ((System.Drawing.Printing.PrintDocument)document).Print();
        }

        internal static object GetPrintPageGraphics(object args)
        {
            // This Graphics belongs to the page currently being printed and is valid only inside
            // that PrintPage handler.
            return ((System.Drawing.Printing.PrintPageEventArgs)args).Graphics;
        }

        internal static void SetGraphicsPageUnit(object graphics, GraphicsUnit unit)
        {
            ((Graphics)graphics).PageUnit = unit;
        }

        internal static object GetDwRecordDwmc(object unit)
        {
            return ((UnitInfo)unit).DWMC;
        }

        internal static int GetStringLength(object text)
        {
            // Length counts UTF-16 code units, and a null string throws NullReferenceException.
            return ((string)text).Length;
        }

        internal static object GetBlackBrush()
        {
            // Brushes.Black is a shared framework brush, not one the caller owns.
            return Brushes.Black;
        }

        internal static void DrawStringAtPoint(object graphics, object text, object font, object brush, float x, float y, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, x, y, (StringFormat)format);
        }

        internal static object ConcatObjects(object values)
        {
            // string.Concat on an object[] treats null elements as empty, e.g. {"a", null, 5}
            // gives "a5".
            return string.Concat((object[])values);
        }

        internal static object GetCheckObjectDxlb(object checkObject)
        {
            // Returns the CheckObject property value untyped, as do the other CheckObject readers
            // that follow.
            return ((CheckObject)checkObject).DXLB;
        }

        internal static object GetCheckObjectQymdmc(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static void DrawStringInRect(object graphics, object text, object font, object brush, RectangleF layout, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, layout, (StringFormat)format);
        }

        internal static object GetCheckObjectFrfzr(object checkObject)
        {
            return ((CheckObject)checkObject).FRFZR;
        }

        internal static object GetCheckObjectDz(object checkObject)
        {
            return ((CheckObject)checkObject).DZ;
        }

        internal static object GetCheckObjectDh(object checkObject)
        {
            return ((CheckObject)checkObject).DH;
        }

        internal static object GetCheckObjectXb(object checkObject)
        {
            return ((CheckObject)checkObject).XB;
        }

        internal static object GetCheckObjectNl(object checkObject)
        {
            return ((CheckObject)checkObject).NL;
        }

        internal static object ConcatStrings(object first, object second)
        {
            // Null parts count as empty, e.g. null and "x" give "x".
            return string.Concat((string)first, (string)second);
        }

        internal static object GetCheckObjectSfz(object checkObject)
        {
            return ((CheckObject)checkObject).SFZ;
        }

        internal static object GetRecordWfss(object record)
        {
            return ((InspectionBasicInfo)record).WFSS;
        }

        internal static object ResolveToolValue(object value)
        {
            // Hands the value untyped to Tools.DecodeDocumentText and returns its result
            // unchanged.
            return Tools.DecodeDocumentText(value);
        }

        internal static object GetRecordCfyjnr(object record)
        {
            return ((InspectionBasicInfo)record).CFYJNR;
        }

        internal static object RemoveTrailingRn(object text)
        {
            // The argument is cast to string before Tools.RemoveEndRN sees it, so a non-string
            // throws here.
            return Tools.RemoveEndRN((string)text);
        }

        internal static object GetRecordGzsx(object record)
        {
            return ((InspectionBasicInfo)record).GZSX;
        }

        internal static object GetRecordSfdczx(object record)
        {
            return ((InspectionBasicInfo)record).SFDCZX;
        }

        internal static object GetRecordCfrq(object record)
        {
            return ((InspectionBasicInfo)record).CFRQ;
        }

        internal static DateTime ParseDateTime(object text)
        {
            // DateTime.Parse follows the current culture: unparseable text throws FormatException
            // and null throws ArgumentNullException.
            return DateTime.Parse((string)text);
        }

        internal static void DisposeObject(object value)
        {
            ((IDisposable)value).Dispose();
        }

        internal static void DisposeForm(object form, bool disposing)
        {
            ((BasicInfoForm)form).Dispose(disposing);
        }

        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token goes to Metadata.TokenResolver.ResolveHandle, and GetTypeFromHandle turns
            // the resulting handle into a Type.
            return Metadata.TokenResolver.ResolveHandle(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static object GetComboBoxProperties(object edit)
        {
            // The cast requires a ComboBoxEdit or a subclass; for example, a plain TextEdit passed
            // here throws.
            return ((ComboBoxEdit)edit).Properties;
        }

        internal static object GetButtonEditProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        internal static object GetMemoEditProperties(object edit)
        {
            return ((MemoExEdit)edit).Properties;
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        internal static object GetDateEditCalendarProperties(object properties)
        {
            // Expects the RepositoryItemDateEdit from GetDateEditProperties, not the DateEdit
            // itself.
            return ((RepositoryItemDateEdit)properties).CalendarTimeProperties;
        }

        internal static object GetCheckedComboBoxProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }
    }
}
