/*
 * Gives the rest of the form one static helper per operation, so each call takes untyped object
 * arguments and does exactly one step: a property read or write, an event subscription, a method
 * call on the DCSoft writer control, a WinForms control, or a template/user model object, or a
 * framework call such as Base64 or string formatting. Each helper casts its arguments to the
 * concrete type it needs, so passing the wrong type throws InvalidCastException at that call
 * rather than earlier. Every helper except DisposeBaseForm is marked NoInlining, so each one stays
 * a separate call frame. The helpers chain through their return values: a writer yields a
 * selection or document, a document yields its current content element, that yields a line, and
 * the line yields a page. The helpers hold no state of their own; shared state lives in the writer
 * control, the template objects and the static SysPublicObj members they read.
 */
using System;
using DevExpress.XtraEditors;

namespace TemplateEditing2
{
    internal partial class TemplateEditorForm : XtraForm
    {
		/// <summary>
		/// Takes no arguments and returns nothing, so its entire effect is whatever
		/// Startup2.StartupHelper.Run2 does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RunBootstrap()
		{
			Startup2.StartupHelper.Run2();
		}
		/// <summary>
		/// Returns whatever ResourceLookup.Lookup3 yields for the index, typed as object; callers
		/// must cast the result to the type they expect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LookupIndexedValue(int index)
		{
			return Resources2.ResourceLookup.Lookup3(index);
		}
		/// <summary>
		/// Casts registerCode with a string cast, so null passes through to SetRegisterCode while
		/// any non-string object throws before the writer is touched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetWriterRegisterCode(object writer, object registerCode)
		{
			((DCSoft.Writer.Controls.WriterControl)writer).SetRegisterCode((string)registerCode);
		}
		/// <summary>
		/// Reads Control.Text and boxes it as object; the writer argument of other helpers must not
		/// be passed here unless it derives from Control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((System.Windows.Forms.Control)control).Text;
		}
		/// <summary>
		/// Reads the WSFL property of a template; the argument must be a NYZFModel.Template, and
		/// null throws NullReferenceException on the property read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTemplateWsfl(object template)
		{
			return ((NYZFModel.Template)template).WSFL;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTemplateWsmc(object template)
		{
			return ((NYZFModel.Template)template).WSMC;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTemplateMbmc(object template)
		{
			return ((NYZFModel.Template)template).MBMC;
		}
		/// <summary>
		/// Needs a real string[]; string.Concat treats null elements as empty, so {"a", null, "b"}
		/// gives "ab", but a null array itself throws ArgumentNullException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object values)
		{
			return string.Concat((string[])values);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object text)
		{
			((System.Windows.Forms.Control)control).Text = (string)text;
		}
		/// <summary>
		/// Always returns true and has no side effects; because it is a separate non-inlined call,
		/// its caller sees the value only at run time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}
		/// <summary>
		/// Always returns false, with no side effects; it is the counterpart to AlwaysTrue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}
		/// <summary>
		/// Replaces the writer's command controller with the given one; the cast requires a
		/// WriterCommandControler, so another object type throws InvalidCastException before the
		/// assignment.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCommandControler(object writer, object controler)
		{
			((DCSoft.Writer.Controls.WriterControl)writer).CommandControler = (DCSoft.Writer.Commands.WriterCommandControler)controler;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCommandControler(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).CommandControler;
		}
		/// <summary>
		/// Calls Start on the controller. Pair it with GetCommandControler or SetCommandControler
		/// so the controller being started is the one attached to the writer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void StartCommandControler(object controler)
		{
			((DCSoft.Writer.Commands.WriterCommandControler)controler).Start();
		}
		/// <summary>
		/// Returns the template's MBText. Together with IsStringEmpty and DecodeBase64, it lets
		/// stored text be checked before it is decoded into bytes for LoadWriterDocument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTemplateMbText(object template)
		{
			return ((NYZFModel.Template)template).MBText;
		}
		/// <summary>
		/// True for both null and the empty string, but false for whitespace such as " ", so a
		/// blank-looking value still goes on to decoding.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsStringEmpty(object text)
		{
			return string.IsNullOrEmpty((string)text);
		}
		/// <summary>
		/// Convert.FromBase64String throws ArgumentNullException on null and FormatException on
		/// malformed input, so run IsStringEmpty first to avoid the null case. "QUI=" decodes to
		/// the two bytes 0x41 0x42.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object DecodeBase64(object text)
		{
			return System.Convert.FromBase64String((string)text);
		}
		/// <summary>
		/// Passes the stream and a format string to WriterControl.LoadDocument and returns its bool
		/// unchanged. The stream argument may be any Stream subclass, such as a MemoryStream
		/// wrapped around decoded bytes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool LoadWriterDocument(object writer, object stream, object format)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).LoadDocument((System.IO.Stream)stream, (string)format);
		}
		/// <summary>
		/// Shows or hides a single tool strip item; hiding it does not remove it from its owner's
		/// Items collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemVisible(object item, bool visible)
		{
			((System.Windows.Forms.ToolStripItem)item).Visible = visible;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetWriterSelection(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).Selection;
		}
		/// <summary>
		/// Returns the selection's Length as a plain int. A caller that only wants its size can
		/// pass the value through AbsoluteValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetSelectionLength(object selection)
		{
			return ((DCSoft.Writer.Dom.XTextSelection)selection).Length;
		}
		/// <summary>
		/// Math.Abs drops the sign, so -3 becomes 3 and 3 stays 3. The one int with no positive
		/// counterpart, int.MinValue, makes Math.Abs throw OverflowException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AbsoluteValue(int value)
		{
			return System.Math.Abs(value);
		}
		/// <summary>
		/// Returns the selection's ContentElements as object; CountTextElements can count it only
		/// if the runtime type is exactly List&lt;XTextElement&gt;.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSelectionContentElements(object selection)
		{
			return ((DCSoft.Writer.Dom.XTextSelection)selection).ContentElements;
		}
		/// <summary>
		/// Casts menu to ContextMenuStrip and hands it to the writer control's a method; a null
		/// menu passes the cast unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AssignContextMenu(object writer, object menu)
		{
			((DCSoft.Writer.Controls.WriterControl)writer).a((System.Windows.Forms.ContextMenuStrip)menu);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSelectionCells(object selection)
		{
			return ((DCSoft.Writer.Dom.XTextSelection)selection).Cells;
		}
		/// <summary>
		/// The cast demands exactly List&lt;XTextElement&gt;; any other collection type, even one
		/// holding the same elements, throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int CountTextElements(object elements)
		{
			return ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)elements).Count;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetWriterDocument(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).Document;
		}
		/// <summary>
		/// Returns the document's Content, typed as object for the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDocumentContent(object document)
		{
			return ((DCSoft.Writer.Dom.XTextDocument)document).Content;
		}
		/// <summary>
		/// Returns the cell that owns an element, which lets a caller tell table content apart from
		/// body text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementOwnerCell(object element)
		{
			return ((DCSoft.Writer.Dom.XTextElement)element).OwnerCell;
		}
		/// <summary>
		/// Starts the chain from the document's current content element, through GetCurrentLine, to
		/// GetLineOwnerPage, which ends at the page holding the caret line.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentContentElement(object document)
		{
			return ((DCSoft.Writer.Dom.XTextDocument)document).CurrentContentElement;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentLine(object contentElement)
		{
			return ((DCSoft.Writer.Dom.XTextDocumentContentElement)contentElement).CurrentLine;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetLineOwnerPage(object line)
		{
			return ((DCSoft.Writer.Dom.XTextLine)line).OwnerPage;
		}
		/// <summary>
		/// Reads the writer's CurrentLineOwnerPageIndex as an int. With GetCurrentLineIndexInPage
		/// and GetCurrentColumnIndex, it gives the three caret coordinates that FormatString
		/// accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCurrentLinePageIndex(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineOwnerPageIndex;
		}
		/// <summary>
		/// Convert.ToString(int) formats with the current culture, so 12 gives "12" and -5 gives
		/// "-5", boxed as object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IntToString(int value)
		{
			return System.Convert.ToString(value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCurrentLineIndexInPage(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentLineIndexInPage;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCurrentColumnIndex(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).CurrentColumnIndex;
		}
		/// <summary>
		/// Fills exactly three placeholders. "{0}/{1}/{2}" with 3, 7 and 15 gives "3/7/15", and a
		/// format that refers to {3} or higher throws FormatException because only three arguments
		/// exist.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FormatString(object format, object arg0, object arg1, object arg2)
		{
			return string.Format((string)format, arg0, arg1, arg2);
		}
		/// <summary>
		/// Returns the selection start as a System.Drawing.Point value, so the caller gets a copy
		/// and changing it does not move the selection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Point GetSelectionStartPosition(object writer)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).SelectionStartPosition;
		}
		/// <summary>
		/// Unlike ConcatStrings, this needs an object[]; each element is turned into text through
		/// ToString and null elements add nothing, so {"Row ", 4} gives "Row 4".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatObjects(object values)
		{
			return string.Concat((object[])values);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemText(object item, object text)
		{
			((System.Windows.Forms.ToolStripItem)item).Text = (string)text;
		}
		/// <summary>
		/// Extracts the element that raised a writer element event; the argument must be a
		/// DCSoft.Writer.ElementEventArgs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetEventElement(object eventArgs)
		{
			return ((DCSoft.Writer.ElementEventArgs)eventArgs).Element;
		}
		/// <summary>
		/// ShowDialog is modal. It blocks the calling thread's code until the form closes and then
		/// returns the DialogResult the form set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
		{
			return ((System.Windows.Forms.Form)form).ShowDialog();
		}
		/// <summary>
		/// Returns the shared Encoding.UTF8 instance; its preamble is the UTF-8 byte order mark,
		/// which matters if it is used to write a stream.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUtf8Encoding()
		{
			return System.Text.Encoding.UTF8;
		}
		/// <summary>
		/// Forwards the command name, the show-UI flag and the parameter unchanged to
		/// WriterControl.ExecuteCommand and returns its result as object; commandName must be a
		/// string or null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExecuteWriterCommand(object writer, object commandName, bool showUI, object parameter)
		{
			return ((DCSoft.Writer.Controls.WriterControl)writer).ExecuteCommand((string)commandName, showUI, parameter);
		}
		/// <summary>
		/// MemoryStream.ToArray copies the whole buffer contents whatever the stream's Position is.
		/// Feed the result to EncodeBase64 to get text that SetTemplateMbText can store.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ToByteArray(object stream)
		{
			return ((System.IO.MemoryStream)stream).ToArray();
		}
		/// <summary>
		/// Produces standard Base64 with padding, so the two bytes 0x41 0x42 give "QUI=", which
		/// DecodeBase64 turns back into the same bytes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EncodeBase64(object bytes)
		{
			return System.Convert.ToBase64String((byte[])bytes);
		}
		/// <summary>
		/// Overwrites the template's MBText; only the in-memory template object changes here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateMbText(object template, object text)
		{
			((NYZFModel.Template)template).MBText = (string)text;
		}
		/// <summary>
		/// Reads the static CurrentUser from SysPublicObj, so every caller shares the same user
		/// object; GetUserCode and GetUserName then read its fields.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentUser()
		{
			return AppCore.Public.SysPublicObj.CurrentUser;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUserCode(object user)
		{
			return ((NYZFModel.User)user).Code;
		}
		/// <summary>
		/// Records the modifier's code on the template. With SetTemplateModifiedByName and
		/// SetTemplateModifiedDate, it stamps who changed the template and when.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateModifiedBy(object template, object modifiedBy)
		{
			((NYZFModel.Template)template).ModifiedBy = (string)modifiedBy;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUserName(object user)
		{
			return ((NYZFModel.User)user).UserName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateModifiedByName(object template, object modifiedByName)
		{
			((NYZFModel.Template)template).ModifiedByName = (string)modifiedByName;
		}
		/// <summary>
		/// DateTime.Now is local time with Kind Local, and that is the value
		/// SetTemplateModifiedDate receives if the two are chained.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DateTime GetCurrentTime()
		{
			return System.DateTime.Now;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateModifiedDate(object template, DateTime modifiedDate)
		{
			((NYZFModel.Template)template).ModifiedDate = modifiedDate;
		}
		/// <summary>
		/// Reads the static DWInfo from SysPublicObj; GetBdwxxId casts it to NYZFModel.UnitInfo and
		/// returns its ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDwInfo()
		{
			return AppCore.Public.SysPublicObj.DWInfo;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBdwxxId(object unitInfo)
		{
			return ((NYZFModel.UnitInfo)unitInfo).ID;
		}
		/// <summary>
		/// Stores the unit ID on the template as a string; the cast fails if ID is not a string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateDwId(object template, object dwId)
		{
			((NYZFModel.Template)template).DWID = (string)dwId;
		}
		/// <summary>
		/// Version is a plain int. Changing it by a step takes a read followed by
		/// SetTemplateVersion, two separate calls with nothing tying them together.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetTemplateVersion(object template)
		{
			return ((NYZFModel.Template)template).Version;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTemplateVersion(object template, int version)
		{
			((NYZFModel.Template)template).Version = version;
		}
		/// <summary>
		/// Casts to string and forwards the message to PublicObj.ShowMsg.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowMessage(object message)
		{
			AppCore.Common.PublicObj.ShowMsg((string)message);
		}
		/// <summary>
		/// Casting null to IDisposable succeeds, but the Dispose call that follows then throws
		/// NullReferenceException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((System.IDisposable)disposable).Dispose();
		}
		/// <summary>
		/// Form.Close raises the closing events, which can cancel the close, so the form may still
		/// be open after this returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CloseForm(object form)
		{
			((System.Windows.Forms.Form)form).Close();
		}
		/// <summary>
		/// A static method cannot use base, so this one routes through the DisposeBaseForm instance
		/// method to reach the inherited Dispose.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((TemplateEditorForm)form).DisposeBaseForm(disposing);
		}
		/// <summary>
		/// base.Dispose calls XtraForm's implementation directly, so any Dispose override in this
		/// class is skipped on this path.
		/// </summary>
		private void DisposeBaseForm(bool disposing)
		{
			base.Dispose(disposing);
		}
		/// <summary>
		/// Forwards the int token to Metadata.TokenResolver.ResolveHandle. GetTypeFromHandle can
		/// then turn the handle into a Type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return Metadata.TokenResolver.ResolveHandle(token);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}
		/// <summary>
		/// SuspendLayout defers layout while several properties are being set. WinForms expects a
		/// matching ResumeLayout on the same control before layout runs again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}
		/// <summary>
		/// BeginInit marks the start of batched initialization on an ISupportInitialize component
		/// such as an ImageList. A matching EndInit completes it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BeginInitialize(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).BeginInit();
		}
		/// <summary>
		/// Casts to XtraForm rather than Form, so a plain WinForms Form passed here throws
		/// InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendFormLayout(object form)
		{
			((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowDrop(object control, bool allowDrop)
		{
			((System.Windows.Forms.Control)control).AllowDrop = allowDrop;
		}
		/// <summary>
		/// Returns a fixed named color, a value that SetBackColor can apply.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetLightBlueColor()
		{
			return System.Drawing.Color.LightBlue;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, System.Drawing.Color color)
		{
			((System.Windows.Forms.Control)control).BackColor = color;
		}
		/// <summary>
		/// The cast requires a UserControl, so a plain Control throws InvalidCastException here
		/// even though it accepts SetControlDock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUserControlBorderStyle(object control, System.Windows.Forms.BorderStyle borderStyle)
		{
			((System.Windows.Forms.UserControl)control).BorderStyle = borderStyle;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock)
		{
			((System.Windows.Forms.Control)control).Dock = dock;
		}
		/// <summary>
		/// Assigns the writer's GlobalEventTemplate_Field directly. Handlers already added to that
		/// template through AddEventTemplateDoubleClickHandler come with it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGlobalEventTemplate(object writer, object eventTemplate)
		{
			((DCSoft.Writer.Controls.WriterControl)writer).GlobalEventTemplate_Field = (DCSoft.Writer.ElementEventTemplate)eventTemplate;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, System.Drawing.Point location)
		{
			((System.Windows.Forms.Control)control).Location = location;
		}
		/// <summary>
		/// Sets Control.Name, the key used when looking a control up by name in its parent's
		/// Controls collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName2(object control, object name)
		{
			((System.Windows.Forms.Control)control).Name = (string)name;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object control, System.Drawing.Size size)
		{
			((System.Windows.Forms.Control)control).Size = size;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object control, int tabIndex)
		{
			((System.Windows.Forms.Control)control).TabIndex = tabIndex;
		}
		/// <summary>
		/// Each call adds another subscription, so adding the same handler twice makes it run twice
		/// on every selection change.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSelectionChangedHandler(object writer, object handler)
		{
			((DCSoft.Writer.Controls.WriterControl)writer).SelectionChanged += (DCSoft.Writer.WriterEventHandler)handler;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
		}
		/// <summary>
		/// AddRange appends the items in array order, which is also their display order on the
		/// strip.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItems(object items, object newItems)
		{
			((System.Windows.Forms.ToolStripItemCollection)items).AddRange((System.Windows.Forms.ToolStripItem[])newItems);
		}
		/// <summary>
		/// Binds a component, such as a tool strip item, to a named command on the controller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCommandName2(object controler, object component, object commandName)
		{
			((DCSoft.Writer.Commands.WriterCommandControler)controler).SetCommandName((System.ComponentModel.Component)component, (string)commandName);
		}
		/// <summary>
		/// ResourceManager.GetObject returns null when no resource has that name, so
		/// SetToolItemImage then clears the image instead of failing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resourceManager, object name)
		{
			return ((System.Resources.ResourceManager)resourceManager).GetObject((string)name);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemImage(object item, object image)
		{
			((System.Windows.Forms.ToolStripItem)item).Image = (System.Drawing.Image)image;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemName(object item, object name)
		{
			((System.Windows.Forms.ToolStripItem)item).Name = (string)name;
		}
		/// <summary>
		/// Setting Size has a lasting effect only while AutoSize is off; SetToolItemAutoSize
		/// controls that.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemSize(object item, System.Drawing.Size size)
		{
			((System.Windows.Forms.ToolStripItem)item).Size = size;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEventTemplateName(object eventTemplate, object name)
		{
			((DCSoft.Writer.ElementEventTemplate)eventTemplate).Name = (string)name;
		}
		/// <summary>
		/// Adds a handler for MouseDblClick on the event template; like the selection handler,
		/// repeated calls stack up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddEventTemplateDoubleClickHandler(object eventTemplate, object handler)
		{
			((DCSoft.Writer.ElementEventTemplate)eventTemplate).MouseDblClick += (DCSoft.Writer.ElementMouseEventHandler)handler;
		}
		/// <summary>
		/// DisplayStyle decides whether the item draws its image, its text, both, or neither.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemDisplayStyle(object item, System.Windows.Forms.ToolStripItemDisplayStyle displayStyle)
		{
			((System.Windows.Forms.ToolStripItem)item).DisplayStyle = displayStyle;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetMagentaColor()
		{
			return System.Drawing.Color.Magenta;
		}
		/// <summary>
		/// Pixels of this color in the item's image are drawn transparent; GetMagentaColor supplies
		/// Magenta for this.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemTransparentColor(object item, System.Drawing.Color color)
		{
			((System.Windows.Forms.ToolStripItem)item).ImageTransparentColor = color;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemAutoSize(object item, bool autoSize)
		{
			((System.Windows.Forms.ToolStripItem)item).AutoSize = autoSize;
		}
		/// <summary>
		/// Adds a Click handler; each call adds one more subscription.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolItemClickHandler(object item, object handler)
		{
			((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetRedColor()
		{
			return System.Drawing.Color.Red;
		}
		/// <summary>
		/// Needs a ToolStripDropDownItem such as a menu item, and returns its child items
		/// collection for AddToolStripItems.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDropDownItems(object item)
		{
			return ((System.Windows.Forms.ToolStripDropDownItem)item).DropDownItems;
		}
		/// <summary>
		/// Replaces the list's images with those in the streamer, usually one read with
		/// GetResourceObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImageListStreamer(object imageList, object streamer)
		{
			((System.Windows.Forms.ImageList)imageList).ImageStream = (System.Windows.Forms.ImageListStreamer)streamer;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImageListTransparentColor(object imageList, System.Drawing.Color color)
		{
			((System.Windows.Forms.ImageList)imageList).TransparentColor = color;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetImageListImages(object imageList)
		{
			return ((System.Windows.Forms.ImageList)imageList).Images;
		}
		/// <summary>
		/// Gives the image at the given position a key name, so it can later be found by key
		/// instead of by position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImageListKeyName(object images, int index, object name)
		{
			((System.Windows.Forms.ImageList.ImageCollection)images).SetKeyName(index, (string)name);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object control, System.Windows.Forms.Padding padding)
		{
			((System.Windows.Forms.Control)control).Padding = padding;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWhiteColor()
		{
			return System.Drawing.Color.White;
		}
		/// <summary>
		/// Chooses which edges of a status label get a border; SetStatusLabelBorderStyle sets how
		/// those edges are drawn.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStatusLabelBorderSides(object label, System.Windows.Forms.ToolStripStatusLabelBorderSides borderSides)
		{
			((System.Windows.Forms.ToolStripStatusLabel)label).BorderSides = borderSides;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStatusLabelBorderStyle(object label, System.Windows.Forms.Border3DStyle borderStyle)
		{
			((System.Windows.Forms.ToolStripStatusLabel)label).BorderStyle = borderStyle;
		}
		/// <summary>
		/// With Spring on, a status label takes up the StatusStrip's leftover width.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStatusLabelSpring(object label, bool spring)
		{
			((System.Windows.Forms.ToolStripStatusLabel)label).Spring = spring;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolItemTextAlign(object item, System.Drawing.ContentAlignment alignment)
		{
			((System.Windows.Forms.ToolStripItem)item).TextAlign = alignment;
		}
		/// <summary>
		/// AutoScaleDimensions records the design-time font or DPI baseline. Controls are scaled by
		/// the ratio between it and the current value, as chosen by AutoScaleMode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
		{
			((System.Windows.Forms.ContainerControl)container).AutoScaleDimensions = dimensions;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object container, System.Windows.Forms.AutoScaleMode mode)
		{
			((System.Windows.Forms.ContainerControl)container).AutoScaleMode = mode;
		}
		/// <summary>
		/// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger
		/// than the value given.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object form, System.Drawing.Size size)
		{
			((System.Windows.Forms.Form)form).ClientSize = size;
		}

    }
}
