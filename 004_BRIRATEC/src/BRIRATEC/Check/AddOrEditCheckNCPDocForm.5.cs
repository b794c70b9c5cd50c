/*
 * Static helpers for the form that adds or edits CheckNCPProductDoc records; each takes and
 * returns plain object values, casts them to the concrete model, control or collection type, and
 * does one read, write or call. The helpers copy fields from the unit object in
 * SysPublicObj.DWInfo and from the current user onto the document. They stamp audit fields,
 * version and DWID onto the document, its CheckProduct rows and its CheckObjectForDoc rows, and
 * copy product and document values into a ZLJDCCJGTZD record. Other helpers bind controls and
 * grids, show dialogs and messages, and supply new GUIDs and string replacement. None keeps state
 * of its own, and every cast is unchecked, so an argument of the wrong type throws
 * InvalidCastException at the call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using NHibernate.Criterion;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;
namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// NoInlining keeps each helper as its own call frame. This one only forwards to
        /// Startup2.StartupHelper.Run2; it takes no arguments and returns nothing, so any effect
        /// lies in that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            Startup2.StartupHelper.Run2();
        }

        /// <summary>
        /// Casts the argument to a DevExpress CheckedComboBoxEdit and hands it to
        /// Tools.CreateZFRYChkBox; any other control type throws InvalidCastException before the
        /// tool runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitCheckComboBox(object comboBox)
        {
            BRIRATEC.Public.Tools.CreateZFRYChkBox((DevExpress.XtraEditors.CheckedComboBoxEdit)comboBox);
        }

        /// <summary>
        /// Forwards the integer key to ResourceLookup.Lookup3 and returns the result untyped, so
        /// the caller must cast it to the type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLookupValue(int key)
        {
            return Resources2.ResourceLookup.Lookup3(key);
        }

        /// <summary>
        /// Document setters like this one cast value with (string): a null value sets the property
        /// to null, while a non-string value such as a boxed int throws InvalidCastException. The
        /// doc argument must be a CheckNCPProductDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocObjectType(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckObjecType = (string)value;
        }

        /// <summary>
        /// Writes the document's ProductType, the same property GetProductType reads back later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocProductType2(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ProductType = (string)value;
        }

        /// <summary>
        /// BZ, BS, CYCS and CPRZQK are set through the same string cast with no check on length or
        /// content, so empty text is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocBz(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).BZ = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocBs(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).BS = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCycs(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CYCS = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCprzqk(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CPRZQK = (string)value;
        }

        /// <summary>
        /// Returns SysPublicObj.DWInfo as is; the GetBdw helpers cast it to UnitInfo, so if DWInfo
        /// is null their property reads throw NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDwInfo()
        {
            return BRIRATEC.Public.SysPublicObj.DWInfo;
        }

        /// <summary>
        /// Reads DWMC from a UnitInfo; paired with SetDocDwmc it copies one unit field onto the
        /// document, and the other GetBdw and SetDoc pairs follow the same read-then-write pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwmc(object unit)
        {
            return ((UnitInfo)unit).DWMC;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocDwmc(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).DWMC = (string)value;
        }

        /// <summary>
        /// Reads the unit's DZ; SetDocTxdz takes the string value returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwDz(object unit)
        {
            return ((UnitInfo)unit).DZ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocTxdz(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).TXDZ = (string)value;
        }

        /// <summary>
        /// Returns SysPublicObj.CurrentUser untyped; GetUserName and GetUserCode cast it to User,
        /// so the audit setters can receive that user's UserName and Code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser()
        {
            return BRIRATEC.Public.SysPublicObj.CurrentUser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        /// <summary>
        /// LXR on the document takes whatever string the caller passes, whether GetUserName's
        /// result or the unit's LXR from GetBdwLxr; nothing here chooses between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocLxr(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).LXR = (string)value;
        }

        /// <summary>
        /// Reads the unit's DH; SetDocLxdh takes this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwDh(object unit)
        {
            return ((UnitInfo)unit).DH;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocLxdh(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).LXDH = (string)value;
        }

        /// <summary>
        /// The YB, EMAIL and CZ pairs below each copy one UnitInfo property to the property of the
        /// same name on the document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwYb(object unit)
        {
            return ((UnitInfo)unit).YB;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocYb(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).YB = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwEmail(object unit)
        {
            return ((UnitInfo)unit).EMAIL;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocEmail(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).EMAIL = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwCz(object unit)
        {
            return ((UnitInfo)unit).CZ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCz(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CZ = (string)value;
        }

        /// <summary>
        /// Returns local time from DateTime.Now. The created and modified date setters take a
        /// DateTime, but SetDocCheckDate takes a string, so the caller must format the time before
        /// using it as CheckDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// CheckDate is stored as a string; a boxed DateTime passed here throws
        /// InvalidCastException and is not converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCheckDate(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckDate = (string)value;
        }

        /// <summary>
        /// QZ1 and QZ2 are copied from the unit to the document in separate pairs; GetDocQz1 and
        /// GetDocQz2 read them back for checks with IsEmptyText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwQz1(object unit)
        {
            return ((UnitInfo)unit).QZ1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocQz1(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).QZ1 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwQz2(object unit)
        {
            return ((UnitInfo)unit).QZ2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocQz2(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).QZ2 = (string)value;
        }

        /// <summary>
        /// Sets CheckNum1 on the document; GetDocCheckNum1 and GetDocCheckNum2 read the two check
        /// numbers back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCheckNum1(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckNum1 = (string)value;
        }

        /// <summary>
        /// Sets Enabled on any WinForms Control; disabling a container also blocks input to its
        /// child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Returns the constant true, and ReturnFalse below returns false; neither reads any state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Returns the document ID untyped; SetDocId shows the ID is a string, so the value can go
        /// straight into the DocID setters for products, objects and ZLJDCCJGTZD records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocId(object doc)
        {
            return ((CheckNCPProductDoc)doc).ID;
        }

        /// <summary>
        /// Replaces the data source of a DevExpress GridControl; the grid then shows rows from the
        /// new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Returns the control's ControlBindingsCollection, the target that AddBinding and
        /// AddDataBinding cast back and add to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        /// <summary>
        /// Builds a Binding from property name, source and member, adds it, and returns it.
        /// WinForms throws ArgumentException if the control already binds the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddDataBinding(object bindings, object propertyName, object dataSource, object dataMember)
        {
            return ((ControlBindingsCollection)bindings).Add((string)propertyName, dataSource, (string)dataMember);
        }

        /// <summary>
        /// Reads the document's ProductType, not the CheckProduct's; GetCheckProductType reads that
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProductType(object doc)
        {
            return ((CheckNCPProductDoc)doc).ProductType;
        }

        /// <summary>
        /// Shows the form modally; the call blocks until the form closes and then returns its
        /// DialogResult for the caller to test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads and writes CheckProduct.ID as a string; a product with a null ID can be given one
        /// through SetProductId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductId(object product, object value)
        {
            ((CheckProduct)product).ID = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocQz1(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ1;
        }

        /// <summary>
        /// True for null and for "" but false for whitespace, so a QZ1 of " " counts as filled in;
        /// a non-string argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocQz2(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocCheckNum1(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocCheckNum2(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum2;
        }

        /// <summary>
        /// Casts the message to string and hands it to PublicObj.ShowMsg, which decides how it is
        /// displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object message)
        {
            BRIRATEC.Common.PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present and
        /// ArgumentNullException when the key is null; a null value is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Each call returns a new random version-4 Guid from Guid.NewGuid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Guid CreateGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// string.Replace changes every occurrence, not just the first: "a-b-c" with "-" to ""
        /// gives "abc". A null oldValue throws ArgumentNullException, an empty one throws
        /// ArgumentException, and a null newValue removes the matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocId(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ID = (string)value;
        }

        /// <summary>
        /// Each document audit field is stamped in its own call, with DateTime and string values
        /// passed separately; nothing here keeps CreatedDate and ModifiedDate in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCreatedDate(object doc, DateTime value)
        {
            ((CheckNCPProductDoc)doc).CreatedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCreatedByName(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CreatedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCreatedBy(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CreatedBy = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocModifiedDate(object doc, DateTime value)
        {
            ((CheckNCPProductDoc)doc).ModifiedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocModifiedByName(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ModifiedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocModifiedBy(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ModifiedBy = (string)value;
        }

        /// <summary>
        /// Version is an int; GetTimestamp returns an int of the same type, and GetDocVersion reads
        /// the stored value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocVersion(object doc, int value)
        {
            ((CheckNCPProductDoc)doc).Version = value;
        }

        /// <summary>
        /// Reads DWID from the unit; the document, product and object DWID setters all take this
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwDwid(object unit)
        {
            return ((UnitInfo)unit).DWID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocDwid(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).DWID = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDocVersion(object doc)
        {
            return ((CheckNCPProductDoc)doc).Version;
        }

        /// <summary>
        /// Sets DocID on a CheckProduct; the CheckObjectForDoc and ZLJDCCJGTZD DocID setters take
        /// the same kind of string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductDocId(object product, object value)
        {
            ((CheckProduct)product).DocID = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductType(object product, object value)
        {
            ((CheckProduct)product).ProductType = (string)value;
        }

        /// <summary>
        /// The CheckProduct audit setters mirror the document ones: dates as DateTime, names and
        /// codes as strings, version as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((CheckProduct)product).CreatedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedBy(object product, object value)
        {
            ((CheckProduct)product).CreatedBy = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedByName(object product, object value)
        {
            ((CheckProduct)product).CreatedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((CheckProduct)product).ModifiedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedByName(object product, object value)
        {
            ((CheckProduct)product).ModifiedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedBy(object product, object value)
        {
            ((CheckProduct)product).ModifiedBy = (string)value;
        }

        /// <summary>
        /// Forwards to Tools.GetTimestamp and returns its int unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTimestamp()
        {
            return BRIRATEC.Public.Tools.GetTimestamp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductVersion(object product, int value)
        {
            ((CheckProduct)product).Version = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductDwid(object product, object value)
        {
            ((CheckProduct)product).DWID = (string)value;
        }

        /// <summary>
        /// The CheckObjectForDoc setters below follow the same casts as the product ones, with the
        /// record cast to CheckObjectForDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectDocId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DocID = (string)value;
        }

        /// <summary>
        /// Reads the document's CheckObjecType; SetObjectType writes that value to
        /// CheckObjectForDoc.CheckObjectType, copying the document's type onto each object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocObjectType(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckObjecType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectType(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CheckObjectType = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectCreatedDate(object checkObject, DateTime value)
        {
            ((CheckObjectForDoc)checkObject).CreatedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectCreatedByName(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CreatedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectCreatedBy(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CreatedBy = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectModifiedDate(object checkObject, DateTime value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectModifiedByName(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedByName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectModifiedBy(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedBy = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectVersion(object checkObject, int value)
        {
            ((CheckObjectForDoc)checkObject).Version = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectDwid(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DWID = (string)value;
        }

        /// <summary>
        /// Reads and writes the object's string ID; GetObjectId returns it untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectId(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetObjectId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ID = (string)value;
        }

        /// <summary>
        /// Passes the exception to PublicObj.ShowError; if the argument is not an Exception, the
        /// cast throws a new InvalidCastException in place of the original error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object exception)
        {
            BRIRATEC.Common.PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Form.Close raises the closing events, which can cancel the close; for a form shown with
        /// ShowFormDialog, the blocked call returns once it closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Returns the control's Text, which WinForms gives as a string, ready for IsEqualText or
        /// IsEmptyText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Compares with string ==, which is ordinal and case-sensitive: two nulls are equal, null
        /// does not equal "", and "Abc" against "abc" gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEqualText(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Shows the control by setting it visible; it does not bring it to the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// The ZLJDCCJGTZD setters cast the record with no null check, so a null record throws
        /// NullReferenceException on the property write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetZzrq(object record, object value)
        {
            ((ZLJDCCJGTZD)record).ZZRQ = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCfjg(object record, object value)
        {
            ((ZLJDCCJGTZD)record).CFJG = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckProductId(object record, object value)
        {
            ((ZLJDCCJGTZD)record).CheckProductID = (string)value;
        }

        /// <summary>
        /// Reads ProductType from a CheckProduct, unlike GetProductType, which reads the
        /// document's; SetCplb can take either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCplb(object record, object value)
        {
            ((ZLJDCCJGTZD)record).CPLB = (string)value;
        }

        /// <summary>
        /// Returns the document's CheckDate string, for example to pass to SetCysj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocCheckDate(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCysj(object record, object value)
        {
            ((ZLJDCCJGTZD)record).CYSJ = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDh(object record, object value)
        {
            ((ZLJDCCJGTZD)record).DH = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetZljDocId(object record, object value)
        {
            ((ZLJDCCJGTZD)record).DocID = (string)value;
        }

        /// <summary>
        /// Reads QYMDMC from a CheckObjectForDoc; SetDsr or SetDz can take this string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetObjectQymdmc(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).QYMDMC;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDsr(object record, object value)
        {
            ((ZLJDCCJGTZD)record).DSR = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDz(object record, object value)
        {
            ((ZLJDCCJGTZD)record).DZ = (string)value;
        }

        /// <summary>
        /// Reads the unit's LXR, which SetZljLxr writes onto the record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBdwLxr(object unit)
        {
            return ((UnitInfo)unit).LXR;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetZljLxr(object record, object value)
        {
            ((ZLJDCCJGTZD)record).LXR = (string)value;
        }

        /// <summary>
        /// Reads ProductName from a CheckProduct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        /// <summary>
        /// Despite its name, this writes ProductName on a ZLJDCCJGTZD record, not on a product, so
        /// together with GetProductName it copies a product's name into the record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProductName(object record, object value)
        {
            ((ZLJDCCJGTZD)record).ProductName = (string)value;
        }
    }
}
