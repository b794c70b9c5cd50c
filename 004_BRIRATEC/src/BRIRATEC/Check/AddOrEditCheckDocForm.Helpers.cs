/*
 * Static helpers that each read or write one property of the notice, its product and its inspected
 * party, or do one step on a control, the clock or the logged-in user. The CheckObject getters and
 * the CheckObjectForDoc setters match property by property, so a picked inspected party is copied
 * into the notice's own record by pairing them. UpdateColumnStates is the only member that reads
 * instance state: the form's checkProduct and checkObject fields, which it puts into the two
 * grids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;

namespace BRIRATEC.Check
{
    /// <summary>
    /// The small helpers the notice editor calls: each reads or writes one field of the notice
    /// (CheckProductDoc), its product (CheckProduct) or its inspected party (CheckObjectForDoc /
    /// CheckObject), or does one step on a control.
    /// </summary>
    public partial class AddOrEditCheckDocForm : XtraForm
    {
        #region 通用
        private static bool IsEmpty(object text)
        {
            // The value is cast to string, so a non-string value throws InvalidCastException; null
            // and "" both count as empty.
            return string.IsNullOrEmpty((string)text);
        }

        private static void ShowMessage(string message)
        {
            // A modal box with only an OK button and the information icon; it blocks until the
            // user closes it.
            XtraMessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void HandleError(Exception ex)
        {
            // Every error goes through PublicObj.ShowError, so the way errors are shown is decided
            // in one place.
            PublicObj.ShowError(ex);
        }

        private static void AddCondition(Hashtable conditions, string column, object value)
        {
            // The indexer adds the column or overwrites it, so a repeated column keeps only the
            // last value; a null column throws ArgumentNullException.
            conditions[column] = value;
        }

        private static Guid NewGuid()
        {
            // Each call returns a new random Guid, so two calls never yield the same ID.
            return Guid.NewGuid();
        }

        private static string ReplaceText(string text, string oldValue, string newValue)
        {
            // string.Replace throws on null text and on an empty oldValue; a null newValue removes
            // each occurrence.
            return text.Replace(oldValue, newValue);
        }

        private static DateTime GetNow()
        {
            // Local machine time, not UTC.
            return DateTime.Now;
        }

        /// <summary>The client has no time server: the server time is this machine's.</summary>
        private static DateTime GetServerTime()
        {
            // Same clock as GetNow, so times from the two helpers can be compared directly.
            return DateTime.Now;
        }

        private static string FormatDate(DateTime date)
        {
            // The year comes first, then the month and the day padded to two digits: month 3 and
            // day 5 give "03-05" after the year.
            return date.ToString("yyyy-MM-dd");
        }

        private static User GetCurrentUser()
        {
            // Reads the static current user, so every caller sees the same user.
            return SysPublicObj.CurrentUser;
        }

        private static string GetUserName(User user)
        {
            // A null user throws NullReferenceException here, as in the two getters below.
            return user.UserName;
        }

        private static string GetUserId(User user)
        {
            return user.ID;
        }

        private static string GetUserCode(User user)
        {
            return user.Code;
        }

        /// <summary>The user's department is the unit the client is registered to.</summary>
        private static string GetUserDepartment(User user)
        {
            // The user argument is not read; the result is the DWMC of SysPublicObj.DWInfo, or
            // null when DWInfo is not set.
            return SysPublicObj.DWInfo != null ? SysPublicObj.DWInfo.DWMC : null;
        }

        /// <summary>The period (year) records are filed under.</summary>
        private static string GetCurrentPeriod()
        {
            // A string, written unchanged to the NF of the product and of the inspected party.
            return SysPublicObj.NF;
        }

        private static int GetNotImportedState()
        {
            // New records start with import state 0; ToImportState turns it into the string the
            // ImportState setters take.
            return 0;
        }

        private static string ToImportState(int state)
        {
            // For 0 this gives "0".
            return state.ToString();
        }

        private static void ShowDialogForm(Form form)
        {
            // Blocks until the form closes; the DialogResult is dropped and the form is not
            // disposed here.
            form.ShowDialog();
        }

        private static object GetSelectedObject(BRIRATEC.CheckObjectManage.CheckObjectForm form)
        {
            // Returned as object; callers cast it before they pass it to the CheckObject getters.
            return form.CurrentCheckObject;
        }

        private static void SetDataSource(DevExpress.XtraGrid.GridControl grid, object dataSource)
        {
            // Assigning DataSource makes the grid rebind to the new source.
            grid.DataSource = dataSource;
        }

        private static void SetEnabled(Control control, bool enabled)
        {
            // Same body as SetControlEnabled below, so the two can be used interchangeably.
            control.Enabled = enabled;
        }

        private static void SetControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        private static string GetComboValue(ComboBoxEdit combo)
        {
            // Returns the displayed Text, not EditValue, so it gives whatever the combo shows.
            return combo.Text;
        }

        /// <summary>Redraws a check-list combo so it shows the items checked in its value.</summary>
        private static void RefreshCheckedItems(CheckedComboBoxEdit combo)
        {
            combo.Refresh();
        }

        private static void InitializeFormStyle(Form form)
        {
            // Takes effect only when set before the form is first shown.
            form.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Shows the notice's product and inspected party in their grids.</summary>
        private void UpdateColumnStates()
        {
            // Each record goes into a new one-element list, so each grid shows exactly one row; a
            // null record still gives a list with one null item.
            SetDataSource(productGrid, new List<CheckProduct> { checkProduct });
            SetDataSource(ObjectGrid, new List<CheckObjectForDoc> { checkObject });
        }
        #endregion

        #region 通知书 CheckProductDoc
        /// <summary>
        /// DOCNAME, DOCDATE, COMPANYNAME, ORGNO, ProductType and CheckObjecType are also bound to
        /// the top editors with OnPropertyChanged, so these getters see values as they are typed.
        /// </summary>
        private static string GetDocId(CheckProductDoc doc) { return doc.ID; }
        private static void SetDocId(CheckProductDoc doc, string value) { doc.ID = value; }
        private static string GetDocName(CheckProductDoc doc) { return doc.DOCNAME; }
        private static string GetDocDate(CheckProductDoc doc) { return doc.DOCDATE; }
        private static string GetCompanyName(CheckProductDoc doc) { return doc.COMPANYNAME; }
        private static string GetOrgNo(CheckProductDoc doc) { return doc.ORGNO; }
        /// <summary>
        /// Check type and object type come back as object; SetProductCheckType and SetObjectType
        /// cast them back to string.
        /// </summary>
        private static object GetDocCheckType(CheckProductDoc doc) { return doc.ProductType; }
        private static object GetDocObjectType(CheckProductDoc doc) { return doc.CheckObjecType; }
        private static int GetDocVersion(CheckProductDoc doc) { return doc.Version; }
        /// <summary>
        /// Version is an int on the notice, and only the notice has one among the three records.
        /// </summary>
        private static void SetDocVersion(CheckProductDoc doc, int value) { doc.Version = value; }
        private static void SetInspector(CheckProductDoc doc, string value) { doc.CheckPerson = value; }
        /// <summary>
        /// Writes DOCDATE, the same property CheckDateEdit is bound to, so it also changes what
        /// that editor shows.
        /// </summary>
        private static void SetStartDate(CheckProductDoc doc, string value) { doc.DOCDATE = value; }
        /// <summary>
        /// Writes CheckDate, a different property from the DOCDATE that SetStartDate writes.
        /// </summary>
        private static void SetEndDate(CheckProductDoc doc, string value) { doc.CheckDate = value; }
        private static void SetDocState(CheckProductDoc doc, string value) { doc.ModifyState = value; }
        private static void SetVerdict(CheckProductDoc doc, string value) { doc.CheckResult = value; }
        private static void SetCheckKind(CheckProductDoc doc, string value) { doc.book_CheckType = value; }
        private static void SetHandleFlag(CheckProductDoc doc, string value) { doc.HLP1 = value; }
        private static void SetObjectionFlag(CheckProductDoc doc, string value) { doc.QZ2 = value; }
        private static void SetConfirmFlag(CheckProductDoc doc, string value) { doc.QZ1 = value; }
        private static void SetDepartment(CheckProductDoc doc, string value) { doc.CheckOrgName = value; }
        /// <summary>
        /// Writes ORGNO, the property GetOrgNo reads and UnitCombo is bound to.
        /// </summary>
        private static void SetUnitCode(CheckProductDoc doc, string value) { doc.ORGNO = value; }
        /// <summary>
        /// Writes CheckObjecType, the property GetDocObjectType reads and ClassCombo is bound to.
        /// </summary>
        private static void SetDocClass(CheckProductDoc doc, string value) { doc.CheckObjecType = value; }
        private static void SetDocCreateDate(CheckProductDoc doc, DateTime value) { doc.CreateDate = value; }
        private static void SetDocCreateUserName(CheckProductDoc doc, string value) { doc.CreatePerson = value; }
        private static void SetDocCreateUserId(CheckProductDoc doc, string value) { doc.CreatePersonId = value; }
        private static void SetDocModifier(CheckProductDoc doc, string value) { doc.ModifyPerson = value; }
        private static void SetDocModifyDate(CheckProductDoc doc, DateTime value) { doc.ModifyDate = value; }
        private static void SetDocImportState(CheckProductDoc doc, string value) { doc.ImportState = value; }
        #endregion

        #region 产品 CheckProduct
        private static string GetProductId(CheckProduct product) { return product.ID; }
        private static void SetProductId(CheckProduct product, string value) { product.ID = value; }
        /// <summary>
        /// DocID links the product to its notice; the NCP form reloads a product by this property.
        /// </summary>
        private static void SetProductDocId(CheckProduct product, string value) { product.DocID = value; }
        /// <summary>
        /// A non-string value throws InvalidCastException; null passes through.
        /// </summary>
        private static void SetProductCheckType(CheckProduct product, object value) { product.ProductType = (string)value; }
        private static void SetProductCreateDate(CheckProduct product, DateTime value) { product.CreatedDate = value; }
        private static void SetProductCreateUserName(CheckProduct product, string value) { product.CreatedByName = value; }
        private static void SetProductCreateUserId(CheckProduct product, string value) { product.CreatedBy = value; }
        private static void SetProductModifyDate(CheckProduct product, DateTime value) { product.ModifiedDate = value; }
        private static void SetProductModifyUserName(CheckProduct product, string value) { product.ModifiedByName = value; }
        private static void SetProductModifyUserId(CheckProduct product, string value) { product.ModifiedBy = value; }
        /// <summary>
        /// NF holds the period string from GetCurrentPeriod.
        /// </summary>
        private static void SetProductPeriod(CheckProduct product, string value) { product.NF = value; }
        private static void SetProductImportState(CheckProduct product, string value) { product.ImportState = value; }
        #endregion

        #region 被检单位 CheckObjectForDoc / CheckObject
        private static string GetObjectId(CheckObjectForDoc obj) { return obj.ID; }
        private static void SetObjectId(CheckObjectForDoc obj, string value) { obj.ID = value; }
        /// <summary>
        /// DocID links the inspected party's record to its notice, as for the product.
        /// </summary>
        private static void SetObjectDocId(CheckObjectForDoc obj, string value) { obj.DocID = value; }
        /// <summary>
        /// Same cast as SetProductCheckType: a non-string value throws, null passes.
        /// </summary>
        private static void SetObjectType(CheckObjectForDoc obj, object value) { obj.CheckObjectType = (string)value; }
        private static void SetObjectCreateDate(CheckObjectForDoc obj, DateTime value) { obj.CreatedDate = value; }
        private static void SetObjectCreateUserName(CheckObjectForDoc obj, string value) { obj.CreatedByName = value; }
        private static void SetObjectCreateUserId(CheckObjectForDoc obj, string value) { obj.CreatedBy = value; }
        private static void SetObjectModifyDate(CheckObjectForDoc obj, DateTime value) { obj.ModifiedDate = value; }
        private static void SetObjectModifyUserName(CheckObjectForDoc obj, string value) { obj.ModifiedByName = value; }
        private static void SetObjectModifyUserId(CheckObjectForDoc obj, string value) { obj.ModifiedBy = value; }
        private static void SetObjectPeriod(CheckObjectForDoc obj, string value) { obj.NF = value; }
        private static void SetObjectImportState(CheckObjectForDoc obj, string value) { obj.ImportState = value; }
        /// <summary>
        /// From here to SetUnionTypeNumber, each setter writes the same property name that the
        /// matching CheckObject getter below reads.
        /// </summary>
        private static void SetObjectName(CheckObjectForDoc obj, string value) { obj.QYMDMC = value; }
        private static void SetObjectAddress(CheckObjectForDoc obj, string value) { obj.DZ = value; }
        private static void SetLegalPerson(CheckObjectForDoc obj, string value) { obj.FRFZR = value; }
        private static void SetPhone(CheckObjectForDoc obj, string value) { obj.DH = value; }
        private static void SetContact(CheckObjectForDoc obj, string value) { obj.LXR = value; }
        private static void SetCreditCode(CheckObjectForDoc obj, string value) { obj.YYZZH = value; }
        private static void SetLicenseNo(CheckObjectForDoc obj, string value) { obj.JYZ = value; }
        private static void SetIndustry(CheckObjectForDoc obj, string value) { obj.ZZ = value; }
        private static void SetArea(CheckObjectForDoc obj, string value) { obj.XZ = value; }
        private static void SetScale(CheckObjectForDoc obj, string value) { obj.MZ = value; }
        private static void SetUnionType(CheckObjectForDoc obj, string value) { obj.XB = value; }
        private static void SetUnionTypeId(CheckObjectForDoc obj, string value) { obj.NL = value; }
        private static void SetUnionTypeNumber(CheckObjectForDoc obj, string value) { obj.SFZ = value; }
        /// <summary>
        /// Stores the picked CheckObject's ID, kept apart from the record's own ID written by
        /// SetObjectId.
        /// </summary>
        private static void SetCheckObjectId(CheckObjectForDoc obj, string value) { obj.CheckObjectId = value; }

        /// <summary>
        /// Getters on the picked inspected party; the values are read, so the CheckObject itself is
        /// not changed.
        /// </summary>
        private static string GetObjectName(CheckObject obj) { return obj.QYMDMC; }
        private static string GetObjectAddress(CheckObject obj) { return obj.DZ; }
        private static string GetLegalPerson(CheckObject obj) { return obj.FRFZR; }
        private static string GetPhone(CheckObject obj) { return obj.DH; }
        private static string GetContact(CheckObject obj) { return obj.LXR; }
        private static string GetCreditCode(CheckObject obj) { return obj.YYZZH; }
        private static string GetLicenseNo(CheckObject obj) { return obj.JYZ; }
        private static string GetIndustry(CheckObject obj) { return obj.ZZ; }
        private static string GetArea(CheckObject obj) { return obj.XZ; }
        private static string GetScale(CheckObject obj) { return obj.MZ; }
        private static string GetUnionType(CheckObject obj) { return obj.XB; }
        private static string GetUnionTypeId(CheckObject obj) { return obj.NL; }
        private static string GetUnionTypeNumber(CheckObject obj) { return obj.SFZ; }
        /// <summary>
        /// This ID is what SetCheckObjectId stores on the notice's record.
        /// </summary>
        private static string GetCheckObjectId(CheckObject obj) { return obj.ID; }
        /// <summary>
        /// Reads DXLB, while SetObjectType writes CheckObjectType, so the type is stored under a
        /// different name on the notice's record.
        /// </summary>
        private static string GetObjectType(CheckObject obj) { return obj.DXLB; }
        #endregion
    }
}
