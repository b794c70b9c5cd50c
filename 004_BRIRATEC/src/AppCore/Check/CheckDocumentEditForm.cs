/*
 * Collects one-line static helpers for the check document edit form. Each takes and returns plain
 * object values, casts them to a concrete model, control or collection type, and performs a single
 * property read, property write or library call. Callers chain them: a getter's object result
 * becomes a setter's argument, as in SetDwId(doc, GetDwId(GetDwInfo())). The casts are explicit,
 * so a wrong type throws InvalidCastException at the helper. A null passed where a string is
 * expected goes through as null, but a null model or control throws NullReferenceException when
 * its member is used.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using AppCore.Public;
using AppCore.Common;
using AppCore.BLL;
using NYZFModel;
using NYZFModel.IBLL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace AppCore.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// Runs Startup2.StartupHelper.Run2 with no arguments and returns nothing, so any outcome
        /// of that call is seen only through its side effects or an exception.
        /// </summary>
        internal static void RunStartup(){Startup2.StartupHelper.Run2();}
        /// <summary>
        /// The argument must be a CheckedComboBoxEdit, because the cast happens before
        /// Tools.CreateZFRYChkBox is called; any other editor fails there without reaching that
        /// method.
        /// </summary>
        internal static void InitCheckBox(object a){AppCore.Public.Tools.CreateZFRYChkBox((DevExpress.XtraEditors.CheckedComboBoxEdit)a);}
        /// <summary>
        /// The unit readers GetDwName and GetDwId take the object from GetDwInfo and cast it to
        /// UnitInfo, so they work only when SysPublicObj.DWInfo holds a UnitInfo.
        /// </summary>
        internal static object GetDwName(object a){return ((NYZFModel.UnitInfo)a).DWMC;}
        internal static object GetUserName(object a){return ((NYZFModel.User)a).UserName;}
        internal static object GetUserCode(object a){return ((NYZFModel.User)a).Code;}
        /// <summary>
        /// Returns the document's Version as an int, unlike most getters here, so callers can do
        /// arithmetic with it before passing it to SetVersion.
        /// </summary>
        internal static int GetVersion(object a){return ((NYZFModel.CheckProductDoc)a).Version;}
        internal static object GetDwId(object a){return ((NYZFModel.UnitInfo)a).DWID;}
        internal static object GetProductId(object a){return ((NYZFModel.CheckProduct)a).ID;}
        internal static object GetProductType(object a){return ((NYZFModel.CheckProductDoc)a).ProductType;}
        internal static object GetDocId(object a){return ((NYZFModel.CheckProductDoc)a).ID;}
        /// <summary>
        /// Used with GetDataBindings: AddBinding(GetDataBindings(control), binding). WinForms
        /// throws ArgumentException if the control already has a binding for the same property, so
        /// a form must not bind a property twice.
        /// </summary>
        internal static void AddBinding(object a, object b){((System.Windows.Forms.ControlBindingsCollection)a).Add((System.Windows.Forms.Binding)b);}
        internal static object GetDataBindings(object a){return ((System.Windows.Forms.Control)a).DataBindings;}
        internal static object GetCheckNum1(object a){return ((NYZFModel.CheckProductDoc)a).CheckNum1;}
        internal static object GetCheckNum2(object a){return ((NYZFModel.CheckProductDoc)a).CheckNum2;}
        /// <summary>
        /// Casts to string before calling PublicObj.ShowMsg, so a non-string argument fails before
        /// anything is shown.
        /// </summary>
        internal static void ShowMessage(object a){AppCore.Common.PublicObj.ShowMsg((string)a);}
        /// <summary>
        /// Wraps string.Replace. An empty old value throws ArgumentException and a null old value
        /// throws ArgumentNullException. A null replacement removes the matches, so "a-b" with "-"
        /// and null gives "ab".
        /// </summary>
        internal static object ReplaceText(object a, object b, object c){return ((string)a).Replace((string)b, (string)c);}
        /// <summary>
        /// Returns true for both null and "" after the cast; a non-string argument throws
        /// InvalidCastException instead of returning false.
        /// </summary>
        internal static bool IsEmptyText(object a){return string.IsNullOrEmpty((string)a);}
        /// <summary>
        /// Hashtable.Add rejects a duplicate key with ArgumentException and a null key with
        /// ArgumentNullException, so callers filling a table must use distinct, non-null keys.
        /// </summary>
        internal static void AddToTable(object a, object b, object c){((System.Collections.Hashtable)a).Add(b, c);}
        /// <summary>
        /// Returns a new random Guid on each call, so two calls never give the same id; a caller
        /// that needs the value as a string key must format it before SetDocId, which casts to
        /// string.
        /// </summary>
        internal static System.Guid NewGuid(){return System.Guid.NewGuid();}
        internal static void SetDocId(object a, object b){((NYZFModel.CheckProductDoc)a).ID = (string)b;}
        internal static void SetCreatedDate(object a, System.DateTime b){((NYZFModel.CheckProductDoc)a).CreatedDate = b;}
        /// <summary>
        /// Replaces the grid's whole DataSource; the grid then shows whatever collection is passed,
        /// or nothing when null is passed.
        /// </summary>
        internal static void SetGridDataSource(object a, object b){((DevExpress.XtraGrid.GridControl)a).DataSource = b;}
        internal static void SetCreatedByName(object a, object b){((NYZFModel.CheckProductDoc)a).CreatedByName = (string)b;}
        internal static void SetCreatedBy(object a, object b){((NYZFModel.CheckProductDoc)a).CreatedBy = (string)b;}
        internal static void SetModifiedBy(object a, object b){((NYZFModel.CheckProductDoc)a).ModifiedBy = (string)b;}
        internal static void SetModifiedDate(object a, System.DateTime b){((NYZFModel.CheckProductDoc)a).ModifiedDate = b;}
        internal static void SetVersion(object a, int b){((NYZFModel.CheckProductDoc)a).Version = b;}
        /// <summary>
        /// SysPublicObj.DWInfo and CurrentUser are returned as object; the unit and user readers
        /// cast them back to UnitInfo and User.
        /// </summary>
        internal static object GetDwInfo(){return AppCore.Public.SysPublicObj.DWInfo;}
        internal static void SetDwId(object a, object b){((NYZFModel.CheckProductDoc)a).DWID = (string)b;}
        internal static void SetCydw(object a, object b){((NYZFModel.CheckProductDoc)a).CYDW = (string)b;}
        /// <summary>
        /// The user read here is what GetUserName and GetUserCode expect; they cast it to User, so
        /// they fail if CurrentUser holds another type.
        /// </summary>
        internal static object GetCurrentUser(){return AppCore.Public.SysPublicObj.CurrentUser;}
        internal static void SetCyr(object a, object b){((NYZFModel.CheckProductDoc)a).CYR = (string)b;}
        internal static void SetLxr(object a, object b){((NYZFModel.CheckProductDoc)a).LXR = (string)b;}
        /// <summary>
        /// Forwards the int key unchanged to Resources2.ResourceLookup.Lookup3 and returns its
        /// result as object; callers cast it to the type they need.
        /// </summary>
        internal static object LookUpItem(int a){return Resources2.ResourceLookup.Lookup3(a);}
        internal static void SetProductType(object a, object b){((NYZFModel.CheckProductDoc)a).ProductType = (string)b;}
        /// <summary>
        /// Writes the CheckObjecType property, spelled as declared on CheckProductDoc;
        /// GetObjectType reads the same property back.
        /// </summary>
        internal static void SetCheckObjectType(object a, object b){((NYZFModel.CheckProductDoc)a).CheckObjecType = (string)b;}
        /// <summary>
        /// Returns local time, not UTC; the DateTime setters here store whatever value they are
        /// given, so created and modified dates follow the machine's clock and zone.
        /// </summary>
        internal static System.DateTime GetNow(){return System.DateTime.Now;}
        internal static void SetCheckDate(object a, object b){((NYZFModel.CheckProductDoc)a).CheckDate = (string)b;}
        internal static void SetCheckDate1(object a, object b){((NYZFModel.CheckProductDoc)a).CheckDate1 = (string)b;}
        internal static void SetCyfs(object a, object b){((NYZFModel.CheckProductDoc)a).CYFS = (string)b;}
        internal static void SetCyfs1(object a, object b){((NYZFModel.CheckProductDoc)a).CYFS1 = (string)b;}
        internal static void SetFyzt(object a, object b){((NYZFModel.CheckProductDoc)a).FYZT = (string)b;}
        internal static void SetCcqk(object a, object b){((NYZFModel.CheckProductDoc)a).CCQK = (string)b;}
        internal static void SetGmpz(object a, object b){((NYZFModel.CheckProductDoc)a).GMPZ = (string)b;}
        internal static void SetGmfs(object a, object b){((NYZFModel.CheckProductDoc)a).GMFS = (string)b;}
        internal static void SetQz1(object a, object b){((NYZFModel.CheckProductDoc)a).QZ1 = (string)b;}
        internal static void SetQz2(object a, object b){((NYZFModel.CheckProductDoc)a).QZ2 = (string)b;}
        /// <summary>
        /// AlwaysTrue and AlwaysFalse return fixed values, so their results never depend on any
        /// argument or state.
        /// </summary>
        internal static bool AlwaysTrue(){return true;}
        internal static bool AlwaysFalse(){return false;}
        internal static void SetProductId(object a, object b){((NYZFModel.CheckProduct)a).ID = (string)b;}
        internal static void SetProductDocId(object a, object b){((NYZFModel.CheckProduct)a).DocID = (string)b;}
        /// <summary>
        /// Sets ProductType on a CheckProduct, while SetProductType sets the same-named property on
        /// a CheckProductDoc; the two cast to different types and are not interchangeable.
        /// </summary>
        internal static void SetProductKind(object a, object b){((NYZFModel.CheckProduct)a).ProductType = (string)b;}
        internal static void SetProductCreatedDate(object a, System.DateTime b){((NYZFModel.CheckProduct)a).CreatedDate = b;}
        internal static void SetProductCreatedByName(object a, object b){((NYZFModel.CheckProduct)a).CreatedByName = (string)b;}
        internal static void SetProductCreatedBy(object a, object b){((NYZFModel.CheckProduct)a).CreatedBy = (string)b;}
        internal static void SetProductModifiedDate(object a, System.DateTime b){((NYZFModel.CheckProduct)a).ModifiedDate = b;}
        internal static void SetProductModifiedByName(object a, object b){((NYZFModel.CheckProduct)a).ModifiedByName = (string)b;}
        internal static void SetProductModifiedBy(object a, object b){((NYZFModel.CheckProduct)a).ModifiedBy = (string)b;}
        /// <summary>
        /// Returns the int from Tools.GetTimestamp; it has the same type as the int parameters of
        /// SetProductVersion and SetObjectVersion, so it can be passed to them directly.
        /// </summary>
        internal static int GetTimestamp(){return AppCore.Public.Tools.GetTimestamp();}
        internal static void SetProductVersion(object a, int b){((NYZFModel.CheckProduct)a).Version = b;}
        internal static void SetProductDwId(object a, object b){((NYZFModel.CheckProduct)a).DWID = (string)b;}
        /// <summary>
        /// HH is set from an int, not a string, so a numeric position or count can be assigned
        /// without conversion.
        /// </summary>
        internal static void SetProductHh(object a, int b){((NYZFModel.CheckProduct)a).HH = b;}
        internal static object GetObjectId(object a){return ((NYZFModel.CheckObjectForDoc)a).ID;}
        internal static void SetObjectId(object a, object b){((NYZFModel.CheckObjectForDoc)a).ID = (string)b;}
        internal static void SetObjectDocId(object a, object b){((NYZFModel.CheckObjectForDoc)a).DocID = (string)b;}
        /// <summary>
        /// Reads the check-object type from the document, not from a CheckObjectForDoc, so a caller
        /// can copy it with SetObjectType(target, GetObjectType(doc)).
        /// </summary>
        internal static object GetObjectType(object a){return ((NYZFModel.CheckProductDoc)a).CheckObjecType;}
        internal static void SetObjectType(object a, object b){((NYZFModel.CheckObjectForDoc)a).CheckObjectType = (string)b;}
        internal static void SetObjectCreatedDate(object a, System.DateTime b){((NYZFModel.CheckObjectForDoc)a).CreatedDate = b;}
        internal static void SetObjectCreatedByName(object a, object b){((NYZFModel.CheckObjectForDoc)a).CreatedByName = (string)b;}
        internal static void SetObjectCreatedBy(object a, object b){((NYZFModel.CheckObjectForDoc)a).CreatedBy = (string)b;}
        internal static void SetObjectModifiedDate(object a, System.DateTime b){((NYZFModel.CheckObjectForDoc)a).ModifiedDate = b;}
        internal static void SetObjectModifiedByName(object a, object b){((NYZFModel.CheckObjectForDoc)a).ModifiedByName = (string)b;}
        internal static void SetObjectModifiedBy(object a, object b){((NYZFModel.CheckObjectForDoc)a).ModifiedBy = (string)b;}
        internal static void SetObjectVersion(object a, int b){((NYZFModel.CheckObjectForDoc)a).Version = b;}
        internal static void SetObjectDwId(object a, object b){((NYZFModel.CheckObjectForDoc)a).DWID = (string)b;}
        /// <summary>
        /// The argument must be an Exception; it is cast before PublicObj.ShowError receives it.
        /// </summary>
        internal static void ShowError(object a){AppCore.Common.PublicObj.ShowError((System.Exception)a);}
        /// <summary>
        /// Returns the button the user clicked, so a caller can go on only when the result matches
        /// the choice it expects, for example DialogResult.Yes with MessageBoxButtons.YesNo.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object a, object b, System.Windows.Forms.MessageBoxButtons c, System.Windows.Forms.MessageBoxIcon e){return DevExpress.XtraEditors.XtraMessageBox.Show((string)a, (string)b, c, e);}
        internal static void SetModifiedByName(object a, object b){((NYZFModel.CheckProductDoc)a).ModifiedByName = (string)b;}
        internal static void ShowControl(object a){((System.Windows.Forms.Control)a).Show();}
        /// <summary>
        /// ShowDialog blocks until the form closes and returns its DialogResult, while ShowControl
        /// above returns at once, so only this path lets a caller read a selection afterwards.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object a){return ((System.Windows.Forms.Form)a).ShowDialog();}
        /// <summary>
        /// Reads CurrentCheckObject from a CheckObjectForm, usually after ShowFormDialog has
        /// returned. The Get/Set pairs below read a CheckObject and write the same-named property
        /// on a CheckObjectForDoc, so each field is copied with one pair, e.g. SetObjectDh(target,
        /// GetObjectDh(source)).
        /// </summary>
        internal static object GetFormDsr(object a){return ((AppCore.CheckObjectManage.CheckObjectForm)a).CurrentCheckObject;}
        internal static object GetObjectCz(object a){return ((NYZFModel.CheckObject)a).CZ;}
        internal static void SetObjectCz(object a, object b){((NYZFModel.CheckObjectForDoc)a).CZ = (string)b;}
        internal static object GetObjectDh(object a){return ((NYZFModel.CheckObject)a).DH;}
        internal static void SetObjectDh(object a, object b){((NYZFModel.CheckObjectForDoc)a).DH = (string)b;}
        internal static object GetObjectDz(object a){return ((NYZFModel.CheckObject)a).DZ;}
        internal static void SetObjectDz(object a, object b){((NYZFModel.CheckObjectForDoc)a).DZ = (string)b;}
        internal static object GetObjectFrfzr(object a){return ((NYZFModel.CheckObject)a).FRFZR;}
        internal static void SetObjectFrfzr(object a, object b){((NYZFModel.CheckObjectForDoc)a).FRFZR = (string)b;}
        internal static object GetObjectLxr(object a){return ((NYZFModel.CheckObject)a).LXR;}
        internal static void SetObjectLxr(object a, object b){((NYZFModel.CheckObjectForDoc)a).LXR = (string)b;}
        internal static object GetObjectQymdmc(object a){return ((NYZFModel.CheckObject)a).QYMDMC;}
        internal static void SetObjectQymdmc(object a, object b){((NYZFModel.CheckObjectForDoc)a).QYMDMC = (string)b;}
        internal static object GetObjectSfz(object a){return ((NYZFModel.CheckObject)a).SFZ;}
        internal static void SetObjectSfz(object a, object b){((NYZFModel.CheckObjectForDoc)a).SFZ = (string)b;}
        internal static object GetObjectXb(object a){return ((NYZFModel.CheckObject)a).XB;}
        internal static void SetObjectXb(object a, object b){((NYZFModel.CheckObjectForDoc)a).XB = (string)b;}
        internal static object GetObjectYb(object a){return ((NYZFModel.CheckObject)a).YB;}
        internal static void SetObjectYb(object a, object b){((NYZFModel.CheckObjectForDoc)a).YB = (string)b;}
        internal static object GetObjectNl(object a){return ((NYZFModel.CheckObject)a).NL;}
        internal static void SetObjectNl(object a, object b){((NYZFModel.CheckObjectForDoc)a).NL = (string)b;}
        internal static object GetObjectJyz(object a){return ((NYZFModel.CheckObject)a).JYZ;}
        internal static void SetObjectJyz(object a, object b){((NYZFModel.CheckObjectForDoc)a).JYZ = (string)b;}
        internal static object GetObjectYyzzh(object a){return ((NYZFModel.CheckObject)a).YYZZH;}
        internal static void SetObjectYyzzh(object a, object b){((NYZFModel.CheckObjectForDoc)a).YYZZH = (string)b;}
        internal static object GetObjectZz(object a){return ((NYZFModel.CheckObject)a).ZZ;}
        internal static void SetObjectZz(object a, object b){((NYZFModel.CheckObjectForDoc)a).ZZ = (string)b;}
        internal static object GetObjectMz(object a){return ((NYZFModel.CheckObject)a).MZ;}
        internal static void SetObjectMz(object a, object b){((NYZFModel.CheckObjectForDoc)a).MZ = (string)b;}
        /// <summary>
        /// Like the other readers it casts to CheckObject, so passing the CheckObjectForDoc target
        /// instead of the source object fails the cast.
        /// </summary>
        internal static object GetObjectDxlb(object a){return ((NYZFModel.CheckObject)a).DXLB;}
    }
}
