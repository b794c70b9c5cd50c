/*
 * Supplies static one-line helpers to CheckDocumentForm that move values between the form's data
 * objects through object-typed parameters. Getters read one property from a UnitInfo,
 * CheckNCPProductDoc, CheckProduct, CheckObjectForDoc or User, or a static value from
 * SysPublicObj. Setters cast their target to CheckDocument3 and write one property, so a caller
 * copies a field by passing a getter's result to a setter. Concatenation, text checks, GUID
 * creation, the current time and Windows Forms binding helpers complete the set, and none of the
 * helpers keeps state of its own.
 */
using System;
using System.Windows.Forms;

using NYZFModel;
using BRIRATEC;
using BRIRATEC.Public;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Forwards to Startup2.StartupHelper.Run2 with no arguments and catches nothing, so any
        /// exception raised there reaches the caller.
        /// </summary>
        internal static void RunStartup()
        {
            Startup2.StartupHelper.Run2();
        }

        /// <summary>
        /// Returns a constant that depends on no state, so any branch built on it always takes the
        /// same path.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Mirror of AlwaysTrue: the result is fixed at false on every call.
        /// </summary>
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Hands back whatever Resources2.ResourceLookup.Lookup3 yields for the integer id,
        /// untouched and typed as object, so the caller has to cast it to the type it expects.
        /// </summary>
        internal static object ConvertIdToObject(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Getters like this one use a direct cast on their argument. A null argument makes the
        /// property read throw NullReferenceException, and an object of another type throws
        /// InvalidCastException. The property value comes back boxed as object.
        /// </summary>
        internal static object GetCheckProductDocId(object doc)
        {
            return ((CheckNCPProductDoc)doc).ID;
        }

        /// <summary>
        /// Setters like this one cast the value to string. A null value is stored as null, but a
        /// non-string such as a boxed number throws InvalidCastException, so numbers must be turned
        /// into text first, for example with ConcatObjects.
        /// </summary>
        internal static void SetDocId(object record, object value)
        {
            ((CheckDocument3)record).DocID = (string)value;
        }

        internal static void SetRemarks(object record, object value)
        {
            ((CheckDocument3)record).BZSM = (string)value;
        }

        /// <summary>
        /// Reads the static SysPublicObj.DWInfo afresh on each call, so a later change to that
        /// field is seen by the next caller.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// UnitInfo readers line up with CYDW-prefixed fields on the record: CZ with CYDWCZ here,
        /// then EMAIL, DH, DWMC, DZ and YB with their setters below.
        /// </summary>
        internal static object GetCompanyFax(object unit)
        {
            return ((UnitInfo)unit).CZ;
        }

        internal static void SetCompanyFax(object record, object value)
        {
            ((CheckDocument3)record).CYDWCZ = (string)value;
        }

        internal static object GetCompanyEmail(object unit)
        {
            return ((UnitInfo)unit).EMAIL;
        }

        internal static void SetCompanyEmail(object record, object value)
        {
            ((CheckDocument3)record).CYDWEMAIL = (string)value;
        }

        internal static object GetCompanyPhone(object unit)
        {
            return ((UnitInfo)unit).DH;
        }

        internal static void SetCompanyContactPhone(object record, object value)
        {
            ((CheckDocument3)record).CYDWLXDH = (string)value;
        }

        /// <summary>
        /// Returns the static SysPublicObj.CurrentUser. GetUserName and GetUserCode cast that to
        /// User, so they throw NullReferenceException when no current user is set.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetCompanyContact(object record, object value)
        {
            ((CheckDocument3)record).CYDWLXR = (string)value;
        }

        internal static object GetCompanyName(object unit)
        {
            return ((UnitInfo)unit).DWMC;
        }

        internal static void SetCompanyNameValue(object record, object value)
        {
            ((CheckDocument3)record).CYDWMC = (string)value;
        }

        internal static object GetCompanyAddress(object unit)
        {
            return ((UnitInfo)unit).DZ;
        }

        internal static void SetCompanyPostalAddress(object record, object value)
        {
            ((CheckDocument3)record).CYDWTXDZ = (string)value;
        }

        internal static object GetCompanyZipCode(object unit)
        {
            return ((UnitInfo)unit).YB;
        }

        internal static void SetCompanyZipCode(object record, object value)
        {
            ((CheckDocument3)record).CYDWYB = (string)value;
        }

        internal static void SetSubmitter(object record, object value)
        {
            ((CheckDocument3)record).SJR = (string)value;
        }

        internal static void SetSubmitterFax(object record, object value)
        {
            ((CheckDocument3)record).SJRCZ = (string)value;
        }

        internal static void SetSubmitterPhone(object record, object value)
        {
            ((CheckDocument3)record).SJRDH = (string)value;
        }

        internal static void SetInspectorCode(object record, object value)
        {
            ((CheckDocument3)record).TZSBH = (string)value;
        }

        internal static void SetProductBatchNo(object record, object value)
        {
            ((CheckDocument3)record).YPBH = (string)value;
        }

        internal static void SetCertificateNo(object record, object value)
        {
            ((CheckDocument3)record).ZSBH = (string)value;
        }

        internal static void SetInspectionNote(object record, object value)
        {
            ((CheckDocument3)record).ZXBZ = (string)value;
        }

        internal static void SetSellerType(object record, object value)
        {
            ((CheckDocument3)record).SCDWLX = (string)value;
        }

        internal static object GetProductSpec(object doc)
        {
            return ((CheckNCPProductDoc)doc).BS;
        }

        internal static void SetProductSpec(object record, object value)
        {
            ((CheckDocument3)record).BS = (string)value;
        }

        internal static object GetProductBrand(object doc)
        {
            return ((CheckNCPProductDoc)doc).BZ;
        }

        internal static void SetProductBrand(object record, object value)
        {
            ((CheckDocument3)record).BZ = (string)value;
        }

        internal static object GetCheckProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        internal static void SetCheckProductId(object record, object value)
        {
            ((CheckDocument3)record).CheckProductID = (string)value;
        }

        internal static object GetProductCode(object doc)
        {
            return ((CheckNCPProductDoc)doc).CPRZQK;
        }

        internal static void SetProductCode(object record, object value)
        {
            ((CheckDocument3)record).CPRZQK = (string)value;
        }

        internal static object GetProducerName(object doc)
        {
            return ((CheckNCPProductDoc)doc).CYCS;
        }

        internal static void SetProducerName(object record, object value)
        {
            ((CheckDocument3)record).CYCS = (string)value;
        }

        /// <summary>
        /// Returns CYJS as a decimal, while SetProductQuantity casts its value to string. The
        /// number therefore has to be converted to text, for example through ConcatObjects with the
        /// unit from GetQuantityUnit, before it can be stored.
        /// </summary>
        internal static decimal GetProductQuantity(object doc)
        {
            return ((CheckNCPProductDoc)doc).CYJS;
        }

        internal static object GetQuantityUnit(object doc)
        {
            return ((CheckNCPProductDoc)doc).CYJSDW;
        }

        /// <summary>
        /// Uses the object overload of string.Concat: each argument is turned into text with
        /// ToString, and null becomes empty. For example, 12.5m and "kg" give "12.5kg", and a null
        /// unit gives "12.5". Numbers are formatted under the current culture, so the decimal
        /// separator can vary.
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static void SetProductQuantity(object record, object value)
        {
            ((CheckDocument3)record).CYJS = (string)value;
        }

        internal static object GetProductAmount(object doc)
        {
            return ((CheckNCPProductDoc)doc).CYSL;
        }

        internal static object GetAmountUnit(object doc)
        {
            return ((CheckNCPProductDoc)doc).CYSLDW;
        }

        /// <summary>
        /// Unlike ConcatObjects, this casts both arguments to string, so a non-string argument
        /// throws InvalidCastException. Null arguments are treated as empty.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static void SetProductAmount(object record, object value)
        {
            ((CheckDocument3)record).CYSL = (string)value;
        }

        internal static object GetProductDetail(object doc)
        {
            return ((CheckNCPProductDoc)doc).DJ;
        }

        internal static void SetProductDetail(object record, object value)
        {
            ((CheckDocument3)record).DJ = (string)value;
        }

        internal static object GetCheckItem1(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ1;
        }

        internal static object GetCheckItem2(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ2;
        }

        internal static object GetCheckNumber1(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum1;
        }

        internal static object GetCheckNumber2(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum2;
        }

        /// <summary>
        /// Joins four values in order, with each cast to string and null treated as empty. For
        /// example, "a", null, "b", "c" gives "abc". Any argument that is not a string, such as a
        /// boxed number, throws InvalidCastException.
        /// </summary>
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// CheckProduct readers from here on take a CheckProduct, not the CheckNCPProductDoc used
        /// by the readers above, so passing the wrong source object throws InvalidCastException.
        /// </summary>
        internal static object GetProductCategory(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static void SetProductCategory(object record, object value)
        {
            ((CheckDocument3)record).GGXH = (string)value;
        }

        internal static object GetProductName2(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static void SetProductName(object record, object value)
        {
            ((CheckDocument3)record).ProductName = (string)value;
        }

        internal static object GetProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static void SetProductType(object record, object value)
        {
            ((CheckDocument3)record).ProductType = (string)value;
        }

        internal static object GetSampleCount(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static void SetSampleCount(object record, object value)
        {
            ((CheckDocument3)record).SB = (string)value;
        }

        /// <summary>
        /// ZSBH is read from the CheckNCPProductDoc, while GetInspectionNoteValue below reads ZXBZ
        /// from a CheckProduct, so these two neighbouring getters need differently typed arguments.
        /// </summary>
        internal static object GetCertificateNoValue(object doc)
        {
            return ((CheckNCPProductDoc)doc).ZSBH;
        }

        internal static object GetInspectionNoteValue(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        internal static object GetProductionDate(object doc)
        {
            return ((CheckNCPProductDoc)doc).SCRQPH;
        }

        internal static void SetProductionDate(object record, object value)
        {
            ((CheckDocument3)record).SCRQPH = (string)value;
        }

        /// <summary>
        /// CheckObjectForDoc readers line up with SJDW-prefixed fields on the record: CZ with
        /// SJDWCZ here, then DH, FRFZR, QYMDMC, DZ and YB with their setters below.
        /// </summary>
        internal static object GetObjectFax(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).CZ;
        }

        internal static void SetObjectFax(object record, object value)
        {
            ((CheckDocument3)record).SJDWCZ = (string)value;
        }

        internal static object GetObjectPhone(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).DH;
        }

        internal static void SetObjectPhone(object record, object value)
        {
            ((CheckDocument3)record).SJDWDH = (string)value;
        }

        internal static object GetObjectRepresentative(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).FRFZR;
        }

        internal static void SetObjectRepresentative(object record, object value)
        {
            ((CheckDocument3)record).SJDWFR = (string)value;
        }

        internal static object GetObjectCompanyName(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).QYMDMC;
        }

        internal static void SetObjectCompanyName(object record, object value)
        {
            ((CheckDocument3)record).SJDWMC = (string)value;
        }

        internal static object GetObjectAddress(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).DZ;
        }

        internal static void SetObjectPostalAddress(object record, object value)
        {
            ((CheckDocument3)record).SJDWTXDZ = (string)value;
        }

        internal static object GetObjectZipCode(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).YB;
        }

        internal static void SetObjectZipCode(object record, object value)
        {
            ((CheckDocument3)record).SJDWYB = (string)value;
        }

        /// <summary>
        /// CheckProduct readers line up with SCDW-prefixed fields: CZ with SCDWCZ here, then DH,
        /// LXR, SCDW, TXDZ and YB with their setters below.
        /// </summary>
        internal static object GetProductFax(object product)
        {
            return ((CheckProduct)product).CZ;
        }

        internal static void SetProductFax(object record, object value)
        {
            ((CheckDocument3)record).SCDWCZ = (string)value;
        }

        internal static object GetProductPhone(object product)
        {
            return ((CheckProduct)product).DH;
        }

        internal static void SetProductPhone(object record, object value)
        {
            ((CheckDocument3)record).SCDWDH = (string)value;
        }

        internal static object GetProductContactPerson(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        internal static void SetProductContactPerson(object record, object value)
        {
            ((CheckDocument3)record).SCDWLXR = (string)value;
        }

        internal static object GetProductCompany(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static void SetProductCompanyName(object record, object value)
        {
            ((CheckDocument3)record).SCDWMC = (string)value;
        }

        internal static object GetProductAddress(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        internal static void SetProductPostalAddress(object record, object value)
        {
            ((CheckDocument3)record).SCDWTXDZ = (string)value;
        }

        internal static object GetProductZipCode(object product)
        {
            return ((CheckProduct)product).YB;
        }

        internal static void SetProductZipCode(object record, object value)
        {
            ((CheckDocument3)record).SCDWYB = (string)value;
        }

        /// <summary>
        /// Returns the control's own ControlBindingsCollection, so bindings added to it through
        /// AddControlBinding take effect on that control.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// Calls ControlBindingsCollection.Add with the property name, data source and data member,
        /// and returns the new Binding. Windows Forms throws ArgumentException for a second binding
        /// to the same property of one control, so rebinding needs the old binding removed first.
        /// </summary>
        internal static object AddControlBinding(object bindings, object propertyName, object dataSource, object dataMember)
        {
            return ((ControlBindingsCollection)bindings).Add((string)propertyName, dataSource, (string)dataMember);
        }

        /// <summary>
        /// Reads the record's ID back. SetId below writes it, and the record cast rules are the
        /// same as for the other record setters.
        /// </summary>
        internal static object GetDocId(object record)
        {
            return ((CheckDocument3)record).ID;
        }

        /// <summary>
        /// Returns true for null or "" and false for whitespace-only text such as " ". A non-string
        /// argument throws InvalidCastException.
        /// </summary>
        internal static bool IsTextEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Returns a new random Guid value on each call. SetId casts its value to string, so the
        /// Guid must be turned into text before it can be stored as an ID.
        /// </summary>
        internal static Guid CreateGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Relies on string.Replace with ordinal matching, which replaces every occurrence. For
        /// example, "a-b-c" with "-" and "" gives "abc". A null newValue removes the matches, a
        /// null oldValue throws ArgumentNullException, an empty oldValue throws ArgumentException,
        /// and a null text throws NullReferenceException.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetId(object record, object value)
        {
            ((CheckDocument3)record).ID = (string)value;
        }

        /// <summary>
        /// Reads User.Code, which goes to CreatedBy or ModifiedBy, while GetUserName supplies the
        /// matching CreatedByName or ModifiedByName.
        /// </summary>
        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetCreatedBy(object record, object value)
        {
            ((CheckDocument3)record).CreatedBy = (string)value;
        }

        internal static void SetCreatedByName(object record, object value)
        {
            ((CheckDocument3)record).CreatedByName = (string)value;
        }

        /// <summary>
        /// DateTime.Now gives local wall-clock time with Kind Local. Two calls a moment apart can
        /// differ, so equal created and modified times need one value passed to both setters.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The date setters take a DateTime directly, so only the record is cast and no string
        /// conversion is involved.
        /// </summary>
        internal static void SetCreatedDate(object record, DateTime value)
        {
            ((CheckDocument3)record).CreatedDate = value;
        }

        internal static void SetModifiedBy(object record, object value)
        {
            ((CheckDocument3)record).ModifiedBy = (string)value;
        }

        internal static void SetModifiedByName(object record, object value)
        {
            ((CheckDocument3)record).ModifiedByName = (string)value;
        }

        internal static void SetModifiedDate(object record, DateTime value)
        {
            ((CheckDocument3)record).ModifiedDate = value;
        }

        /// <summary>
        /// Version is stored as given, with no range check, so zero or negative values are written
        /// unchanged.
        /// </summary>
        internal static void SetVersion(object record, int value)
        {
            ((CheckDocument3)record).Version = value;
        }
    }
}
