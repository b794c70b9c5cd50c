/*
 * Gathers static forwarding helpers for the update form. Most take their arguments as object, cast
 * them to a concrete framework, DevExpress, WCF or application type, and make one call or property
 * access. Together they cover startup, file and text I/O, XML reading, downloads, update and
 * licence calls through the service client, WCF binding and host setup, skin selection, ribbon
 * construction and data backup or restore. They keep no state, so call order matters only as the
 * wrapped objects require it. A wrong argument type fails with InvalidCastException at the cast,
 * before the wrapped call runs, and NoInlining keeps each helper as its own stack frame.
 */
using AppCore.Common;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ClientUpdate2;

namespace ClientUpdate2
{
    internal partial class ClientUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartupSequence()
        {
            Startup2.StartupHelper.Run2();
        }
        /// <summary>
        /// Application.StartupPath has no trailing separator, so a file name joined to it with
        /// ConcatStrings needs its own leading backslash, as in "&lt;dir&gt;" + "\\name.xml".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceById(int a)
        {
            return Resources2.ResourceLookup.Lookup3(a);
        }
        /// <summary>
        /// The + operator treats a null string as empty, so null and "x" give "x". A non-string
        /// argument throws at the cast instead of being converted with ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object a, object b)
        {
            return ((string)a + ((string)b));
        }
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or invalid path or for
        /// a path the process may not read, so false does not prove the file is missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object a)
        {
            return File.Exists((string)a);
        }
        /// <summary>
        /// The returned stream belongs to the caller until CloseStream runs. With FileMode.Open a
        /// missing file throws FileNotFoundException, and FileMode.Create truncates an existing
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OpenFile(object a, FileMode b)
        {
            return File.Open((string)a, b);
        }
        /// <summary>
        /// Reads from the reader's current position, so a second call on the same reader returns an
        /// empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadReaderToEnd(object a)
        {
            return ((TextReader)a).ReadToEnd();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseReader(object a)
        {
            ((TextReader)a).Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseStream(object a)
        {
            ((Stream)a).Close();
        }
        /// <summary>
        /// SetSkinName applied to this object changes the skin of every form that follows the
        /// default look-and-feel, not just one form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLookAndFeel(object a)
        {
            return ((DevExpress.LookAndFeel.DefaultLookAndFeel)a).LookAndFeel;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSkinName(object a, object b)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)a).SkinName = (string)b;
        }
        /// <summary>
        /// Gives a constant result that the caller cannot fold away, because NoInlining keeps it a
        /// real call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// Returns a Form array, which is empty rather than null when the form has no MDI children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMdiChildren(object a)
        {
            return ((Form)a).MdiChildren;
        }
        /// <summary>
        /// Type objects are unique per runtime type, so this reference comparison matches only the
        /// exact type. A derived type's Type is never equal to its base type's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TypesEqual(Type a, Type b)
        {
            return a == b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object a)
        {
            ((Form)a).Activate();
        }
        /// <summary>
        /// The type needs a public parameterless constructor, or MissingMethodException is thrown.
        /// An exception from the constructor arrives wrapped in TargetInvocationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateInstance(Type a)
        {
            return Activator.CreateInstance(a);
        }
        /// <summary>
        /// The parent form must have IsMdiContainer set, or assigning it throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiParent(object a, object b)
        {
            ((Form)a).MdiParent = (Form)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControlView(object a)
        {
            ((Control)a).Show();
        }
        /// <summary>
        /// The download is synchronous and blocks the calling thread until it finishes. An existing
        /// file at the target path is overwritten, and network failures raise WebException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DownloadFile5(object a, object b, object c)
        {
            ((System.Net.WebClient)a).DownloadFile((Uri)b, (string)c);
        }
        /// <summary>
        /// The string is read as a URL or file path, not as XML text. Malformed content throws
        /// XmlException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object a, object b)
        {
            ((System.Xml.XmlDocument)a).Load((string)b);
        }
        /// <summary>
        /// Takes an XPath expression and returns null when no node matches. Passing that null
        /// result to GetInnerText then throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSingleNode5(object a, object b)
        {
            return ((System.Xml.XmlNode)a).SelectSingleNode((string)b);
        }
        /// <summary>
        /// InnerText joins the text of the node and all its descendants, not just its first text
        /// child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInnerText(object a)
        {
            return ((System.Xml.XmlNode)a).InnerText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object a, object b)
        {
            ((Control)a).Text = (string)b;
        }
        /// <summary>
        /// Version equality compares all four parts, and a part that was never set is -1. So 1.2
        /// and 1.2.0 are not equal, because Build is -1 against 0. Two nulls compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VersionEquals(object a, object b)
        {
            return (System.Version)a == (System.Version)b;
        }
        /// <summary>
        /// The callback runs later on a pool thread, so any control it touches must be reached
        /// through InvokeControl. The result only says whether the item was queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool QueueWorkItem(object a, object b)
        {
            return System.Threading.ThreadPool.QueueUserWorkItem((System.Threading.WaitCallback)a, b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPaidClient()
        {
            return ClientManager.IsPay;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemVisibility(object a, DevExpress.XtraBars.BarItemVisibility b)
        {
            ((DevExpress.XtraBars.BarItem)a).Visibility = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCaption(object a, object b)
        {
            ((DevExpress.XtraBars.BarItem)a).Caption = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWsHttpSecurity(object a)
        {
            return ((System.ServiceModel.WSHttpBinding)a).Security;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWsHttpSecurityMode(object a, System.ServiceModel.SecurityMode b)
        {
            ((System.ServiceModel.WSHttpSecurity)a).Mode = b;
        }
        /// <summary>
        /// Returns local time, which shifts with the machine's time zone and daylight-saving
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Null elements are treated as empty strings, but a null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStringArray(object a)
        {
            return string.Concat((string[])a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncryptText(object a)
        {
            return ClientManager.Encrypt((string)a);
        }
        /// <summary>
        /// A synchronous service call that blocks until the reply or a timeout. Transport problems
        /// surface as WCF exceptions such as CommunicationException or TimeoutException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUpdateInfo2(object a, object b)
        {
            return ((NYZFProxy.PCServiceClient)a).GetUpdateInfo((string)b);
        }
        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "A" and "a" differ. Two nulls compare
        /// equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object a, object b)
        {
            return (string)a == (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateLicence(object a)
        {
            ClientManager.UpdateLicence((string)a);
        }
        /// <summary>
        /// Application.Exit asks all message loops to end once the current handlers return. Code
        /// after this call in the same method still runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitApplication()
        {
            Application.Exit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object a, object b, MessageBoxButtons c, MessageBoxIcon e)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((string)a, (string)b, c, e);
        }
        /// <summary>
        /// Runs the delegate synchronously on the control's UI thread and blocks the caller until
        /// it returns. The array's elements must match the delegate's parameters, and the control
        /// needs a created handle or InvalidOperationException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeControl(object a, object b, object c)
        {
            return ((Control)a).Invoke((Delegate)b, (object[])c);
        }
        /// <summary>
        /// Closing a client whose channel has faulted throws CommunicationObjectFaultedException
        /// instead of closing quietly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseServiceClient(object a)
        {
            ((System.ServiceModel.ClientBase<NYZFProxy.IPCService>)a).Close();
        }
        /// <summary>
        /// SystemInformation.Network only reports that some network connection is present. It says
        /// nothing about whether the update server can be reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNetworkAvailable()
        {
            return SystemInformation.Network;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            return ((string)a + ((string)b) + ((string)c));
        }
        /// <summary>
        /// Loads the whole file into memory, choosing the encoding from a byte-order mark and
        /// otherwise using UTF-8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadAllText(object a)
        {
            return File.ReadAllText((string)a);
        }
        /// <summary>
        /// File.Delete does nothing for a missing file but throws DirectoryNotFoundException when
        /// the folder in the path does not exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object a)
        {
            File.Delete((string)a);
        }
        /// <summary>
        /// Every character in the array acts as a separator, and separators next to each other give
        /// empty entries. For example, "a,,b" split on ',' yields "a", "", "b".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object a, object b)
        {
            return ((string)a).Split((char[])b);
        }
        /// <summary>
        /// Parts are compared in the order Major, Minor, Build, Revision, with an unset part
        /// counting as -1. So 2.0.1 is greater than 2.0, because Build 1 beats -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VersionGreaterThan(object a, object b)
        {
            return (System.Version)a > (System.Version)b;
        }
        /// <summary>
        /// The match is ordinal and case-sensitive, and an empty search string always yields true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object a, object b)
        {
            return ((string)a).Contains((string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object a)
        {
            return Directory.Exists((string)a);
        }
        /// <summary>
        /// When the flag is false, a directory that still holds files throws IOException. When it
        /// is true, all contents are removed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteDirectory(object a, bool b)
        {
            Directory.Delete((string)a, b);
        }
        /// <summary>
        /// Together with GetTypeFromHandle, this turns an int token into a System.Type that can
        /// feed TypesEqual or CreateInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return Metadata.TokenResolver.ResolveHandle(token);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(RuntimeTypeHandle a)
        {
            return Type.GetTypeFromHandle(a);
        }
        /// <summary>
        /// Because b is typed object, this binds to the single-argument overload, so an array
        /// passed here fills only {0}. A format string using {1} then throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object a, object b)
        {
            return string.Format((string)a, b);
        }
        /// <summary>
        /// Opens the file or URL through the shell. It returns null when no new process is started,
        /// for example when an existing one handles the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object a)
        {
            return System.Diagnostics.Process.Start((string)a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object a, object b)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((string)a, (string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNetTcpSecurity(object a)
        {
            return ((System.ServiceModel.NetTcpBinding)a).Security;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNetTcpSecurityMode(object a, System.ServiceModel.SecurityMode b)
        {
            ((System.ServiceModel.NetTcpSecurity)a).Mode = b;
        }
        /// <summary>
        /// With buffered transfer, WCF requires MaxBufferSize to equal this value or the binding
        /// fails validation when used. MaxBufferSize is an int, so values above int.MaxValue cannot
        /// match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNetTcpMaxReceivedMessageSize(object a, long b)
        {
            ((System.ServiceModel.NetTcpBinding)a).MaxReceivedMessageSize = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNetTcpMaxBufferPoolSize(object a, long b)
        {
            ((System.ServiceModel.NetTcpBinding)a).MaxBufferPoolSize = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNetTcpMaxBufferSize(object a, int b)
        {
            ((System.ServiceModel.NetTcpBinding)a).MaxBufferSize = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetReaderQuotas(object a)
        {
            return ((System.ServiceModel.NetTcpBinding)a).ReaderQuotas;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxArrayLength(object a, int b)
        {
            ((System.Xml.XmlDictionaryReaderQuotas)a).MaxArrayLength = b;
        }
        /// <summary>
        /// A received message containing a longer string fails deserialization, whatever
        /// MaxReceivedMessageSize allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxStringContentLength(object a, int b)
        {
            ((System.Xml.XmlDictionaryReaderQuotas)a).MaxStringContentLength = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReceiveTimeout(object a, TimeSpan b)
        {
            ((System.ServiceModel.Channels.Binding)a).ReceiveTimeout = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSendTimeout(object a, TimeSpan b)
        {
            ((System.ServiceModel.Channels.Binding)a).SendTimeout = b;
        }
        /// <summary>
        /// Endpoints have to be added before the host is opened. Once OpenCommunication has run,
        /// AddServiceEndpoint throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddServiceEndpoint3(object a, System.Type b, object c, object e)
        {
            return ((System.ServiceModel.ServiceHost)a).AddServiceEndpoint(b, (System.ServiceModel.Channels.Binding)c, (string)e);
        }
        /// <summary>
        /// A communication object opens only once. A closed or faulted object cannot be reopened
        /// and throws instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenCommunication(object a)
        {
            ((System.ServiceModel.Channels.CommunicationObject)a).Open();
        }
        /// <summary>
        /// A form shown with ShowDialog is hidden, not disposed, when it closes, so it stays alive
        /// until Dispose is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object a)
        {
            return ((Form)a).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object a)
        {
            ((Form)a).Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultSkinManager()
        {
            return DevExpress.Skins.SkinManager.Default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkins(object a)
        {
            return ((DevExpress.Skins.SkinManager)a).Skins;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object a)
        {
            return ((System.Collections.CollectionBase)a).GetEnumerator();
        }
        /// <summary>
        /// Current is valid only after AdvanceEnumerator has returned true. Reading it earlier, or
        /// after it returns false, throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object a)
        {
            return ((System.Collections.IEnumerator)a).Current;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStrings(object a)
        {
            return ((DevExpress.XtraBars.BarListItem)a).Strings;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkinContainerName(object a)
        {
            return ((DevExpress.Skins.SkinContainer)a).SkinName;
        }
        /// <summary>
        /// The returned index is the same one ListItemClickEventArgs.Index reports for that entry,
        /// so GetStringAt with GetClickIndex gives back the clicked text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddString(object a, object b)
        {
            return ((DevExpress.XtraBars.Strings)a).Add((string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AdvanceEnumerator(object a)
        {
            return ((System.Collections.IEnumerator)a).MoveNext();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a)
        {
            ((System.IDisposable)a).Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetClickIndex(object a)
        {
            return ((DevExpress.XtraBars.ListItemClickEventArgs)a).Index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStringAt(object a, int b)
        {
            return ((DevExpress.XtraBars.Strings)a)[b];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteText(object a, object b)
        {
            ((TextWriter)a).Write((string)b);
        }
        /// <summary>
        /// Closing flushes buffered text to the file, and text written without a close may never
        /// reach the file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseWriter(object a)
        {
            ((TextWriter)a).Close();
        }
        /// <summary>
        /// The filter must be label and pattern pairs separated by '|', as in "Data|*.bak". An odd
        /// number of parts throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileFilter(object a, object b)
        {
            ((System.Windows.Forms.FileDialog)a).Filter = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object a)
        {
            return ((System.Windows.Forms.CommonDialog)a).ShowDialog();
        }
        /// <summary>
        /// Returns an empty string when the dialog was cancelled before any file was chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileName(object a)
        {
            return ((System.Windows.Forms.FileDialog)a).FileName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BackupDataFile(object a)
        {
            AppCore.Public.Tools.BackupData((string)a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestoreDataFile(object a)
        {
            AppCore.Public.Tools.RestoreData((string)a);
        }
        /// <summary>
        /// Dispose(bool) is protected, so it can only be called from within this class. Passing
        /// true also releases the form's managed components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object a, bool b)
        {
            ((ClientUpdateForm)a).Dispose(b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginComponentInit(object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).BeginInit();
        }
        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same form, and it nests with
        /// other suspend calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object a)
        {
            ((DevExpress.XtraEditors.XtraForm)a).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpandCollapseItem(object a)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)a).ExpandCollapseItem;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemId(object a, int b)
        {
            ((DevExpress.XtraBars.BarItem)a).Id = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonItems(object a)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)a).Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItems(object a, object b)
        {
            ((DevExpress.XtraBars.BarItems)a).AddRange((DevExpress.XtraBars.BarItem[])b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object a, System.Drawing.Point b)
        {
            ((Control)a).Location = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId2(object a, int b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)a).MaxItemId = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object a, object b)
        {
            ((Control)a).Name = (string)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPages(object a)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)a).Pages;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPages(object a, object b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonPageCollection)a).AddRange((DevExpress.XtraBars.Ribbon.RibbonPage[])b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object a)
        {
            return ((DevExpress.XtraBars.Ribbon.RibbonControl)a).RepositoryItems;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object a, object b)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection)a).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowApplicationButton(object a, DevExpress.Utils.DefaultBoolean b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)a).ShowApplicationButton = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowExpandCollapseButton(object a, DevExpress.Utils.DefaultBoolean b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)a).ShowExpandCollapseButton = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowFullScreenButton(object a, DevExpress.Utils.DefaultBoolean b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)a).ShowFullScreenButton = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object a, System.Drawing.Size b)
        {
            ((Control)a).Size = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolbarLocation(object a, DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation b)
        {
            ((DevExpress.XtraBars.Ribbon.RibbonControl)a).ToolbarLocation = b;
        }
        /// <summary>
        /// Returns the resource as object. SetLargeGlyph casts its value to Image, so only image
        /// resources can go there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject()
        {
            return AppCore.Properties.Resources.兽药;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeGlyph(object a, object b)
        {
            ((DevExpress.XtraBars.BarItem)a).LargeGlyph = (System.Drawing.Image)b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeWidth(object a, int b)
        {
            ((DevExpress.XtraBars.BarItem)a).LargeWidth = b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object a, object b)
        {
            ((DevExpress.XtraBars.BarItem)a).Name = (string)b;
        }
    }
}
