/*
 * Static helpers for the editor form. Most of them take object arguments, cast them to a concrete
 * type and make one member access, assignment or library call, returning reference results typed
 * as object. They cover the DCSoft writer control (register code, loading, commands, selection,
 * caret position and element search), the fields of NYZFModel ServiceRecord, Template,
 * OtherTemplate and UnitInfo including the audit fields, Base64 and UTF-8 conversion, and WinForms
 * layout setup. No state is kept here: data lives on the objects passed in or in the globals
 * SysPublicObj.CurrentUser and DWInfo. A wrong argument type raises InvalidCastException, a null
 * target raises NullReferenceException at the member access, and a null cast to string passes
 * through as null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;



namespace App.Notices
{
    partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only forwards to Startup2.StartupHelper.Run2 and adds no checks or ordering of its own.
        /// </summary>
        internal static void RunStartupTasks()
        {
            Startup2.StartupHelper.Run2();
        }

        /// <summary>
        /// Returns whatever Lookup3 yields for the index, unchanged and typed as object, so callers
        /// must cast the result themselves.
        /// </summary>
        internal static object BoxInt(int index)
        {
            return Resources2.ResourceLookup.Lookup3(index);
        }

        /// <summary>
        /// A registerCode that is not a string fails the cast before the control is reached, while
        /// null is passed on as a null string.
        /// </summary>
        internal static void SetWriterRegisterCode(object writer, object registerCode)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).SetRegisterCode(((string)registerCode));
        }

        /// <summary>
        /// The returned handle can be turned into a System.Type by GetTypeFromHandle, which is the
        /// kind of value FindElementsByType and CreateConvertBinder take.
        /// </summary>
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return Metadata.TokenResolver.ResolveHandle(token);
        }

        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Builds the per-argument description that a C# dynamic call site gives the runtime
        /// binder. Flags and name are passed through as given.
        /// </summary>
        internal static object CreateArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags flags, object name)
        {
            return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(flags, ((string)name));
        }

        /// <summary>
        /// Returns a runtime binder that converts a dynamic value to type, with context as the type
        /// whose accessibility applies. The binder does nothing until a call site uses it.
        /// </summary>
        internal static object CreateConvertBinder(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags flags, System.Type type, System.Type context)
        {
            return Microsoft.CSharp.RuntimeBinder.Binder.Convert(flags, type, context);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException for a key already present and
        /// ArgumentNullException for a null key, so a repeated key fails here instead of
        /// overwriting the old value.
        /// </summary>
        internal static void AddHashtableEntry(object table, object key, object value)
        {
            ((System.Collections.Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Each call yields a new random Guid, returned as a Guid value and not as text.
        /// </summary>
        internal static System.Guid CreateGuid()
        {
            return System.Guid.NewGuid();
        }

        /// <summary>
        /// String.Replace is ordinal and replaces every occurrence: "a-b-c" with "-" → "/" gives
        /// "a/b/c". A null or empty oldValue throws, and a null newValue removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace(((string)oldValue), ((string)newValue));
        }

        /// <summary>
        /// Each ServiceRecord setter in this class writes the string it receives without trimming
        /// or checking it at this level, so passing null sets the field to null.
        /// </summary>
        internal static void SetDocumentId(object document, object id)
        {
            ((NYZFModel.ServiceRecord)document).ID = ((string)id);
        }

        /// <summary>
        /// Together with GetOtherTemplateWsmc, GetOtherTemplateMbText and the matching
        /// ServiceRecord setters, these reads let a ServiceRecord be filled from an OtherTemplate's
        /// WSFL, WSMC and MBText.
        /// </summary>
        internal static object GetOtherTemplateWsfl(object template)
        {
            return ((NYZFModel.OtherTemplate)template).WSFL;
        }

        internal static void SetDocumentWsfl(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).WSFL = ((string)value);
        }

        internal static object GetOtherTemplateWsmc(object template)
        {
            return ((NYZFModel.OtherTemplate)template).WSMC;
        }

        internal static void SetDocumentWsmc(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).WSMC = ((string)value);
        }

        internal static void SetDocumentWssLmc(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).WSSLMC = ((string)value);
        }

        internal static object GetOtherTemplateMbText(object template)
        {
            return ((NYZFModel.OtherTemplate)template).MBText;
        }

        internal static void SetDocumentWsnr(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).WSNR = ((string)value);
        }

        internal static void SetDocumentDocId(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).DocID = ((string)value);
        }

        /// <summary>
        /// Reads the global on every call, so the result is whatever SysPublicObj holds at that
        /// moment. GetUserName then expects it to be an NYZFModel.User.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return BRIRATEC.Public.SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((NYZFModel.User)user).UserName;
        }

        internal static void SetDocumentModifiedBy(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).ModifiedBy = ((string)value);
        }

        /// <summary>
        /// DateTime.Now is local time with Kind Local, so the created and modified dates set
        /// through these helpers carry the machine's local clock.
        /// </summary>
        internal static System.DateTime GetCurrentTime()
        {
            return System.DateTime.Now;
        }

        internal static void SetDocumentModifiedDate(object document, System.DateTime date)
        {
            ((NYZFModel.ServiceRecord)document).ModifiedDate = date;
        }

        internal static void SetDocumentCreatedBy(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).CreatedBy = ((string)value);
        }

        internal static void SetDocumentCreatedDate(object document, System.DateTime date)
        {
            ((NYZFModel.ServiceRecord)document).CreatedDate = date;
        }

        /// <summary>
        /// Version is a plain int. GetDocumentVersion reads it back, so a caller can derive the
        /// next value, for example read 3 and write 4.
        /// </summary>
        internal static void SetDocumentVersion(object document, int version)
        {
            ((NYZFModel.ServiceRecord)document).Version = version;
        }

        /// <summary>
        /// The handler is cast to WriterEventHandler, so a delegate of any other type fails with
        /// InvalidCastException even if its signature matches.
        /// </summary>
        internal static void AttachWriterEventHandler(object writer, object handler)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).a(((DCSoft.Writer.WriterEventHandler)handler));
        }

        internal static object GetDocumentWsmc(object document)
        {
            return ((NYZFModel.ServiceRecord)document).WSMC;
        }

        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = ((string)text);
        }

        /// <summary>
        /// Returns a constant and reads no input.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// GetCommandControler returns the object assigned here, so a controller has to be set on
        /// the writer before it can be fetched back and passed to StartCommandControler.
        /// </summary>
        internal static void SetCommandControler(object writer, object controler)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler = ((DCSoft.Writer.Commands.WriterCommandControler)controler);
        }

        internal static object GetCommandControler(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler;
        }

        internal static void StartCommandControler(object controler)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)controler).Start();
        }

        internal static object GetDocumentWsnr(object document)
        {
            return ((NYZFModel.ServiceRecord)document).WSNR;
        }

        /// <summary>
        /// True for null and for "", but false for " ", because whitespace does not count as empty.
        /// </summary>
        internal static bool IsNullOrEmptyString(object text)
        {
            return string.IsNullOrEmpty(((string)text));
        }

        /// <summary>
        /// FromBase64String throws FormatException for text that is not valid Base64 and
        /// ArgumentNullException for null. An empty string decodes to an empty array.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return System.Convert.FromBase64String(((string)text));
        }

        /// <summary>
        /// The stream and format are passed through after their casts, and the control's own bool
        /// result is returned unchanged.
        /// </summary>
        internal static bool LoadWriterDocument(object writer, object stream, object format)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument(((System.IO.Stream)stream), ((string)format));
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns how it was closed, such as
        /// DialogResult.OK or DialogResult.Cancel.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        internal static object GetDocumentWsfl(object document)
        {
            return ((NYZFModel.ServiceRecord)document).WSFL;
        }

        internal static void SetTemplateWsfl(object template, object value)
        {
            ((NYZFModel.Template)template).WSFL = ((string)value);
        }

        internal static void SetTemplateWsmc(object template, object value)
        {
            ((NYZFModel.Template)template).WSMC = ((string)value);
        }

        internal static void SetTemplateMbmc(object template, object value)
        {
            ((NYZFModel.Template)template).MBMC = ((string)value);
        }

        internal static void SetTemplateBz(object template, object value)
        {
            ((NYZFModel.Template)template).BZ = ((string)value);
        }

        /// <summary>
        /// DWInfo is a global. GetBdwxxId and GetBdwxxDwid cast it to NYZFModel.UnitInfo and read
        /// its ID or DWID.
        /// </summary>
        internal static object GetDwInfo()
        {
            return BRIRATEC.Public.SysPublicObj.DWInfo;
        }

        internal static object GetBdwxxId(object unit)
        {
            return ((NYZFModel.UnitInfo)unit).ID;
        }

        internal static void SetTemplateDwid(object template, object value)
        {
            ((NYZFModel.Template)template).DWID = ((string)value);
        }

        internal static void SetTemplateCreatedBy(object template, object value)
        {
            ((NYZFModel.Template)template).CreatedBy = ((string)value);
        }

        internal static void SetTemplateCreatedDate(object template, System.DateTime date)
        {
            ((NYZFModel.Template)template).CreatedDate = date;
        }

        internal static void SetTemplateModifiedBy(object template, object value)
        {
            ((NYZFModel.Template)template).ModifiedBy = ((string)value);
        }

        internal static void SetTemplateModifiedDate(object template, System.DateTime date)
        {
            ((NYZFModel.Template)template).ModifiedDate = date;
        }

        internal static void SetTemplateVersion(object template, int version)
        {
            ((NYZFModel.Template)template).Version = version;
        }

        /// <summary>
        /// Encoding.UTF8 is a shared instance whose preamble is the byte-order mark. That matters
        /// only when a caller writes the preamble out.
        /// </summary>
        internal static object GetUtf8Encoding()
        {
            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// commandName, showUI and parameter go to ExecuteCommand unchanged, and parameter is not
        /// cast at all.
        /// </summary>
        internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand(((string)commandName), showUI, parameter);
        }

        /// <summary>
        /// ToArray copies the whole content into a new array regardless of Position, so a stream
        /// left at its end after writing still yields every byte. Any stream other than a
        /// MemoryStream fails the cast.
        /// </summary>
        internal static object GetStreamBytes(object stream)
        {
            return ((System.IO.MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// Base64 writes four characters for each three bytes and pads the last group with '=': 5
        /// bytes give 8 characters, the last one being '='.
        /// </summary>
        internal static object EncodeBase64(object bytes)
        {
            return System.Convert.ToBase64String(((byte[])bytes));
        }

        internal static void SetTemplateMbText(object template, object value)
        {
            ((NYZFModel.Template)template).MBText = ((string)value);
        }

        /// <summary>
        /// A null resource throws NullReferenceException here, unlike a using block, which skips
        /// null.
        /// </summary>
        internal static void DisposeResource(object resource)
        {
            ((System.IDisposable)resource).Dispose();
        }

        internal static void ShowMessage(object message)
        {
            BRIRATEC.Common.PublicObj.ShowMsg(((string)message));
        }

        internal static void CloseForm(object form)
        {
            ((System.Windows.Forms.Form)form).Close();
        }

        internal static object GetBdwxxDwid(object unit)
        {
            return ((NYZFModel.UnitInfo)unit).DWID;
        }

        internal static void SetDocumentDwid(object document, object value)
        {
            ((NYZFModel.ServiceRecord)document).DWID = ((string)value);
        }

        internal static int GetDocumentVersion(object document)
        {
            return ((NYZFModel.ServiceRecord)document).Version;
        }

        internal static object GetSelection(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).Selection;
        }

        internal static int GetSelectionLength(object selection)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)selection).Length;
        }

        /// <summary>
        /// Math.Abs throws OverflowException for int.MinValue, because +2147483648 does not fit in
        /// an int. Every other value works, for example -7 → 7.
        /// </summary>
        internal static int AbsoluteValue(int value)
        {
            return System.Math.Abs(value);
        }

        internal static object GetSelectionContentElements(object selection)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)selection).ContentElements;
        }

        internal static void SetContextMenuStrip(object writer, object menu)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).a(((System.Windows.Forms.ContextMenuStrip)menu));
        }

        internal static object GetSelectionCells(object selection)
        {
            return ((DCSoft.Writer.Dom.XTextSelection)selection).Cells;
        }

        /// <summary>
        /// Only a List&lt;XTextElement&gt; passes the cast. Any other collection type, even one
        /// holding the same elements, throws InvalidCastException.
        /// </summary>
        internal static int GetElementListCount(object list)
        {
            return ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)list).Count;
        }

        internal static object GetDocument(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).Document;
        }

        internal static object GetDocumentContent(object document)
        {
            return ((DCSoft.Writer.Dom.XTextDocument)document).Content;
        }

        internal static object GetElementOwnerCell(object element)
        {
            return ((DCSoft.Writer.Dom.XTextElement)element).OwnerCell;
        }

        /// <summary>
        /// CurrentContentElement, its CurrentLine and that line's OwnerPage form a chain, so a null
        /// at any step makes the next getter here throw NullReferenceException.
        /// </summary>
        internal static object GetCurrentContentElement(object document)
        {
            return ((DCSoft.Writer.Dom.XTextDocument)document).CurrentContentElement;
        }

        internal static object GetCurrentLine(object contentElement)
        {
            return ((DCSoft.Writer.Dom.XTextDocumentContentElement)contentElement).CurrentLine;
        }

        internal static object GetLineOwnerPage(object line)
        {
            return ((DCSoft.Writer.Dom.XTextLine)line).OwnerPage;
        }

        internal static int GetCurrentLineOwnerPageIndex(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineOwnerPageIndex;
        }

        /// <summary>
        /// Convert.ToString(int) formats with the current culture, for example 12 → "12" and -3 →
        /// "-3".
        /// </summary>
        internal static object IntToString(int value)
        {
            return System.Convert.ToString(value);
        }

        internal static int GetCurrentLineIndexInPage(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineIndexInPage;
        }

        internal static int GetCurrentColumnIndex(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentColumnIndex;
        }

        /// <summary>
        /// Fills {0}, {1} and {2}: "{0}/{1}:{2}" with 2, 5 and 3 gives "2/5:3". A placeholder of
        /// {3} or higher throws FormatException, and a null argument becomes an empty string.
        /// </summary>
        internal static object FormatString(object format, object arg0, object arg1, object arg2)
        {
            return string.Format(((string)format), arg0, arg1, arg2);
        }

        internal static System.Drawing.Point GetSelectionStartPosition(object writer)
        {
            return ((DCSoft.Writer.Controls.WriterControl)writer).SelectionStartPosition;
        }

        /// <summary>
        /// values must be an object[]. Null elements add nothing, so {"P", null, 3} gives "P3",
        /// while a null array throws ArgumentNullException.
        /// </summary>
        internal static object ConcatObjects(object values)
        {
            return string.Concat(((object[])values));
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((System.Windows.Forms.ToolStripItem)item).Text = ((string)text);
        }

        /// <summary>
        /// String == compares by value, ordinal and case-sensitive. Two nulls are equal, but null
        /// and "" are not.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return ((string)left) == ((string)right);
        }

        internal static uint HashString(object text)
        {
            return StringHasher.ComputeStringHash(((string)text));
        }

        internal static object GetDocumentBody(object document)
        {
            return ((DCSoft.Writer.Dom.XTextDocument)document).Body;
        }

        /// <summary>
        /// elementType is a System.Type, such as one produced through ResolveTypeHandle and
        /// GetTypeFromHandle, and the matches are returned typed as object.
        /// </summary>
        internal static object FindElementsByType(object container, System.Type elementType)
        {
            return ((DCSoft.Writer.Dom.XTextContainerElement)container).GetElementsByType(elementType);
        }

        internal static object GetElementAttributes(object element)
        {
            return ((DCSoft.Writer.Dom.XTextElement)element).Attributes;
        }

        internal static object GetAttributeValue(object attributes, object name)
        {
            return ((DCSoft.Writer.Dom.XAttributeList)attributes).GetValue(((string)name));
        }

        internal static void SetElementText(object element, object text)
        {
            ((DCSoft.Writer.Dom.XTextElement)element).Text = ((string)text);
        }

        /// <summary>
        /// A static method cannot use base, so this goes through the private instance method
        /// InvokeBaseDispose to reach XtraForm's Dispose on the given form.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((DocumentEditorForm)form).InvokeBaseDispose(disposing);
        }

        /// <summary>
        /// base.Dispose calls XtraForm's implementation directly, so any Dispose override on this
        /// class is skipped, and disposing is passed on unchanged.
        /// </summary>
        private void InvokeBaseDispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout defers layout until a matching ResumeLayout; BeginInit below likewise
        /// needs a matching EndInit.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        internal static void BeginComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Casts to XtraForm, so a plain Form that is not an XtraForm fails here.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static void SetAllowDrop(object control, bool allowDrop)
        {
            ((System.Windows.Forms.Control)control).AllowDrop = allowDrop;
        }

        internal static System.Drawing.Color GetLightBlueColor()
        {
            return System.Drawing.Color.LightBlue;
        }

        internal static void SetBackColor(object control, System.Drawing.Color color)
        {
            ((System.Windows.Forms.Control)control).BackColor = color;
        }

        /// <summary>
        /// Only a UserControl passes this cast, since BorderStyle is set through UserControl.
        /// </summary>
        internal static void SetUserControlBorderStyle(object control, System.Windows.Forms.BorderStyle style)
        {
            ((System.Windows.Forms.UserControl)control).BorderStyle = style;
        }

        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = ((string)name);
        }

        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// += adds the handler on every call, so attaching the same handler twice makes it run
        /// twice for each selection change.
        /// </summary>
        internal static void AddSelectionChangedHandler(object writer, object handler)
        {
            ((DCSoft.Writer.Controls.WriterControl)writer).SelectionChanged += ((DCSoft.Writer.WriterEventHandler)handler);
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// newItems must be exactly a ToolStripItem array, or the cast fails. AddRange appends the
        /// items in array order.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((System.Windows.Forms.ToolStripItemCollection)items).AddRange((System.Windows.Forms.ToolStripItem[])newItems);
        }

        /// <summary>
        /// Links the component to the named command on the given controller, after casting the
        /// component to Component and the name to string.
        /// </summary>
        internal static void AssignCommandName(object controler, object component, object commandName)
        {
            ((DCSoft.Writer.Commands.WriterCommandControler)controler).SetCommandName(((System.ComponentModel.Component)component), ((string)commandName));
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, so the caller has
        /// to handle a null result.
        /// </summary>
        internal static object GetResourceObject(object resourceManager, object name)
        {
            return ((System.Resources.ResourceManager)resourceManager).GetObject(((string)name));
        }
    }
}
