/*
 * Static helpers that let the rest of this form work with untyped values. Each takes plain object
 * arguments, casts them to a concrete WinForms or model type (TreeView, TreeNode, Form,
 * ServiceRecord, Template, Record, TemplateRecord, DocumentDraft, User, UnitInfo), and performs
 * one property read, write or call. They keep no state of their own; beyond their arguments they
 * read only SysPublicObj, DateTime.Now and the file system. Passing an argument of the wrong type
 * raises InvalidCastException. The (string) casts let null through unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NYZFModel;
using BRIRATEC.Common;
using DevExpress.XtraEditors;
using System.ServiceModel;
using System.Data.SqlClient;
using BRIRATEC.Public;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the tree's live root collection, so later adds through AddTreeNode show up in
        /// the view at once; a null argument throws NullReferenceException.
        /// </summary>
        internal static object GetTreeNodes(object treeView)
        {
            return ((TreeView)treeView).Nodes;
        }

        /// <summary>
        /// Start of a manual enumeration loop: call AdvanceEnumerator and check that it returns
        /// true before each GetCurrentItem, then pass the enumerator to ReleaseEnumerator when
        /// done.
        /// </summary>
        internal static object GetNodeEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        /// <summary>
        /// Reading Current before the first successful MoveNext, or after MoveNext has returned
        /// false, is invalid for a TreeNodeCollection enumerator.
        /// </summary>
        internal static object GetCurrentItem(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Returns false once every node has been visited; for a collection of two nodes, the calls
        /// return true, true, false.
        /// </summary>
        internal static bool AdvanceEnumerator(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// The argument must implement IDisposable; anything else fails the cast with
        /// InvalidCastException before Dispose runs.
        /// </summary>
        internal static void ReleaseEnumerator(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// True for both null and "", so a caller can treat a missing text and a blank text alike;
        /// a non-string argument fails the cast.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Works for any ICollection&lt;ServiceRecord&gt;, such as a List&lt;ServiceRecord&gt;; a
        /// list of three records returns 3, and an empty list returns 0.
        /// </summary>
        internal static int GetRecordCount(object records)
        {
            return ((ICollection<ServiceRecord>)records).Count;
        }

        internal static object GetChildNodes(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        internal static object GetRecordId(object record)
        {
            return ((ServiceRecord)record).ID;
        }

        internal static void SetNodeName(object node, object name)
        {
            ((TreeNode)node).Name = (string)name;
        }

        internal static object GetRecordSubject(object record)
        {
            return ((ServiceRecord)record).WSBT;
        }

        internal static void SetNodeText(object node, object text)
        {
            ((TreeNode)node).Text = (string)text;
        }

        internal static void SetNodeContextMenu(object node, object menu)
        {
            ((TreeNode)node).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static void SetNodeImageIndex(object node, int index)
        {
            ((TreeNode)node).ImageIndex = index;
        }

        internal static void SetNodeSelectedImageIndex(object node, int index)
        {
            ((TreeNode)node).SelectedImageIndex = index;
        }

        /// <summary>
        /// Returns the zero-based position of the added node; adding to a collection that already
        /// holds two nodes returns 2.
        /// </summary>
        internal static int AddTreeNode(object nodes, object node)
        {
            return ((TreeNodeCollection)nodes).Add((TreeNode)node);
        }

        /// <summary>
        /// Returns a Form[] that is empty, not null, when the form has no MDI children.
        /// </summary>
        internal static object GetMdiChildren(object form)
        {
            return ((Form)form).MdiChildren;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Both sides are cast to string first, so == compares text ordinally and case-sensitively
        /// instead of comparing references. For example, "A" and "a" give false, and two nulls give
        /// true.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        internal static object GetTemplateName(object template)
        {
            return ((Template)template).WSMC;
        }

        internal static void SetRecordName(object record, object name)
        {
            ((ServiceRecord)record).WSMC = (string)name;
        }

        internal static object GetTemplateCategory(object template)
        {
            return ((Template)template).WSFL;
        }

        internal static void SetRecordCategory(object record, object category)
        {
            ((ServiceRecord)record).WSFL = (string)category;
        }

        internal static void AddHashEntry(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Uses the object overload of string.Concat, which treats null as empty and calls ToString
        /// on the others; "ab" and 5 give "ab5".
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static void SetRecordSubject(object record, object subject)
        {
            ((ServiceRecord)record).WSBT = (string)subject;
        }

        /// <summary>
        /// Every call produces a fresh random value, so each record gets a distinct identifier.
        /// </summary>
        internal static Guid CreateNewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Throws if text or oldValue is null, or if oldValue is empty. A null newValue removes
        /// every match, so "a-b-c" with "-" and null gives "abc".
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetRecordId(object record, object id)
        {
            ((ServiceRecord)record).ID = (string)id;
        }

        internal static object GetTemplateText(object template)
        {
            return ((Template)template).MBText;
        }

        internal static void SetRecordContent(object record, object content)
        {
            ((ServiceRecord)record).WSNR = (string)content;
        }

        internal static void SetRecordDocId(object record, object docId)
        {
            ((ServiceRecord)record).ydjbxxid = (string)docId;
        }

        /// <summary>
        /// Reads the shared session user held by SysPublicObj.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetRecordModifiedByName(object record, object name)
        {
            ((ServiceRecord)record).ModifiedByName = (string)name;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetRecordModifiedBy(object record, object code)
        {
            ((ServiceRecord)record).ModifiedBy = (string)code;
        }

        /// <summary>
        /// Returns local time, not UTC, and this local value is what the audit-date setters
        /// receive.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The created and modified setters for ServiceRecord, Record and TemplateRecord each only
        /// assign one field; nothing here keeps the fields of one record consistent with one
        /// another.
        /// </summary>
        internal static void SetRecordModifiedDate(object record, DateTime date)
        {
            ((ServiceRecord)record).ModifiedDate = date;
        }

        internal static void SetRecordCreatedBy(object record, object code)
        {
            ((ServiceRecord)record).CreatedBy = (string)code;
        }

        internal static void SetRecordCreatedByName(object record, object name)
        {
            ((ServiceRecord)record).CreatedByName = (string)name;
        }

        internal static void SetRecordCreatedDate(object record, DateTime date)
        {
            ((ServiceRecord)record).CreatedDate = date;
        }

        internal static void SetRecordVersion(object record, int version)
        {
            ((ServiceRecord)record).Version = version;
        }

        internal static object GetNodeName(object node)
        {
            return ((TreeNode)node).Name;
        }

        internal static object GetRecordCategory(object record)
        {
            return ((ServiceRecord)record).WSFL;
        }

        internal static object GetRecordName(object record)
        {
            return ((ServiceRecord)record).WSMC;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// WinForms requires the parent to have IsMdiContainer set, or the assignment throws
        /// ArgumentException.
        /// </summary>
        internal static void SetMdiParent(object form, object parent)
        {
            ((Form)form).MdiParent = (Form)parent;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Depth counted from the tree root: root nodes are level 0 and their children are level 1.
        /// </summary>
        internal static int GetNodeLevel(object node)
        {
            return ((TreeNode)node).Level;
        }

        /// <summary>
        /// The argument must be the TreeNodeMouseClickEventArgs of a node click event, which
        /// carries the clicked node even when it is not yet selected.
        /// </summary>
        internal static object GetClickedNode(object args)
        {
            return ((TreeNodeMouseClickEventArgs)args).Node;
        }

        internal static void SetSelectedNode(object treeView, object node)
        {
            ((TreeView)treeView).SelectedNode = (TreeNode)node;
        }

        /// <summary>
        /// Pairs with AreTypesEqual to compare a runtime type against one known from a typeof
        /// handle.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static bool AreTypesEqual(Type left, Type right)
        {
            // True only when both Type objects describe the same runtime type; a derived type
            // compared with its base type gives false.
            return left == right;
        }

        /// <summary>
        /// Null when nothing in the tree is selected, so callers must check before using the
        /// result.
        /// </summary>
        internal static object GetSelectedNode(object treeView)
        {
            return ((TreeView)treeView).SelectedNode;
        }

        /// <summary>
        /// Forwards the text to PublicObj.ShowMsg; a non-string argument fails the cast.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        internal static object GetParentNode(object node)
        {
            // Null for a root node, which matches a level of 0 from GetNodeLevel.
            return ((TreeNode)node).Parent;
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes; the DialogResult it returns tells the
        /// caller whether to go on.
        /// </summary>
        internal static DialogResult ShowDialogForm(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetArchiveYear(object draft)
        {
            return ((DocumentDraft)draft).AY;
        }

        internal static void SetArchiveYear(object record, object value)
        {
            ((Record)record).AY = (string)value;
        }

        internal static object GetArchiveCategoryCode(object draft)
        {
            return ((DocumentDraft)draft).ZFLB;
        }

        internal static void SetArchiveCategoryCode(object record, object value)
        {
            ((Record)record).ZFLB = (string)value;
        }

        internal static void SetArchiveRemark(object record, object value)
        {
            ((Record)record).BZ = (string)value;
        }

        internal static void SetArchiveClass(object record, object value)
        {
            ((Record)record).FL = (string)value;
        }

        internal static void SetArchiveCreatedBy(object record, object code)
        {
            ((Record)record).CreatedBy = (string)code;
        }

        internal static void SetArchiveCreatedByName(object record, object name)
        {
            ((Record)record).CreatedByName = (string)name;
        }

        internal static void SetArchiveCreatedDate(object record, DateTime date)
        {
            ((Record)record).CreatedDate = date;
        }

        internal static void SetArchiveModifiedBy(object record, object code)
        {
            ((Record)record).ModifiedBy = (string)code;
        }

        internal static void SetArchiveModifiedByName(object record, object name)
        {
            ((Record)record).ModifiedByName = (string)name;
        }

        internal static void SetArchiveModifiedDate(object record, DateTime date)
        {
            ((Record)record).ModifiedDate = date;
        }

        internal static void SetArchiveVersion(object record, int version)
        {
            ((Record)record).Version = version;
        }

        internal static object GetUnitInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static object GetUnitId(object unit)
        {
            return ((UnitInfo)unit).DWID;
        }

        /// <summary>
        /// Takes the unit identifier from GetUnitId applied to GetUnitInfo, which reads
        /// SysPublicObj.DWInfo.
        /// </summary>
        internal static void SetArchiveUnitId(object record, object unitId)
        {
            ((Record)record).DWID = (string)unitId;
        }

        internal static object GetRegionId(object draft)
        {
            return ((DocumentDraft)draft).ID;
        }

        internal static object GetArchiveId(object record)
        {
            return ((Record)record).ID;
        }

        /// <summary>
        /// Points the item at an owning Record through the identifier that GetArchiveId reads.
        /// </summary>
        internal static void SetArchiveItemId(object item, object recordId)
        {
            ((TemplateRecord)item).DXAJID = (string)recordId;
        }

        internal static void SetItemCategory(object item, object category)
        {
            ((TemplateRecord)item).WSFL = (string)category;
        }

        internal static void SetItemTitle(object item, object title)
        {
            ((TemplateRecord)item).WSMC = (string)title;
        }

        internal static void SetItemSubject(object item, object subject)
        {
            ((TemplateRecord)item).WSSLMC = (string)subject;
        }

        internal static object GetRecordContent(object record)
        {
            return ((ServiceRecord)record).WSNR;
        }

        internal static void SetItemContent(object item, object content)
        {
            ((TemplateRecord)item).WSNR = (string)content;
        }

        internal static void SetItemCreatedBy(object item, object code)
        {
            ((TemplateRecord)item).CreatedBy = (string)code;
        }

        internal static void SetItemCreatedByName(object item, object name)
        {
            ((TemplateRecord)item).CreatedByName = (string)name;
        }

        internal static void SetItemCreatedDate(object item, DateTime date)
        {
            ((TemplateRecord)item).CreatedDate = date;
        }

        internal static void SetItemModifiedBy(object item, object code)
        {
            ((TemplateRecord)item).ModifiedBy = (string)code;
        }

        internal static void SetItemModifiedByName(object item, object name)
        {
            ((TemplateRecord)item).ModifiedByName = (string)name;
        }

        internal static void SetItemModifiedDate(object item, DateTime date)
        {
            ((TemplateRecord)item).ModifiedDate = date;
        }

        internal static void SetItemVersion(object item, int version)
        {
            ((TemplateRecord)item).Version = version;
        }

        internal static void SetItemUnitId(object item, object unitId)
        {
            ((TemplateRecord)item).DWID = (string)unitId;
        }

        /// <summary>
        /// Casts to Exception and hands the exception to PublicObj.ShowError for display.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        internal static object GetItemCategory(object item)
        {
            return ((TemplateRecord)item).WSFL;
        }

        internal static object GetItemTitle(object item)
        {
            return ((TemplateRecord)item).WSMC;
        }

        internal static object GetItemSubject(object item)
        {
            return ((TemplateRecord)item).WSSLMC;
        }

        internal static object GetItemContent(object item)
        {
            return ((TemplateRecord)item).WSNR;
        }

        /// <summary>
        /// Accepts any CommonDialog, so a FolderBrowserDialog can be shown here and its path read
        /// afterwards through GetSelectedPath.
        /// </summary>
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Meaningful only after ShowCommonDialog has returned OK; if the dialog was cancelled, the
        /// value is whatever was set before.
        /// </summary>
        internal static object GetSelectedPath(object dialog)
        {
            return ((FolderBrowserDialog)dialog).SelectedPath;
        }

        internal static object GetRegionCode(object draft)
        {
            return ((DocumentDraft)draft).XZQHJC;
        }

        internal static object GetCountyCode(object draft)
        {
            return ((DocumentDraft)draft).CFJGJC;
        }

        /// <summary>
        /// The three strings are joined without a separator, with null treated as empty: "A", null,
        /// "C" gives "AC".
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetNoteField(object draft)
        {
            return ((DocumentDraft)draft).NF;
        }

        /// <summary>
        /// Returns a plain int, unlike the other draft getters, which return object.
        /// </summary>
        internal static int GetSequenceNumber(object draft)
        {
            return ((DocumentDraft)draft).XH;
        }

        /// <summary>
        /// The args value must be an object[]. For example, "{0}-{1}" with {"x", 7} gives "x-7". A
        /// placeholder index beyond the array length throws FormatException.
        /// </summary>
        internal static object FormatText(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// Returns false instead of throwing for a null, empty or invalid path, and also when the
        /// path names a file.
        /// </summary>
        internal static bool DirectoryExists(object path)
        {
            return System.IO.Directory.Exists((string)path);
        }

        /// <summary>
        /// Creates every missing parent folder and succeeds when the folder already exists; the
        /// DirectoryInfo it returns comes back as object.
        /// </summary>
        internal static object CreateDirectory(object path)
        {
            return System.IO.Directory.CreateDirectory((string)path);
        }

        /// <summary>
        /// Returns a byte[] as object. Throws FormatException on text that is not valid base64 and
        /// ArgumentNullException on null.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return Convert.FromBase64String((string)text);
        }

        /// <summary>
        /// Casts the writer control, stream and format string, then passes the bool result of the
        /// control's LoadDocument straight back to the caller.
        /// </summary>
        internal static bool LoadDocument5(object writer, object stream, object format)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((System.IO.Stream)stream, (string)format);
        }
    }
}
