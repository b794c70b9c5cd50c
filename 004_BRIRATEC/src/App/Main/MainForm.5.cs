/*
 * Static forwarding helpers for the main form: each takes most arguments as object, casts them to
 * the concrete framework, DevExpress or WCF type the call needs, and returns any result boxed as
 * object. None keeps state of its own, so any required order comes from the wrapped APIs, such as
 * configuring a binding and adding endpoints before opening a host. A wrong argument type fails as
 * an InvalidCastException at the cast, and a null receiver fails as a NullReferenceException at
 * the member access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFProxy;

namespace App.Main
{
    internal partial class MainForm : XtraForm
    {
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ("C:\\App", null) gives "C:\\App"
        /// rather than throwing.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// File.Exists returns false, not an exception, for a null or malformed path and for a path
        /// the caller may not read.
        /// </summary>
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        /// <summary>
        /// Without an explicit access or share argument, File.Open opens with read/write access and
        /// no sharing, so another open of the same file fails until the returned stream is closed
        /// through CloseStream.
        /// </summary>
        internal static object OpenFile(object path, FileMode mode)
        {
            return File.Open((string)path, mode);
        }

        /// <summary>
        /// Reads from the reader's current position to the end; it does not close the reader, which
        /// is left to CloseReader.
        /// </summary>
        internal static object ReadTextToEnd(object reader)
        {
            return ((TextReader)reader).ReadToEnd();
        }

        internal static void CloseReader(object reader)
        {
            ((TextReader)reader).Close();
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        /// <summary>
        /// Returns the shared look-and-feel object held by the component, so a skin set on it
        /// through SetSkinName applies to controls that use the default look and feel.
        /// </summary>
        internal static object GetLookAndFeel(object defaultLookAndFeel)
        {
            return ((DefaultLookAndFeel)defaultLookAndFeel).LookAndFeel;
        }

        internal static void SetSkinName(object lookAndFeel, object skinName)
        {
            ((UserLookAndFeel)lookAndFeel).SkinName = (string)skinName;
        }

        internal static object GetMdiChildren(object form)
        {
            return ((Form)form).MdiChildren;
        }

        /// <summary>
        /// Exact type identity, so a form of a derived type does not match its base type.
        /// </summary>
        internal static bool TypesEqual(Type first, Type second)
        {
            return first == second;
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Needs a public parameterless constructor on the type, otherwise Activator throws.
        /// </summary>
        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Must be set before ShowControl so the form opens inside the parent's MDI client area
        /// instead of as a top-level window.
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
        /// Blocks the calling thread until the download completes, and overwrites an existing file
        /// at the target name.
        /// </summary>
        internal static void DownloadFile4(object client, object address, object fileName)
        {
            ((WebClient)client).DownloadFile((Uri)address, (string)fileName);
        }

        internal static void LoadXmlDocument(object document, object path)
        {
            // The resolver is cleared before Load, so the parser does not fetch external DTDs or
            // entities the file refers to; setting it after Load would have no effect on that
            // load.
            var xmlDocument = (XmlDocument)document;
            xmlDocument.XmlResolver = null;
            xmlDocument.Load((string)path);
        }

        /// <summary>
        /// Returns null when the XPath matches nothing, and the first match in document order when
        /// it matches several.
        /// </summary>
        internal static object SelectSingleNode4(object node, object xpath)
        {
            return ((XmlNode)node).SelectSingleNode((string)xpath);
        }

        internal static object GetInnerText(object node)
        {
            return ((XmlNode)node).InnerText;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Uses Version's operator, which treats two nulls as equal and compares all components, so
        /// 1.2 and 1.2.0 are not equal because one has no build number.
        /// </summary>
        internal static bool VersionEquals(object first, object second)
        {
            return (Version)first == (Version)second;
        }

        /// <summary>
        /// The callback runs later on a pool thread with the given state as its argument; code
        /// there must reach controls through InvokeOnControl, not directly.
        /// </summary>
        internal static bool QueueWorkItem(object callback, object state)
        {
            return ThreadPool.QueueUserWorkItem((WaitCallback)callback, state);
        }

        internal static bool IsPaidVersion()
        {
            return ClientManager.IsPay;
        }

        internal static void SetBarItemVisibility(object item, BarItemVisibility visibility)
        {
            ((BarItem)item).Visibility = visibility;
        }

        internal static void SetBarItemCaption(object item, object caption)
        {
            ((BarItem)item).Caption = (string)caption;
        }

        internal static object GetWsSecurity(object binding)
        {
            return ((WSHttpBinding)binding).Security;
        }

        internal static void SetWsSecurityMode(object security, SecurityMode mode)
        {
            ((WSHttpSecurity)security).Mode = mode;
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Null array elements are treated as empty strings.
        /// </summary>
        internal static object ConcatStringArray(object values)
        {
            return string.Concat((string[])values);
        }

        internal static object EncryptText(object text)
        {
            return ClientManager.Encrypt((string)text);
        }

        /// <summary>
        /// A synchronous service call that blocks the calling thread until the reply or a timeout.
        /// </summary>
        internal static object FetchUpdateInfo(object client, object key)
        {
            return ((PCServiceClient)client).GetUpdateInfo((string)key);
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison; two nulls are equal.
        /// </summary>
        internal static bool StringsEqual(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static void ApplyLicence(object licence)
        {
            ClientManager.UpdateLicence((string)licence);
        }

        /// <summary>
        /// Asks every message loop to end after the current handler returns, rather than ending the
        /// process at once.
        /// </summary>
        internal static void ExitApplication()
        {
            Application.Exit();
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Runs the delegate on the control's UI thread and blocks until it returns, passing its
        /// return value back; the args array must match the delegate's parameters.
        /// </summary>
        internal static object InvokeOnControl(object control, object method, object args)
        {
            return ((Control)control).Invoke((Delegate)method, (object[])args);
        }

        /// <summary>
        /// Close shuts the channel down gracefully and throws if the channel is already faulted.
        /// </summary>
        internal static void CloseServiceClient(object client)
        {
            ((ClientBase<IPCService>)client).Close();
        }

        /// <summary>
        /// Only reports that some network connection is present, not that a given service can be
        /// reached.
        /// </summary>
        internal static bool IsNetworkAvailable()
        {
            return SystemInformation.Network;
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object ReadFileText(object path)
        {
            // Detects the encoding from a byte-order mark and otherwise reads the file as UTF-8.
            return File.ReadAllText((string)path);
        }

        internal static void DeleteFile(object path)
        {
            File.Delete((string)path);
        }

        internal static object SplitString(object text, object separators)
        {
            // Keeps empty entries, so "1.0,,2.0" split on ',' gives three parts, the middle one
            // empty.
            return ((string)text).Split((char[])separators);
        }

        /// <summary>
        /// Compares component by component numerically, so 1.2.10 is greater than 1.2.9 even though
        /// the string "1.2.10" sorts before "1.2.9".
        /// </summary>
        internal static bool VersionGreaterThan(object first, object second)
        {
            return (Version)first > (Version)second;
        }

        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        /// <summary>
        /// With recursive false the call throws if the directory still holds files or
        /// subdirectories.
        /// </summary>
        internal static void DeleteDirectory(object path, bool recursive)
        {
            Directory.Delete((string)path, recursive);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// The format may only refer to {0}; a {1} placeholder throws a FormatException.
        /// </summary>
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// Starts through the shell, so a document path opens with its associated program; the
        /// result can be null when no new process is started.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return System.Diagnostics.Process.Start((string)fileName);
        }

        /// <summary>
        /// Shows only an OK button, unlike ShowMessageBox, which takes buttons and icon.
        /// </summary>
        internal static DialogResult ShowPrompt(object text, object caption)
        {
            return XtraMessageBox.Show((string)text, (string)caption);
        }

        internal static object GetNetTcpSecurity(object binding)
        {
            return ((NetTcpBinding)binding).Security;
        }

        internal static void SetNetTcpSecurityMode(object security, SecurityMode mode)
        {
            ((NetTcpSecurity)security).Mode = mode;
        }

        /// <summary>
        /// With the default buffered transfer mode, WCF requires MaxBufferSize to equal
        /// MaxReceivedMessageSize, so raising one without the other makes the binding fail
        /// validation when the host or channel opens.
        /// </summary>
        internal static void SetNetTcpMaxMessageSize(object binding, long size)
        {
            ((NetTcpBinding)binding).MaxReceivedMessageSize = size;
        }

        internal static void SetNetTcpMaxBufferPoolSize(object binding, long size)
        {
            ((NetTcpBinding)binding).MaxBufferPoolSize = size;
        }

        internal static void SetNetTcpMaxBufferSize(object binding, int size)
        {
            ((NetTcpBinding)binding).MaxBufferSize = size;
        }

        /// <summary>
        /// The returned quotas object belongs to the binding, so SetMaxArrayLength and
        /// SetMaxStringContentLength change this binding directly, and they must run before the
        /// host opens.
        /// </summary>
        internal static object GetNetTcpReaderQuotas(object binding)
        {
            return ((NetTcpBinding)binding).ReaderQuotas;
        }

        internal static void SetMaxArrayLength(object quotas, int length)
        {
            ((XmlDictionaryReaderQuotas)quotas).MaxArrayLength = length;
        }

        internal static void SetMaxStringContentLength(object quotas, int length)
        {
            ((XmlDictionaryReaderQuotas)quotas).MaxStringContentLength = length;
        }

        internal static void SetReceiveTimeout(object binding, TimeSpan timeout)
        {
            ((System.ServiceModel.Channels.Binding)binding).ReceiveTimeout = timeout;
        }

        internal static void SetSendTimeout(object binding, TimeSpan timeout)
        {
            ((System.ServiceModel.Channels.Binding)binding).SendTimeout = timeout;
        }

        /// <summary>
        /// Endpoints can be added only while the host has not yet been opened through
        /// OpenCommunication; afterwards the host rejects changes.
        /// </summary>
        internal static object AddServiceEndpoint2(object host, Type contract, object binding, object address)
        {
            return ((ServiceHost)host).AddServiceEndpoint(contract, (System.ServiceModel.Channels.Binding)binding, (string)address);
        }

        internal static void OpenCommunication(object communicationObject)
        {
            ((System.ServiceModel.Channels.CommunicationObject)communicationObject).Open();
        }

        /// <summary>
        /// Modal: blocks until the form closes and returns the result it set, unlike ShowControl.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetDefaultSkinManager()
        {
            return SkinManager.Default;
        }

        internal static object GetSkins(object skinManager)
        {
            return ((SkinManager)skinManager).Skins;
        }

        internal static object GetEnumerator23(object collection)
        {
            // The enumerator starts before the first element; GetCurrent is valid only after
            // AdvanceEnumerator has returned true.
            return ((System.Collections.CollectionBase)collection).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object GetBarListStrings(object listItem)
        {
            return ((BarListItem)listItem).Strings;
        }

        internal static object GetSkinContainerName(object skinContainer)
        {
            return ((SkinContainer)skinContainer).SkinName;
        }

        /// <summary>
        /// Returns the index of the added entry, which is the same index GetClickIndex later
        /// reports for that entry.
        /// </summary>
        internal static int AddString(object strings, object value)
        {
            return ((Strings)strings).Add((string)value);
        }

        internal static bool AdvanceEnumerator(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// The index of the clicked entry in the list item's Strings collection, used with
        /// GetStringAt to get the entry's text.
        /// </summary>
        internal static int GetClickIndex(object eventArgs)
        {
            return ((ListItemClickEventArgs)eventArgs).Index;
        }

        /// <summary>
        /// Throws if the index is outside the collection.
        /// </summary>
        internal static object GetStringAt(object strings, int index)
        {
            return ((Strings)strings)[index];
        }

        internal static void WriteText(object writer, object text)
        {
            ((TextWriter)writer).Write((string)text);
        }

        internal static void CloseWriter(object writer)
        {
            ((TextWriter)writer).Close();
        }

        /// <summary>
        /// The filter is description and pattern pairs separated by '|', such as "Backup|*.bak"; an
        /// odd number of parts throws an ArgumentException.
        /// </summary>
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object GetDialogFileName(object dialog)
        {
            // Meaningful only after ShowCommonDialog has returned OK; otherwise it holds the
            // initial value.
            return ((FileDialog)dialog).FileName;
        }

        internal static void BackupData(object path)
        {
            Tools.BackupData((string)path);
        }

        internal static void RestoreData(object path)
        {
            Tools.RestoreData((string)path);
        }

        /// <summary>
        /// Dispose(true) releases managed components as well as unmanaged resources.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((MainForm)form).Dispose(disposing);
        }

        /// <summary>
        /// Has to be paired with a later EndInit on the same component, or the component stays in
        /// its initializing state.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout on the same form.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static object GetExpandCollapseItem(object ribbon)
        {
            return ((RibbonControl)ribbon).ExpandCollapseItem;
        }

        internal static void SetBarItemId(object item, int id)
        {
            ((BarItem)item).Id = id;
        }

        internal static object GetRibbonItems(object ribbon)
        {
            return ((RibbonControl)ribbon).Items;
        }

        internal static void AddBarItems(object items, object range)
        {
            ((BarItems)items).AddRange((BarItem[])range);
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// MaxItemId is the counter the ribbon uses for the next item id, so it should exceed every
        /// Id set through SetBarItemId to keep new ids unique.
        /// </summary>
        internal static void SetRibbonMaxItemId(object ribbon, int maxItemId)
        {
            ((RibbonControl)ribbon).MaxItemId = maxItemId;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static object GetRibbonPages(object ribbon)
        {
            return ((RibbonControl)ribbon).Pages;
        }

        internal static void AddRibbonPages(object pages, object range)
        {
            ((RibbonPageCollection)pages).AddRange((RibbonPage[])range);
        }

        internal static object GetRepositoryItems(object ribbon)
        {
            return ((RibbonControl)ribbon).RepositoryItems;
        }

        internal static void AddRepositoryItems(object items, object range)
        {
            ((RepositoryItemCollection)items).AddRange((RepositoryItem[])range);
        }

        internal static void SetShowApplicationButton(object ribbon, DefaultBoolean value)
        {
            ((RibbonControl)ribbon).ShowApplicationButton = value;
        }

        internal static void SetShowExpandCollapseButton(object ribbon, DefaultBoolean value)
        {
            ((RibbonControl)ribbon).ShowExpandCollapseButton = value;
        }

        internal static void SetShowFullScreenButton(object ribbon, DefaultBoolean value)
        {
            ((RibbonControl)ribbon).ShowFullScreenButton = value;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetToolbarLocation(object ribbon, RibbonQuickAccessToolbarLocation location)
        {
            ((RibbonControl)ribbon).ToolbarLocation = location;
        }

        /// <summary>
        /// Returns an image from the project's resources.
        /// </summary>
        internal static object GetProductImage()
        {
            return BRIRATEC.Properties.Resources.兽药;
        }

        internal static void SetLargeGlyph(object item, object image)
        {
            ((BarItem)item).LargeGlyph = (Image)image;
        }

        /// <summary>
        /// Width used when the item is shown with its large glyph.
        /// </summary>
        internal static void SetLargeWidth(object item, int width)
        {
            ((BarItem)item).LargeWidth = width;
        }
    }
}
