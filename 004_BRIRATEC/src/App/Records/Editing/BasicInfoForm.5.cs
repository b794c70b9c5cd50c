/*
 * Static pass-through helpers for BasicInfoForm, each unwrapping its object arguments into a
 * concrete WinForms, DevExpress or model type (DocumentDraft, UnitInfo, User, CheckObject,
 * CheckProduct, ProductForYBCX) and reading or writing one member or making one library call.
 * Getters pull values from the shared statics SysPublicObj.DWInfo and SysPublicObj.CurrentUser,
 * from a CheckProduct, or from a control. Matching setters write those values onto a DocumentDraft
 * or ProductForYBCX, so filling a record is a chain of get/set pairs that runs through object. The
 * helpers keep no state of their own; all shared state lives in the SysPublicObj statics and in
 * the objects passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using BRIRATEC.Public;
using BRIRATEC.Common;
using BRIRATEC.CheckObjectManage;
using NYZFModel;

namespace App.Records.Editing
{
    /// <summary>
    /// 一般程序信息
    /// </summary>
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every helper takes object and casts to the concrete type, so an argument of the wrong
        /// type throws InvalidCastException. A null still passes a string cast and is stored
        /// unchanged.
        /// </summary>
        /// <summary>
        /// The form's hidden texts (property names, formats) by number, through the stand-in.
        /// </summary>
        internal static string GetText(int id)
        {
            // The id goes to the lookup unchanged; which text comes back is decided there, not
            // here.
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Casts to CheckedComboBoxEdit and hands the control to Tools.CreateZFRYChkBox, so a plain
        /// ComboBoxEdit fails the cast.
        /// </summary>
        internal static void FillCheckBoxCombo(object combo)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)combo);
        }

        /// <summary>
        /// The value is cast to string before Tools.SetSelectItemValue picks the item, so a
        /// non-string value throws instead of being converted.
        /// </summary>
        internal static void SetComboSelectedText(object combo, object value)
        {
            Tools.SetSelectItemValue((ComboBoxEdit)combo, (string)value);
        }

        /// <summary>
        /// Only null and "" count as empty; "  " returns false because whitespace is not trimmed.
        /// </summary>
        internal static bool IsTextEmpty(object value)
        {
            return string.IsNullOrEmpty((string)value);
        }

        /// <summary>
        /// Local clock time, not UTC, read afresh on each call, so two calls made for one record
        /// can differ slightly.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetRecordSasj(object record, object value)
        {
            ((DocumentDraft)record).SASJ = (string)value;
        }

        /// <summary>
        /// Returns the process-wide static as object; the Bdw getters below cast their argument to
        /// UnitInfo, so chaining them onto this result works only while DWInfo holds a UnitInfo.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// Pairs with SetRecordXzqhjc to copy the unit's value onto a DocumentDraft; CFJGJC follows
        /// the same get/set pattern.
        /// </summary>
        internal static object GetBdwXzqhjc(object unit)
        {
            return ((UnitInfo)unit).XZQHJC;
        }

        internal static void SetRecordXzqhjc(object record, object value)
        {
            ((DocumentDraft)record).XZQHJC = (string)value;
        }

        internal static object GetBdwCfjgjc(object unit)
        {
            return ((UnitInfo)unit).CFJGJC;
        }

        internal static void SetRecordCfjgjc(object record, object value)
        {
            ((DocumentDraft)record).CFJGJC = (string)value;
        }

        /// <summary>
        /// The year is kept as a string, so a numeric year must be formatted before it is passed
        /// in.
        /// </summary>
        internal static void SetRecordYear(object record, object value)
        {
            ((DocumentDraft)record).NF = (string)value;
        }

        internal static object GetRecordReporterId(object record)
        {
            return ((DocumentDraft)record).DSRID;
        }

        /// <summary>
        /// Assigning a new source makes the grid rebind to it, unlike RefreshGridDataSource, which
        /// only re-reads the source it already has.
        /// </summary>
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static object GetRecordId(object record)
        {
            return ((DocumentDraft)record).ID;
        }

        /// <summary>
        /// The argument must implement ICollection&lt;ProductForYBCX&gt;; a
        /// List&lt;ProductForYBCX&gt; passes, but a bare IEnumerable or a list of another element
        /// type throws InvalidCastException.
        /// </summary>
        internal static int GetProductCount(object products)
        {
            return ((ICollection<ProductForYBCX>)products).Count;
        }

        internal static object GetProductType(object product)
        {
            return ((ProductForYBCX)product).ProductType;
        }

        internal static void SetControlText(object control, object value)
        {
            ((Control)control).Text = (string)value;
        }

        /// <summary>
        /// Returned as object and meant for AddControlBinding, which casts it back to
        /// ControlBindingsCollection.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// WinForms rejects a second binding to a property that is already bound, so adding one
        /// twice for the same property throws ArgumentException.
        /// </summary>
        internal static void AddControlBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Modal: blocks until the form closes and returns the DialogResult the form ended with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads CurrentCheckObject at the moment of the call, so the value reflects only what the
        /// form holds when this runs.
        /// </summary>
        internal static object GetCheckObjectDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Keeps the current DataSource and makes the grid re-read it, which picks up edits made in
        /// place to the bound list.
        /// </summary>
        internal static void RefreshGridDataSource(object grid)
        {
            ((GridControl)grid).RefreshDataSource();
        }

        internal static void SetRecordReporterId(object record, object value)
        {
            ((DocumentDraft)record).DSRID = (string)value;
        }

        internal static object GetRecordXzqhjc(object record)
        {
            return ((DocumentDraft)record).XZQHJC;
        }

        internal static object GetRecordCfjgjc(object record)
        {
            return ((DocumentDraft)record).CFJGJC;
        }

        internal static object GetRecordZflb(object record)
        {
            return ((DocumentDraft)record).ZFLB;
        }

        internal static object GetRecordYear(object record)
        {
            return ((DocumentDraft)record).NF;
        }

        /// <summary>
        /// XH is an int, so unlike most record getters here this returns a value type rather than
        /// object.
        /// </summary>
        internal static int GetRecordSequence(object record)
        {
            return ((DocumentDraft)record).XH;
        }

        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException on a duplicate key and ArgumentNullException on a
        /// null key; it never overwrites an existing entry.
        /// </summary>
        internal static void AddHashtableItem(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        internal static object GetRecordLasj(object record)
        {
            return ((DocumentDraft)record).LASJ;
        }

        internal static void SetRecordCreatedDate(object record, DateTime value)
        {
            ((DocumentDraft)record).CreatedDate = value;
        }

        /// <summary>
        /// Reads the editor's DateTime property rather than its EditValue, so the result is always
        /// a DateTime and never null.
        /// </summary>
        internal static DateTime GetDateEditValue(object dateEdit)
        {
            return ((DateEdit)dateEdit).DateTime;
        }

        /// <summary>
        /// A fresh random Guid on every call; callers needing one id across several fields must
        /// keep the returned value.
        /// </summary>
        internal static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// String.Replace swaps every occurrence, for example "a-b-c" with "-" and "" gives "abc";
        /// a null or empty oldValue throws, and a null newValue removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetRecordId(object record, object value)
        {
            ((DocumentDraft)record).ID = (string)value;
        }

        /// <summary>
        /// Returned as object; GetUserCode and GetUserName cast it to User, feeding the
        /// CreatedBy/ModifiedBy name and code setters.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetRecordCreatedBy(object record, object value)
        {
            ((DocumentDraft)record).CreatedBy = (string)value;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetRecordCreatedByName(object record, object value)
        {
            ((DocumentDraft)record).CreatedByName = (string)value;
        }

        internal static void SetRecordModifiedBy(object record, object value)
        {
            ((DocumentDraft)record).ModifiedBy = (string)value;
        }

        internal static void SetRecordModifiedByName(object record, object value)
        {
            ((DocumentDraft)record).ModifiedByName = (string)value;
        }

        internal static void SetRecordModifiedDate(object record, DateTime value)
        {
            ((DocumentDraft)record).ModifiedDate = value;
        }

        /// <summary>
        /// Version is an int and is written as given, with no increment made here; GetRecordVersion
        /// reads it back.
        /// </summary>
        internal static void SetRecordVersion(object record, int value)
        {
            ((DocumentDraft)record).Version = value;
        }

        internal static int GetRecordVersion(object record)
        {
            return ((DocumentDraft)record).Version;
        }

        internal static object GetBdwUnitId(object unit)
        {
            return ((UnitInfo)unit).DWID;
        }

        internal static void SetRecordUnitId(object record, object value)
        {
            ((DocumentDraft)record).DWID = (string)value;
        }

        internal static object GetRecordZfry(object record)
        {
            return ((DocumentDraft)record).ZFRY;
        }

        /// <summary>
        /// Returns a string[] as object, and empty entries are kept: "a,,b" split on ',' yields
        /// "a", "", "b". The ZFRY1/ZFRY2 and ZFRYZH1/ZFRYZH2 setters take single strings, so the
        /// array must be indexed before its parts are stored.
        /// </summary>
        internal static object SplitText(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        internal static void SetRecordZfry1(object record, object value)
        {
            ((DocumentDraft)record).ZFRY1 = (string)value;
        }

        /// <summary>
        /// The user name is cast to string and passed to Tools.GetUserZjh, whose result is returned
        /// as is.
        /// </summary>
        internal static object GetZfzjh(object userName)
        {
            return Tools.GetUserZjh((string)userName);
        }

        internal static void SetRecordZfryZh1(object record, object value)
        {
            ((DocumentDraft)record).ZFRYZH1 = (string)value;
        }

        internal static void SetRecordZfry2(object record, object value)
        {
            ((DocumentDraft)record).ZFRY2 = (string)value;
        }

        internal static void SetRecordZfryZh2(object record, object value)
        {
            ((DocumentDraft)record).ZFRYZH2 = (string)value;
        }

        internal static object GetCheckObjectId(object checkObject)
        {
            return ((CheckObject)checkObject).ID;
        }

        /// <summary>
        /// Gives the immediate container, which is null while the control has not been added to
        /// one.
        /// </summary>
        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static object GetControlOwner(object control)
        {
            return ((Control)control).Parent;
        }

        internal static object GetProductId(object product)
        {
            return ((ProductForYBCX)product).ID;
        }

        /// <summary>
        /// The product setters from here down fill a ProductForYBCX's id, document link and audit
        /// fields (who and when created or modified, version, unit id) from values that callers
        /// read elsewhere.
        /// </summary>
        internal static void SetProductId(object product, object value)
        {
            ((ProductForYBCX)product).ID = (string)value;
        }

        internal static void SetProductDocId(object product, object value)
        {
            ((ProductForYBCX)product).DocID = (string)value;
        }

        internal static void SetProductCreatedBy(object product, object value)
        {
            ((ProductForYBCX)product).CreatedBy = (string)value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((ProductForYBCX)product).CreatedByName = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).CreatedDate = value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedBy = (string)value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedByName = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).ModifiedDate = value;
        }

        /// <summary>
        /// The value comes from Tools.GetTimestamp as an int.
        /// </summary>
        internal static int GetTimestamp()
        {
            return Tools.GetTimestamp();
        }

        internal static void SetProductVersion(object product, int value)
        {
            ((ProductForYBCX)product).Version = value;
        }

        internal static void SetProductUnitId(object product, object value)
        {
            ((ProductForYBCX)product).DWID = (string)value;
        }

        /// <summary>
        /// Returns false once the enumerator has passed the last element; it must return true
        /// before Current is read.
        /// </summary>
        internal static bool MoveNextEnumerator(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// A null argument survives the cast to IDisposable but then throws NullReferenceException
        /// on the Dispose call.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Requires an Exception instance; any other object throws InvalidCastException before
        /// anything is shown.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        internal static void SetRecordWfxwCode(object record, object value)
        {
            ((DocumentDraft)record).WFXWCode = (string)value;
        }

        /// <summary>
        /// String.Concat treats null parts as empty, so ("a", null, "b") gives "ab" instead of
        /// throwing.
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void SetRecordWfxw(object record, object value)
        {
            ((DocumentDraft)record).WFXW = (string)value;
        }

        internal static object GetRecordAy(object record)
        {
            return ((DocumentDraft)record).AY;
        }

        internal static object GetCheckProductQymdmc(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// The casts make == compare string values ordinally and case-sensitively: "A" and "a"
        /// differ and two nulls are equal. Compared as plain objects, the operator would test
        /// references instead.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Pairs with SetColumnVisible for adjusting grid columns at runtime; neither call checks
        /// whether the column belongs to a grid.
        /// </summary>
        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// Returns the button the user clicked, so callers can branch on values such as
        /// DialogResult.Yes.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The same ordinal, case-sensitive comparison as AreStringsEqual, negated.
        /// </summary>
        internal static bool AreStringsNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// From here on each CheckProduct getter pairs with the ProductForYBCX setter of the same
        /// field, so copying a product means calling each pair in turn; a field left unpaired stays
        /// as it was.
        /// </summary>
        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static void SetProductType(object product, object value)
        {
            ((ProductForYBCX)product).ProductType = (string)value;
        }

        internal static object GetCheckProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static void SetProductName(object product, object value)
        {
            ((ProductForYBCX)product).ProductName = (string)value;
        }

        internal static object GetCheckProductScdw(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static void SetProductScdw(object product, object value)
        {
            ((ProductForYBCX)product).SCDW = (string)value;
        }

        internal static object GetCheckProductSb(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static void SetProductSb(object product, object value)
        {
            ((ProductForYBCX)product).SB = (string)value;
        }

        internal static object GetCheckProductCfzb(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        internal static void SetProductCfzb(object product, object value)
        {
            ((ProductForYBCX)product).CFZB = (string)value;
        }

        internal static object GetCheckProductZxbz(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        internal static void SetProductZxbz(object product, object value)
        {
            ((ProductForYBCX)product).ZXBZ = (string)value;
        }

        internal static object GetCheckProductZh(object product)
        {
            return ((CheckProduct)product).ZH;
        }

        internal static void SetProductZh(object product, object value)
        {
            ((ProductForYBCX)product).ZH = (string)value;
        }

        internal static object GetCheckProductGgxh(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static void SetProductGgxh(object product, object value)
        {
            ((ProductForYBCX)product).GGXH = (string)value;
        }

        internal static object GetCheckProductTxdz(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        internal static void SetProductTxdz(object product, object value)
        {
            ((ProductForYBCX)product).TXDZ = (string)value;
        }

        internal static object GetCheckProductYb(object product)
        {
            return ((CheckProduct)product).YB;
        }

        internal static void SetProductYb(object product, object value)
        {
            ((ProductForYBCX)product).YB = (string)value;
        }

        internal static object GetCheckProductLxr(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        internal static void SetProductLxr(object product, object value)
        {
            ((ProductForYBCX)product).LXR = (string)value;
        }
    }
}
