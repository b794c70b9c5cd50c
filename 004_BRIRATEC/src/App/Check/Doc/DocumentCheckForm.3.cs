/*
 * Provides static helpers on the form that each take and return plain object values, cast the
 * argument to a concrete type, and forward to one property, method or library call. Getters read
 * single fields from NCP product records, product records, unit info, products and the current
 * user. Setters write strings onto a CheckDocument2, so a field is copied by pairing a getter with
 * the matching setter. The rest wrap DevExpress editor properties, data bindings, layout calls,
 * dialogs, printing and disposal; none keeps state, and a non-null argument of another type throws
 * InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.Public;
using App.Check.Print;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the editor's repository item, which is the object GetCheckedComboItems expects;
        /// a null edit throws NullReferenceException when Properties is read.
        /// </summary>
        internal static object GetCheckedComboProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        /// <summary>
        /// The cast needs a RepositoryItemCheckedComboBoxEdit, so pass the result of
        /// GetCheckedComboProperties rather than the editor itself; the collection returned here is
        /// the one AddCheckedListItems fills.
        /// </summary>
        internal static object GetCheckedComboItems(object properties)
        {
            return ((RepositoryItemCheckedComboBoxEdit)properties).Items;
        }

        /// <summary>
        /// The second argument must really be a CheckedListBoxItem array: an object[] fails the
        /// cast even when every element is a CheckedListBoxItem.
        /// </summary>
        internal static void AddCheckedListItems(object items, object newItems)
        {
            ((CheckedListBoxItemCollection)items).AddRange((CheckedListBoxItem[])newItems);
        }

        /// <summary>
        /// Forwards the integer id to Resources2.ResourceLookup.Lookup3 and hands back its result
        /// unchanged as object.
        /// </summary>
        internal static object GetResourceItem(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Reads from CheckNCPProductDoc, while every SetNcp helper casts its target to
        /// CheckDocument2, so a setter must receive the document being filled, not this source
        /// record.
        /// </summary>
        internal static object GetNcpDocId(object doc)
        {
            return ((CheckNCPProductDoc)doc).ID;
        }

        /// <summary>
        /// Pattern shared by every SetNcp string setter: a null value is stored as null, while a
        /// boxed non-string such as an int throws InvalidCastException.
        /// </summary>
        internal static void SetNcpBgfsfs(object doc, object value)
        {
            ((CheckDocument2)doc).BGFSFS = (string)value;
        }

        internal static void SetNcpBz(object doc, object value)
        {
            ((CheckDocument2)doc).BZ = (string)value;
        }

        internal static void SetNcpCcyq(object doc, object value)
        {
            ((CheckDocument2)doc).CCYQ = (string)value;
        }

        internal static void SetNcpSjyq(object doc, object value)
        {
            ((CheckDocument2)doc).SJYQ = (string)value;
        }

        internal static void SetNcpDocId(object doc, object value)
        {
            ((CheckDocument2)doc).DocID = (string)value;
        }

        internal static void SetNcpFbxm(object doc, object value)
        {
            ((CheckDocument2)doc).FBXM = (string)value;
        }

        internal static void SetNcpJcyj(object doc, object value)
        {
            ((CheckDocument2)doc).JCYJ = (string)value;
        }

        internal static void SetNcpJylb(object doc, object value)
        {
            ((CheckDocument2)doc).JYLB = (string)value;
        }

        internal static void SetNcpJyxm(object doc, object value)
        {
            ((CheckDocument2)doc).JYXM = (string)value;
        }

        internal static void SetNcpPdyj(object doc, object value)
        {
            ((CheckDocument2)doc).PDYJ = (string)value;
        }

        internal static void SetNcpSysl(object doc, object value)
        {
            ((CheckDocument2)doc).SYSL = (string)value;
        }

        /// <summary>
        /// Returns the shared SysPublicObj.DWInfo as object; the GetBdwxx helpers that follow cast
        /// their argument to UnitInfo and read one field from it.
        /// </summary>
        internal static object GetSysDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static object GetBdwxxCz(object unit)
        {
            return ((UnitInfo)unit).CZ;
        }

        internal static void SetNcpWtfcz(object doc, object value)
        {
            ((CheckDocument2)doc).WTFCZ = (string)value;
        }

        internal static object GetBdwxxDh(object unit)
        {
            return ((UnitInfo)unit).DH;
        }

        internal static void SetNcpWtfdh(object doc, object value)
        {
            ((CheckDocument2)doc).WTFDH = (string)value;
        }

        internal static object GetBdwxxDwmc(object unit)
        {
            return ((UnitInfo)unit).DWMC;
        }

        internal static void SetNcpWtfdw(object doc, object value)
        {
            ((CheckDocument2)doc).WTFDW = (string)value;
        }

        internal static object GetBdwxxDz(object unit)
        {
            return ((UnitInfo)unit).DZ;
        }

        internal static void SetNcpWtfdz(object doc, object value)
        {
            ((CheckDocument2)doc).WTFDZ = (string)value;
        }

        /// <summary>
        /// Returns the shared SysPublicObj.CurrentUser; GetUserName casts its argument to User
        /// before reading UserName.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetNcpWtflxr(object doc, object value)
        {
            ((CheckDocument2)doc).WTFLXR = (string)value;
        }

        internal static object GetBdwxxYb(object unit)
        {
            return ((UnitInfo)unit).YB;
        }

        internal static void SetNcpWtfyb(object doc, object value)
        {
            ((CheckDocument2)doc).WTFYB = (string)value;
        }

        internal static void SetNcpYpbh(object doc, object value)
        {
            ((CheckDocument2)doc).YPBH = (string)value;
        }

        internal static void SetNcpYpcz(object doc, object value)
        {
            ((CheckDocument2)doc).YPCZ = (string)value;
        }

        /// <summary>
        /// DateTime.Now is local time, not UTC, so values built from it depend on the machine's
        /// time zone.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static void SetNcpYprksj(object doc, object value)
        {
            ((CheckDocument2)doc).YPRKSJ = (string)value;
        }

        internal static object GetCheckProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        internal static void SetNcpCheckProductId(object doc, object value)
        {
            ((CheckDocument2)doc).CheckProductID = (string)value;
        }

        internal static object GetCheckProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static void SetNcpProductName(object doc, object value)
        {
            ((CheckDocument2)doc).ProductName = (string)value;
        }

        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static void SetNcpProductType(object doc, object value)
        {
            ((CheckDocument2)doc).ProductType = (string)value;
        }

        /// <summary>
        /// QZ1, QZ2, CheckNum1 and CheckNum2 come back as object; ConcatFourStrings accepts these
        /// results only when each is a string or null.
        /// </summary>
        internal static object GetNcpDocQz1(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ1;
        }

        internal static object GetNcpDocQz2(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ2;
        }

        internal static object GetNcpDocCheckNum1(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum1;
        }

        internal static object GetNcpDocCheckNum2(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum2;
        }

        /// <summary>
        /// Each part is cast to string and string.Concat treats null as empty, so "A", null, "B",
        /// "C" yields "ABC"; a non-string part throws InvalidCastException.
        /// </summary>
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetNcpDocBz(object doc)
        {
            return ((CheckNCPProductDoc)doc).BZ;
        }

        internal static void SetNcpBzzk(object doc, object value)
        {
            ((CheckDocument2)doc).BZZK = (string)value;
        }

        internal static void SetNcpCybh(object doc, object value)
        {
            ((CheckDocument2)doc).CYBH = (string)value;
        }

        internal static object GetCheckProductGgxh(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static void SetNcpGgxh(object doc, object value)
        {
            ((CheckDocument2)doc).GGXH = (string)value;
        }

        internal static object GetCheckProductCfzb(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        internal static void SetNcpMscfjhl(object doc, object value)
        {
            ((CheckDocument2)doc).MSCFJHL = (string)value;
        }

        internal static object GetCheckProductSb(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static void SetNcpSb(object doc, object value)
        {
            ((CheckDocument2)doc).SB = (string)value;
        }

        internal static object GetCheckProductScdw(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static void SetNcpScdw(object doc, object value)
        {
            ((CheckDocument2)doc).SCDW = (string)value;
        }

        internal static object GetNcpDocScrqph(object doc)
        {
            return ((CheckNCPProductDoc)doc).SCRQPH;
        }

        internal static void SetNcpScrqph(object doc, object value)
        {
            ((CheckDocument2)doc).SCRQPH = (string)value;
        }

        internal static object GetNcpDocDj(object doc)
        {
            return ((CheckNCPProductDoc)doc).DJ;
        }

        internal static void SetNcpYpdj(object doc, object value)
        {
            ((CheckDocument2)doc).YPDJ = (string)value;
        }

        /// <summary>
        /// Getters from here through GetProductDocFyzt read CheckProductDoc instead of
        /// CheckNCPProductDoc; passing the other record type fails the cast.
        /// </summary>
        internal static object GetProductDocId(object doc)
        {
            return ((CheckProductDoc)doc).ID;
        }

        internal static object GetProductDocQz1(object doc)
        {
            return ((CheckProductDoc)doc).QZ1;
        }

        internal static object GetProductDocQz2(object doc)
        {
            return ((CheckProductDoc)doc).QZ2;
        }

        internal static object GetProductDocCheckNum1(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum1;
        }

        internal static object GetProductDocCheckNum2(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum2;
        }

        internal static object GetProductDocYpwg(object doc)
        {
            return ((CheckProductDoc)doc).YPWG;
        }

        internal static object GetProductDocScrqph(object doc)
        {
            return ((CheckProductDoc)doc).SCRQPH;
        }

        internal static object GetProductDocZldj(object doc)
        {
            return ((CheckProductDoc)doc).ZLDJ;
        }

        internal static object GetProductDocFyzt(object doc)
        {
            return ((CheckProductDoc)doc).FYZT;
        }

        internal static void SetNcpYpzt(object doc, object value)
        {
            ((CheckDocument2)doc).YPZT = (string)value;
        }

        /// <summary>
        /// Returns the control's ControlBindingsCollection, the type AddDataBinding needs as its
        /// first argument.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// Binds propertyName on the control to dataMember of dataSource and returns the new
        /// Binding as object; WinForms throws ArgumentException if that property is already bound
        /// on the same control.
        /// </summary>
        internal static object AddDataBinding(object bindings, object propertyName, object dataSource, object dataMember)
        {
            return ((ControlBindingsCollection)bindings).Add((string)propertyName, dataSource, (string)dataMember);
        }

        /// <summary>
        /// Reads ID back from the target document, so a caller can test it with IsNullOrEmptyText
        /// before giving it a value through SetNcpId.
        /// </summary>
        internal static object GetNcpId(object doc)
        {
            return ((CheckDocument2)doc).ID;
        }

        /// <summary>
        /// True for null or zero-length text only; a string of spaces counts as non-empty.
        /// </summary>
        internal static bool IsNullOrEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Each call returns a new random Guid value.
        /// </summary>
        internal static Guid NewGuidValue()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Replaces every occurrence of oldValue; a null text throws NullReferenceException, a null
        /// or empty oldValue makes string.Replace throw, and a null newValue removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetNcpId(object doc, object value)
        {
            ((CheckDocument2)doc).ID = (string)value;
        }

        internal static void SetNcpCreatedBy(object doc, object value)
        {
            ((CheckDocument2)doc).CreatedBy = (string)value;
        }

        /// <summary>
        /// Takes DateTime directly rather than object, so no cast happens and a value from
        /// GetCurrentTime passes through as is.
        /// </summary>
        internal static void SetNcpCreatedDate(object doc, DateTime value)
        {
            ((CheckDocument2)doc).CreatedDate = value;
        }

        internal static void SetNcpModifiedBy(object doc, object value)
        {
            ((CheckDocument2)doc).ModifiedBy = (string)value;
        }

        internal static void SetNcpModifiedDate(object doc, DateTime value)
        {
            ((CheckDocument2)doc).ModifiedDate = value;
        }

        /// <summary>
        /// Version is written and read as int with no boxing; GetNcpVersion returns it the same
        /// way.
        /// </summary>
        internal static void SetNcpVersion(object doc, int value)
        {
            ((CheckDocument2)doc).Version = value;
        }

        internal static int GetNcpVersion(object doc)
        {
            return ((CheckDocument2)doc).Version;
        }

        /// <summary>
        /// DWID is returned as object; SetNcpDwid casts whatever it receives to string.
        /// </summary>
        internal static object GetBdwxxDwid(object unit)
        {
            return ((UnitInfo)unit).DWID;
        }

        internal static void SetNcpDwid(object doc, object value)
        {
            ((CheckDocument2)doc).DWID = (string)value;
        }

        /// <summary>
        /// The message is cast to string before PublicObj.ShowMsg is called, so a number must be
        /// turned into text by the caller first.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// The cast is to the base Exception class, so any exception subtype is accepted.
        /// </summary>
        internal static void ShowErrorDialog(object error)
        {
            PublicObj.ShowError((Exception)error);
        }

        /// <summary>
        /// Casts to DocPrint and calls PrintDoc; ReCreateWorkSheet casts to the same type and
        /// returns the bool from ReCreateWS.
        /// </summary>
        internal static void PrintDocument(object print)
        {
            ((DocPrint)print).PrintDoc();
        }

        /// <summary>
        /// Closing a form shown non-modally also disposes it, so the form object should not be
        /// shown again afterwards.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Shows a DevExpress XtraMessageBox and returns the button pressed, for example
        /// DialogResult.Yes when MessageBoxButtons.YesNo is passed.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static bool ReCreateWorkSheet(object print)
        {
            return ((DocPrint)print).ReCreateWS();
        }

        /// <summary>
        /// Dispose is called through IDisposable, so any disposable works; a null argument throws
        /// NullReferenceException.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Dispose(bool) is protected, and it is reachable only because this static helper belongs
        /// to DocumentCheckForm itself; true also releases managed resources.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((DocumentCheckForm)form).Dispose(disposing);
        }

        /// <summary>
        /// The TextEdit, ComboBoxEdit and MemoExEdit getters each accept only their own editor type
        /// and return that editor's repository item.
        /// </summary>
        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        /// <summary>
        /// BeginInit starts batch initialization and must be balanced by EndInit on the same
        /// component once its properties are set.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control; calls nest, so
        /// each suspend needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetComboBoxProperties(object edit)
        {
            return ((ComboBoxEdit)edit).Properties;
        }

        internal static object GetMemoProperties(object edit)
        {
            return ((MemoExEdit)edit).Properties;
        }

        /// <summary>
        /// Casts to XtraForm rather than Control, so only a DevExpress form is accepted even though
        /// SuspendLayout is defined on Control.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// Location is in pixels, relative to the parent's client area.
        /// </summary>
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Width and height are set together, for example new Size(120, 20).
        /// </summary>
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// TabIndex orders focus among sibling controls when Tab is pressed; siblings may share a
        /// value.
        /// </summary>
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }
    }
}
