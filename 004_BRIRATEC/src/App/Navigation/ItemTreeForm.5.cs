/*
 * Groups stateless static wrappers, each making exactly one call, property read or property write
 * on a writer control and its selection and document objects, on WinForms tree and tool strip
 * items, on the record, template, unit and user model types, or on framework helpers such as
 * Base64, string formatting and GUID creation. No wrapper keeps state or checks its arguments, so
 * null or invalid input fails exactly as the wrapped member would. Some of them pair into round
 * trips: StreamToArray then EncodeBase64 turns a MemoryStream's contents into text, and
 * DecodeBase64Bytes gives back bytes that a stream can pass to LoadDocumentFromStream. Because
 * they are internal and static, any code in the assembly can call them without a form instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NYZFModel;
using System.Windows;
using DevExpress.XtraEditors;
using System.IO;
using BRIRATEC.Public;

namespace App.Navigation
{
    partial class ItemTreeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns whatever Resources2.ResourceLookup.Lookup3 gives for the id. No text is produced
        /// here.
        /// </summary>
        internal static string DecryptString(int id) { return Resources2.ResourceLookup.Lookup3(id); }

        /// <summary>
        /// Makes the same Lookup3 call as DecryptString, so both return the same string for the
        /// same id.
        /// </summary>
        internal static string WrapInt(int id) { return Resources2.ResourceLookup.Lookup3(id); }

        internal static void SetWriterRegisterCode(DCSoft.Writer.Controls.WriterControl writer, string code)
        {
            writer.SetRegisterCode(code);
        }

        /// <summary>
        /// Uses the string == operator, which compares by ordinal value: two nulls are equal, and
        /// null never equals the empty string.
        /// </summary>
        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        /// <summary>
        /// True for both null and "". A string holding only spaces returns false.
        /// </summary>
        internal static bool IsStringEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        internal static string GetZfwsName(ServiceRecord record)
        {
            return record.WSMC;
        }

        internal static void SetControlText(System.Windows.Forms.Control control, string text)
        {
            control.Text = text;
        }

        internal static int GetZfwsVersion(ServiceRecord record)
        {
            return record.Version;
        }

        internal static void AddWriterEventHandler(DCSoft.Writer.Controls.WriterControl writer, DCSoft.Writer.WriterEventHandler handler)
        {
            // Passes the handler to the writer's member named a. Each call hands over the handler
            // once more.
            writer.a(handler);
        }

        /// <summary>
        /// Replaces the writer's command controller. StartCommandControler can then start the new
        /// one.
        /// </summary>
        internal static void SetCommandControler(DCSoft.Writer.Controls.WriterControl writer, DCSoft.Writer.Commands.WriterCommandControler controler)
        {
            writer.CommandControler = controler;
        }

        internal static DCSoft.Writer.Commands.WriterCommandControler GetCommandControler(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.CommandControler;
        }

        internal static void StartCommandControler(DCSoft.Writer.Commands.WriterCommandControler controler)
        {
            controler.Start();
        }

        internal static string GetZfwsNote(ServiceRecord record)
        {
            return record.WSNR;
        }

        /// <summary>
        /// Throws FormatException when the text is not valid Base64, and ArgumentNullException when
        /// it is null. For example, "AQID" yields the three bytes 1, 2, 3.
        /// </summary>
        internal static byte[] DecodeBase64Bytes(string text)
        {
            return Convert.FromBase64String(text);
        }

        /// <summary>
        /// Returns the writer's own success flag. The stream is neither rewound nor closed here, so
        /// the caller must set its position first and dispose it afterwards.
        /// </summary>
        internal static bool LoadDocumentFromStream(DCSoft.Writer.Controls.WriterControl writer, Stream stream, string format)
        {
            return writer.LoadDocument(stream, format);
        }

        internal static void SetToolItemVisible(ToolStripItem item, bool visible)
        {
            item.Visible = visible;
        }

        /// <summary>
        /// Blocks until the form closes, then returns the result the form set. A form shown this
        /// way is not disposed when it closes, so the caller still owns it.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static string GetZfwsFlow(ServiceRecord record)
        {
            return record.WSFL;
        }

        /// <summary>
        /// The template setters below each assign one field and do no checks. A caller can fill a
        /// Template field by field from a ServiceRecord's getters, the unit info and the current
        /// user.
        /// </summary>
        internal static void SetTemplateFlow(Template template, string flow)
        {
            template.WSFL = flow;
        }

        internal static void SetTemplateName(Template template, string name)
        {
            template.WSMC = name;
        }

        internal static void SetTemplateMbCode(Template template, string code)
        {
            template.MBMC = code;
        }

        internal static void SetTemplateRemark(Template template, string remark)
        {
            template.BZ = remark;
        }

        /// <summary>
        /// Reads the shared SysPublicObj unit info on every call, so callers see whatever value
        /// that holder has at that moment.
        /// </summary>
        internal static UnitInfo GetPublicDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static string GetBdwxxId(UnitInfo unit)
        {
            return unit.ID;
        }

        internal static void SetTemplateDwId(Template template, string unitId)
        {
            template.DWID = unitId;
        }

        /// <summary>
        /// Reads the current user from the same shared SysPublicObj holder as GetPublicDwInfo.
        /// </summary>
        internal static User GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static string GetUserName(User user)
        {
            return user.UserName;
        }

        internal static void SetTemplateCreatedBy(Template template, string createdBy)
        {
            template.CreatedBy = createdBy;
        }

        /// <summary>
        /// Returns local time, and every call reads the clock again. Reading it once and passing
        /// that value to both the created-date and modified-date setters keeps the two stamps
        /// identical, because separate reads can differ.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetTemplateCreatedDate(Template template, DateTime date)
        {
            template.CreatedDate = date;
        }

        internal static void SetTemplateModifiedBy(Template template, string modifiedBy)
        {
            template.ModifiedBy = modifiedBy;
        }

        internal static void SetTemplateModifiedDate(Template template, DateTime date)
        {
            template.ModifiedDate = date;
        }

        internal static void SetTemplateVersion(Template template, int version)
        {
            template.Version = version;
        }

        internal static Encoding GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        /// <summary>
        /// Forwards the command name, the UI flag and the parameter to the writer, and returns its
        /// result untyped. The caller must cast that result to the type it expects.
        /// </summary>
        internal static object ExecuteWriterCommand(DCSoft.Writer.Controls.WriterControl writer, string commandName, bool showUI, object parameter)
        {
            return writer.ExecuteCommand(commandName, showUI, parameter);
        }

        /// <summary>
        /// Copies the whole buffer whatever the stream's Position is. For example, a stream holding
        /// 10 bytes with Position at 10 still yields all 10 bytes.
        /// </summary>
        internal static byte[] StreamToArray(MemoryStream stream)
        {
            return stream.ToArray();
        }

        /// <summary>
        /// The inverse of DecodeBase64Bytes. For example, the bytes 1, 2, 3 become "AQID".
        /// </summary>
        internal static string EncodeBase64(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        internal static void SetTemplateMbText(Template template, string text)
        {
            template.MBText = text;
        }

        /// <summary>
        /// Disposes through the interface. Calling it again on the same object depends on that
        /// type's own Dispose behavior.
        /// </summary>
        internal static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        /// <summary>
        /// Routes the message through BRIRATEC.Common.PublicObj.ShowMsg instead of showing a
        /// message box directly.
        /// </summary>
        internal static void ShowMessage(string message)
        {
            BRIRATEC.Common.PublicObj.ShowMsg(message);
        }

        /// <summary>
        /// Closing a form that was shown with ShowDialog ends the blocked ShowDialog call in
        /// ShowFormDialog.
        /// </summary>
        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static string GetZfwsId(ServiceRecord record)
        {
            return record.ID;
        }

        /// <summary>
        /// Each call returns a fresh random Guid. SetZfwsId takes a string, so the caller converts
        /// the Guid to text first.
        /// </summary>
        internal static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Throws ArgumentException when oldValue is empty and ArgumentNullException when it is
        /// null. A null newValue removes every match. For example, Replace("a-b-c", "-", "") gives
        /// "abc".
        /// </summary>
        internal static string ReplaceText(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        /// <summary>
        /// The ServiceRecord setters below mirror the Template setters, and also record user names
        /// beside user codes for creator and modifier.
        /// </summary>
        internal static void SetZfwsId(ServiceRecord record, string id)
        {
            record.ID = id;
        }

        internal static void SetZfwsNote(ServiceRecord record, string note)
        {
            record.WSNR = note;
        }

        internal static string GetUserCode(User user)
        {
            return user.Code;
        }

        internal static void SetZfwsCreatedBy(ServiceRecord record, string createdBy)
        {
            record.CreatedBy = createdBy;
        }

        internal static void SetZfwsCreatedByName(ServiceRecord record, string createdByName)
        {
            record.CreatedByName = createdByName;
        }

        internal static void SetZfwsCreatedDate(ServiceRecord record, DateTime date)
        {
            record.CreatedDate = date;
        }

        internal static void SetZfwsModifiedBy(ServiceRecord record, string modifiedBy)
        {
            record.ModifiedBy = modifiedBy;
        }

        internal static void SetZfwsModifiedByName(ServiceRecord record, string modifiedByName)
        {
            record.ModifiedByName = modifiedByName;
        }

        internal static void SetZfwsModifiedDate(ServiceRecord record, DateTime date)
        {
            record.ModifiedDate = date;
        }

        internal static void SetZfwsVersion(ServiceRecord record, int version)
        {
            record.Version = version;
        }

        /// <summary>
        /// Reads the unit's DWID field. GetBdwxxId reads its ID field, which is a different value.
        /// </summary>
        internal static string GetBdwxxDwId(UnitInfo unit)
        {
            return unit.DWID;
        }

        internal static void SetZfwsDwId(ServiceRecord record, string unitId)
        {
            record.DWID = unitId;
        }

        internal static DCSoft.Writer.Dom.XTextSelection GetSelection(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.Selection;
        }

        internal static int GetSelectionLength(DCSoft.Writer.Dom.XTextSelection selection)
        {
            return selection.Length;
        }

        /// <summary>
        /// Throws OverflowException for int.MinValue, because its positive form does not fit in an
        /// int. For example, -7 gives 7.
        /// </summary>
        internal static int AbsoluteValue(int value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Returns the selection's content elements typed as object. GetListCount expects a List of
        /// XTextElement, so the caller casts before counting.
        /// </summary>
        internal static object GetContentElements(DCSoft.Writer.Dom.XTextSelection selection)
        {
            return selection.ContentElements;
        }

        internal static void SetContextMenu(DCSoft.Writer.Controls.WriterControl writer, ContextMenuStrip menu)
        {
            // Calls the writer's member named a with a context menu strip. This is the same member
            // name AddWriterEventHandler uses, but with a different argument type.
            writer.a(menu);
        }

        internal static object GetSelectionCells(DCSoft.Writer.Dom.XTextSelection selection)
        {
            return selection.Cells;
        }

        internal static int GetListCount(List<DCSoft.Writer.Dom.XTextElement> list)
        {
            return list.Count;
        }

        internal static DCSoft.Writer.Dom.XTextDocument GetDocument(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.Document;
        }

        internal static object GetDocumentContent(DCSoft.Writer.Dom.XTextDocument document)
        {
            return document.Content;
        }

        /// <summary>
        /// Typed as object, so a caller that tests whether the element sits in a table cell
        /// compares the result with null.
        /// </summary>
        internal static object GetOwnerCell(DCSoft.Writer.Dom.XTextElement element)
        {
            return element.OwnerCell;
        }

        internal static DCSoft.Writer.Dom.XTextDocumentContentElement GetCurrentContentElement(DCSoft.Writer.Dom.XTextDocument document)
        {
            return document.CurrentContentElement;
        }

        internal static DCSoft.Writer.Dom.XTextLine GetCurrentLine(DCSoft.Writer.Dom.XTextDocumentContentElement contentElement)
        {
            return contentElement.CurrentLine;
        }

        internal static object GetOwnerPage(DCSoft.Writer.Dom.XTextLine line)
        {
            return line.OwnerPage;
        }

        /// <summary>
        /// The three position getters that follow read the caret position from the writer itself,
        /// not through the document and line objects above.
        /// </summary>
        internal static int GetCurrentLineOwnerPageIndex(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.CurrentLineOwnerPageIndex;
        }

        /// <summary>
        /// Formats the number with the current culture. For example, 12 becomes "12".
        /// </summary>
        internal static string ConvertIntToString(int value)
        {
            return Convert.ToString(value);
        }

        internal static int GetCurrentLineIndexInPage(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.CurrentLineIndexInPage;
        }

        internal static int GetCurrentColumnIndex(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.CurrentColumnIndex;
        }

        /// <summary>
        /// Throws FormatException if the format uses a placeholder index above 2. For example,
        /// "{0}/{1}/{2}" with 3, 5 and 12 gives "3/5/12".
        /// </summary>
        internal static string FormatString(string format, object arg0, object arg1, object arg2)
        {
            return string.Format(format, arg0, arg1, arg2);
        }

        internal static System.Drawing.Point GetSelectionStartPosition(DCSoft.Writer.Controls.WriterControl writer)
        {
            return writer.SelectionStartPosition;
        }

        internal static string ConcatObjects(object[] values)
        {
            return string.Concat(values);
        }

        internal static void SetToolItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        internal static DCSoft.Writer.Dom.XTextElement GetEventElement(DCSoft.Writer.ElementEventArgs args)
        {
            return args.Element;
        }

        internal static DCSoft.Writer.Dom.XAttributeList GetElementAttributes(DCSoft.Writer.Dom.XTextElement element)
        {
            return element.Attributes;
        }

        /// <summary>
        /// Looks up one attribute value by name on the element's attribute list. What comes back
        /// for a missing name is up to that list type.
        /// </summary>
        internal static string GetAttributeValue(DCSoft.Writer.Dom.XAttributeList attributes, string name)
        {
            return attributes.GetValue(name);
        }

        /// <summary>
        /// Forwards the date and the expression to DatePrompts.ProductFormatter and returns its
        /// untyped result.
        /// </summary>
        internal static object EvaluateDateExpression(DateTime date, object expression)
        {
            return DatePrompts.ProductFormatter.EvaluateDateExpression(date, expression);
        }

        internal static void SetElementText(DCSoft.Writer.Dom.XTextElement element, string text)
        {
            element.Text = text;
        }

        /// <summary>
        /// Forwards its three arguments unchanged to ProductFormatter.PromptForDate.
        /// </summary>
        internal static object InvokeHelperTripleA(object first, object second, object third)
        {
            return DatePrompts.ProductFormatter.PromptForDate(first, second, third);
        }

        internal static bool StringNotEquals(string left, string right)
        {
            return left != right;
        }

        /// <summary>
        /// Forwards to ProductFormatter.PromptForText with the same argument order as
        /// InvokeHelperTripleA.
        /// </summary>
        internal static object InvokeHelperTripleB(object first, object second, object third)
        {
            return DatePrompts.ProductFormatter.PromptForText(first, second, third);
        }

        internal static object GetDocumentBody(DCSoft.Writer.Dom.XTextDocument document)
        {
            return document.Body;
        }

        /// <summary>
        /// Turns a runtime type handle into a Type, which GetElementsByType3 takes as its filter.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns the matches typed as object. The container argument is the XTextContainerElement
        /// type, while GetDocumentBody returns object, so the body must be cast before it is passed
        /// in.
        /// </summary>
        internal static object GetElementsByType3(DCSoft.Writer.Dom.XTextContainerElement container, Type elementType)
        {
            return container.GetElementsByType(elementType);
        }

        /// <summary>
        /// This wrapper calls ProductFormatter.BuildProductText2, and InvokeHelperTripleD calls
        /// BuildProductText. Both keep the three-argument order.
        /// </summary>
        internal static object InvokeHelperTripleC(object first, object second, object third)
        {
            return DatePrompts.ProductFormatter.BuildProductText2(first, second, third);
        }

        internal static object InvokeHelperTripleD(object first, object second, object third)
        {
            return DatePrompts.ProductFormatter.BuildProductText(first, second, third);
        }

        internal static TreeNodeCollection GetTreeNodes(TreeNode node)
        {
            return node.Nodes;
        }

        /// <summary>
        /// Returns the new node, which has its Text set but an empty Name.
        /// </summary>
        internal static TreeNode AddTreeNodeByName(TreeNodeCollection nodes, string text)
        {
            return nodes.Add(text);
        }

        internal static TreeNodeCollection GetTreeViewNodes(TreeView treeView)
        {
            return treeView.Nodes;
        }

        /// <summary>
        /// Returns the index at which the node was added, not the node itself.
        /// </summary>
        internal static int AddTreeNode(TreeNodeCollection nodes, TreeNode node)
        {
            return nodes.Add(node);
        }

        internal static string GetCommonItemId(CommonItem item)
        {
            return item.ID;
        }

        /// <summary>
        /// The node's Name acts as its lookup key in the tree. Setting it from GetCommonItemId lets
        /// a node be matched back to its item, while the visible Text comes from GetCommonItemName.
        /// </summary>
        internal static void SetTreeNodeName(TreeNode node, string name)
        {
            node.Name = name;
        }

        internal static string GetCommonItemName(CommonItem item)
        {
            return item.ItemName;
        }

        internal static void SetTreeNodeText(TreeNode node, string text)
        {
            node.Text = text;
        }

        /// <summary>
        /// Returns false once the enumerator moves past the last element. It must return true
        /// before Current can be read.
        /// </summary>
        internal static bool MoveNextEnumerator(System.Collections.IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static TreeNode GetClickedNode(TreeNodeMouseClickEventArgs args)
        {
            return args.Node;
        }

        /// <summary>
        /// Top-level nodes are at level 0 and their children at level 1, so comparing the level
        /// tells root nodes apart from child nodes.
        /// </summary>
        internal static int GetTreeNodeLevel(TreeNode node)
        {
            return node.Level;
        }

        internal static string GetTreeNodeText(TreeNode node)
        {
            return node.Text;
        }

        internal static string GetTreeNodeName(TreeNode node)
        {
            return node.Name;
        }

        /// <summary>
        /// Each of the four border setters changes one side only. Turning on a full box takes all
        /// four calls with true.
        /// </summary>
        internal static void SetBorderLeft(DCSoft.Drawing.ContentStyle style, bool value)
        {
            style.BorderLeft = value;
        }

        internal static void SetBorderTop(DCSoft.Drawing.ContentStyle style, bool value)
        {
            style.BorderTop = value;
        }

        internal static void SetBorderRight(DCSoft.Drawing.ContentStyle style, bool value)
        {
            style.BorderRight = value;
        }

        internal static void SetBorderBottom(DCSoft.Drawing.ContentStyle style, bool value)
        {
            style.BorderBottom = value;
        }
    }
}
