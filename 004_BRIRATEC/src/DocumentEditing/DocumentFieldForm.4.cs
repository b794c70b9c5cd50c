/*
 * Static accessors that the form's other parts call in place of touching the DCSoft writer
 * control, the NYZFModel records and templates, and the shared session objects directly. Most are
 * one property read or write. The rest wrap a framework call such as base64 conversion, string
 * formatting or Math.Abs. None keeps state or checks its arguments, so a null instance argument
 * fails with NullReferenceException at the member access. The two base64 helpers are inverses, so
 * bytes passed through EncodeContent come back unchanged from DecodeContent.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using NYZFModel;

namespace DocumentEditing
{
    /// <summary>
    /// The calls the other pieces make, each forwarding to the member it stands for; they do what
    /// App.Navigation.ItemTreeForm's helpers do for a ServiceRecord.
    /// </summary>
    internal partial class DocumentFieldForm
    {
        /// <summary>
        /// Passes the code straight to the writer's SetRegisterCode, so what happens with a null or
        /// empty code is decided there.
        /// </summary>
        internal static void SetEditorSource(WriterControl writer, string registerCode) { writer.SetRegisterCode(registerCode); }
        /// <summary>
        /// True for both null and the empty string, so callers need not test for null first; a
        /// string of spaces counts as not blank.
        /// </summary>
        internal static bool IsBlank(string value) { return string.IsNullOrEmpty(value); }
        internal static string GetCheckObjectKey(CheckObject checkObject) { return checkObject.ID; }
        /// <summary>
        /// The key from GetCheckObjectKey goes into DSRID, and SetCheckObjectName puts the name
        /// into DSR, so a record takes a check object's identity in two separate writes.
        /// </summary>
        internal static void SetCheckObjectKey(InstitutionRecord record, string key) { record.DSRID = key; }
        internal static string GetCheckObjectName(CheckObject checkObject) { return checkObject.QYMDMC; }
        internal static void SetCheckObjectName(InstitutionRecord record, string name) { record.DSR = name; }
        internal static string GetRecordTitle(InstitutionRecord record) { return record.WSMC; }
        internal static void SetFormText(Control control, string text) { control.Text = text; }
        /// <summary>
        /// The record's Version field serves as the save count here; SetSaveCount writes the same
        /// field back.
        /// </summary>
        internal static int GetSaveCount(InstitutionRecord record) { return record.Version; }
        internal static void AttachEditorHandler(WriterControl writer, DCSoft.Writer.WriterEventHandler handler) { writer.a(handler); }
        internal static void SetEditorOption(WriterControl writer, DCSoft.Writer.Commands.WriterCommandControler controler) { writer.CommandControler = controler; }
        internal static DCSoft.Writer.Commands.WriterCommandControler GetEditorState(WriterControl writer) { return writer.CommandControler; }
        /// <summary>
        /// Calls Start on the controller, whether it was read with GetEditorState or assigned with
        /// SetEditorOption.
        /// </summary>
        internal static void ResetEditorState(DCSoft.Writer.Commands.WriterCommandControler controler) { controler.Start(); }
        internal static string GetRecordContent(InstitutionRecord record) { return record.WSNR; }
        /// <summary>
        /// An empty string gives an empty array, and text that is not valid base64 throws
        /// FormatException; every four characters decode to at most three bytes.
        /// </summary>
        internal static byte[] DecodeContent(string text) { return Convert.FromBase64String(text); }
        /// <summary>
        /// Returns the writer's own result flag unchanged; format is passed through to the writer.
        /// </summary>
        internal static bool LoadDocument(WriterControl writer, Stream stream, string format) { return writer.LoadDocument(stream, format); }
        internal static void SetTemplateTitle(Template template, string title) { template.WSMC = title; }
        internal static void SetTemplateName(Template template, string name) { template.MBMC = name; }
        internal static string GetRecordCategory(InstitutionRecord record) { return record.WSFL; }
        internal static void SetTemplateCategory(Template template, string category) { template.WSFL = category; }
        /// <summary>
        /// Local time from DateTime.Now, not UTC; the same kind of value goes into both the
        /// template and the record time stamps.
        /// </summary>
        internal static DateTime GetNow() { return DateTime.Now; }
        internal static void SetTemplateModifyTime(Template template, DateTime date) { template.ModifiedDate = date; }
        /// <summary>
        /// Reads SysPublicObj.CurrentUser on every call, so a change to the session user shows up
        /// at once.
        /// </summary>
        internal static User GetCurrentUser() { return BRIRATEC.Public.SysPublicObj.CurrentUser; }
        internal static string GetUserName(User user) { return user.UserName; }
        internal static void SetTemplateModifier(Template template, string modifiedBy) { template.ModifiedBy = modifiedBy; }
        internal static void SetTemplateCreator(Template template, string createdBy) { template.CreatedBy = createdBy; }
        internal static void SetTemplateDescription(Template template, string description) { template.BZ = description; }
        internal static void SetTemplateCreateTime(Template template, DateTime date) { template.CreatedDate = date; }
        internal static UnitInfo GetCurrentUnit() { return BRIRATEC.Public.SysPublicObj.DWInfo; }
        internal static string GetUnitCode(UnitInfo unit) { return unit.ID; }
        internal static void SetTemplateUnit(Template template, string unitId) { template.DWID = unitId; }
        /// <summary>
        /// The template's Version takes the same int type as the record's save count.
        /// </summary>
        internal static void SetTemplateState(Template template, int version) { template.Version = version; }
        /// <summary>
        /// Encoding.UTF8, whose GetBytes writes no byte order mark.
        /// </summary>
        internal static Encoding GetEncoding() { return Encoding.UTF8; }
        /// <summary>
        /// Runs the named writer command and returns its result as object; showUI and parameter
        /// reach ExecuteCommand unchanged.
        /// </summary>
        internal static object SaveDocument(WriterControl writer, string commandName, bool showUI, object parameter) { return writer.ExecuteCommand(commandName, showUI, parameter); }
        /// <summary>
        /// Copies the whole buffer whatever the stream's Position is, so a stream that was written
        /// and not rewound still yields all its bytes.
        /// </summary>
        internal static byte[] ToArray(MemoryStream stream) { return stream.ToArray(); }
        /// <summary>
        /// Every three bytes become four characters, so three bytes give a four-character string;
        /// an empty array gives an empty string, and a null one throws ArgumentNullException.
        /// </summary>
        internal static string EncodeContent(byte[] data) { return Convert.ToBase64String(data); }
        internal static void SetTemplateContent(Template template, string content) { template.MBText = content; }
        internal static void ShowMessage(string message) { BRIRATEC.Common.PublicObj.ShowMsg(message); }
        internal static void CloseForm(Form form) { form.Close(); }
        internal static void SetRecordContent(InstitutionRecord record, string content) { record.WSNR = content; }
        /// <summary>
        /// Returns Code, whereas GetUserName returns UserName; the record has separate setters for
        /// an id (CreatedBy, ModifiedBy) and for a name (CreatedByName, ModifiedByName).
        /// </summary>
        internal static string GetUserId(User user) { return user.Code; }
        internal static void SetRecordCreatorId(InstitutionRecord record, string createdBy) { record.CreatedBy = createdBy; }
        internal static void SetRecordCreator(InstitutionRecord record, string createdByName) { record.CreatedByName = createdByName; }
        internal static void SetRecordCreateTime(InstitutionRecord record, DateTime date) { record.CreatedDate = date; }
        internal static void SetRecordModifierId(InstitutionRecord record, string modifiedBy) { record.ModifiedBy = modifiedBy; }
        internal static void SetRecordModifier(InstitutionRecord record, string modifiedByName) { record.ModifiedByName = modifiedByName; }
        internal static void SetRecordModifyTime(InstitutionRecord record, DateTime date) { record.ModifiedDate = date; }
        internal static void SetSaveCount(InstitutionRecord record, int version) { record.Version = version; }
        /// <summary>
        /// Reads DWID, while GetUnitCode reads ID; SetTemplateUnit and SetRecordUnit each write
        /// into a DWID field.
        /// </summary>
        internal static string GetUnitName(UnitInfo unit) { return unit.DWID; }
        internal static void SetRecordUnit(InstitutionRecord record, string unitId) { record.DWID = unitId; }
        internal static XTextSelection GetSelection(WriterControl writer) { return writer.Selection; }
        internal static int GetSelectedContent(XTextSelection selection) { return selection.Length; }
        /// <summary>
        /// Math.Abs turns a negative length into its size, so -5 gives 5 and 0 stays 0;
        /// int.MinValue would throw OverflowException.
        /// </summary>
        internal static int GetCount(int length) { return Math.Abs(length); }
        internal static object GetSelectedElements(XTextSelection selection) { return selection.ContentElements; }
        internal static void SetContextMenu(WriterControl writer, ContextMenuStrip menu) { writer.a(menu); }
        internal static XTextElementList GetSelectedCells(XTextSelection selection) { return selection.Cells; }
        internal static int GetCellCount(XTextElementList cells) { return cells.Count; }
        internal static XTextDocument GetDocument(WriterControl writer) { return writer.Document; }
        internal static object GetContent(XTextDocument document) { return document.Content; }
        internal static object FindParentCell(XTextElement element) { return element.OwnerCell; }
        /// <summary>
        /// GetCurrentElement, GetLine and GetLineOwner are meant to be chained in that order:
        /// document, then current content element, then its current line, then the page that owns
        /// that line.
        /// </summary>
        internal static XTextDocumentContentElement GetCurrentElement(XTextDocument document) { return document.CurrentContentElement; }
        internal static XTextLine GetLine(XTextDocumentContentElement contentElement) { return contentElement.CurrentLine; }
        internal static object GetLineOwner(XTextLine line) { return line.OwnerPage; }
        /// <summary>
        /// Looks up a resource string by number through Resources2.ResourceLookup.Lookup3; no
        /// meaning is given to the numbers here.
        /// </summary>
        internal static string GetString(int id) { return Resources2.ResourceLookup.Lookup3(id); }
        /// <summary>
        /// Returns the writer's CurrentLineOwnerPageIndex, an int.
        /// </summary>
        internal static int GetCurrentElementName(WriterControl writer) { return writer.CurrentLineOwnerPageIndex; }
        /// <summary>
        /// Convert.ToString formats the int with the current culture, so 12 gives "12".
        /// </summary>
        internal static string ToText(int value) { return Convert.ToString(value); }
        internal static int GetCurrentPosition(WriterControl writer) { return writer.CurrentLineIndexInPage; }
        internal static int GetCurrentLocation(WriterControl writer) { return writer.CurrentColumnIndex; }
        /// <summary>
        /// Fills {0}, {1} and {2} in format, so "{0}/{1}/{2}" with 3, 14 and 7 gives "3/14/7"; a
        /// placeholder above {2} throws FormatException.
        /// </summary>
        internal static string ConcatValues(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); }
        internal static System.Drawing.Point GetCaretPoint(WriterControl writer) { return writer.SelectionStartPosition; }
        /// <summary>
        /// Null elements count as empty, so "a", 1 and null give "a1".
        /// </summary>
        internal static string Concat(object[] values) { return string.Concat(values); }
        /// <summary>
        /// Replaces the item's whole Text rather than adding to it.
        /// </summary>
        internal static void AppendLine(ToolStripItem item, string text) { item.Text = text; }
    }
}
