/*
 * Runs the update client's main MDI window: the constructor shows a local start page, and
 * CheckForUpdates compares an online XML version with the running version, sets the title and menu
 * state, and queues four background checks on the thread pool. The workers call a remote service
 * or download small version files. When something new is found, they use Invoke with the delegate
 * fields to run a prompt on the UI thread. CheckForUpdates assigns those fields before queueing
 * any work item. The service check can also end the application when the server reports the client
 * as withdrawn or disabled.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.ServiceModel;
using DevExpress.XtraBars;
using BRIRATEC.Common;
using BRIRATEC.Product;
using NYZFProxy;

namespace ClientUpdate2
{
    internal partial class ClientUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        //更新回调
        private UpdateCallback UpdateDataHandler;
        /// <summary>
        /// Each callback field holds a UI-thread handler that a background check passes to Invoke;
        /// WorkflowUpdateHandler receives the raw text of the workflow version file.
        /// </summary>
        private UpdateCallback WorkflowUpdateHandler;
        /// <summary>
        /// FlfgUpdateHandler receives the raw text of FLFGYJVersion.txt and is wired to
        /// ShowUpdateDataDialog.
        /// </summary>
        private UpdateCallback FlfgUpdateHandler;
        private UpdateCallback DeferredUpdateHandler;

        //界面控件
        private BarStaticItem VersionLabel;
        private BarStaticItem ServiceStatusLabel;
        private BarEditItem ProgressBar;
        private BarStaticItem ProgressText;
        private Bar StatusPanel;
        private BarButtonItem DownloadButton;
        private new BarButtonItem CancelButton;
        private BarButtonItem RetryButton;
        private Bar MenuBar;
        private System.Windows.Forms.Timer NoticeTimer;
        private System.ComponentModel.IContainer components;
        private BarManager ServiceBinding;
        private BarDockControl ServiceEndpoint;
        private BarDockControl barDockControlBottom;
        private BarDockControl ConfigStore;
        private BarDockControl LogBuffer;
        private BarSubItem ErrorCount;
        private BarSubItem RetryCount;
        private BarButtonItem DownloadQueue;
        private BarButtonItem ChangeLog;
        private BarButtonItem ReleaseNotes;
        private BarButtonItem InstallPath;
        private BarButtonItem BackupPath;
        private BarButtonItem TempFolder;
        private BarButtonItem UpdateMenuItem;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup ClientSettings;
        private DevExpress.XtraNavBar.NavBarGroup ProxyConfig;
        private DevExpress.XtraRichEdit.RichEditControl MainFormHandle;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraNavBar.NavBarItem AutoUpdateFlag;
        private DevExpress.XtraNavBar.NavBarItem SkinManager;
        private DevExpress.XtraNavBar.NavBarItem ThemeName;
        private DevExpress.XtraNavBar.NavBarItem LanguageCode;
        private BarStaticItem UserNameLabel;
        private DevExpress.XtraNavBar.NavBarItem SessionToken;
        private DevExpress.XtraNavBar.NavBarItem LicenseKey;
        private DevExpress.XtraNavBar.NavBarItem MachineId;
        private DevExpress.XtraNavBar.NavBarItem ProductCode;
        private DevExpress.XtraNavBar.NavBarItem ChannelName;
        private DevExpress.XtraNavBar.NavBarItem MirrorUrl;
        private DevExpress.XtraNavBar.NavBarItem FallbackUrl;
        private DevExpress.XtraNavBar.NavBarItem ProxyAddress;
        private DevExpress.XtraNavBar.NavBarItem ProxyPort;
        private DevExpress.XtraNavBar.NavBarItem TimeoutSeconds;
        private DevExpress.XtraNavBar.NavBarItem RetryDelay;
        private BarStaticItem CurrentVersionText;
        private DevExpress.XtraNavBar.NavBarItem PatchNotes;
        private BarStaticItem VersionCaptionItem;
        private DevExpress.XtraNavBar.NavBarItem ProgressValue;
        private DevExpress.XtraNavBar.NavBarItem FileSize;
        private DevExpress.XtraNavBar.NavBarItem HelpNavItem;
        private DevExpress.XtraNavBar.NavBarItem AboutNavItem;
        private DevExpress.XtraNavBar.NavBarItem OfflineMode;
        private DevExpress.XtraNavBar.NavBarItem UpdateChannel;
        private DevExpress.XtraNavBar.NavBarItem ReleaseDate;
        private DevExpress.XtraNavBar.NavBarItem InstallerArgs;
        private DevExpress.XtraNavBar.NavBarItem ExitAfterUpdate;
        private DevExpress.XtraNavBar.NavBarItem CacheFolder;
        private DevExpress.XtraNavBar.NavBarItem ExitNavItem;
        private DevExpress.XtraNavBar.NavBarItem LogFilePath;
        private DevExpress.XtraNavBar.NavBarItem SupportEmail;
        private DevExpress.XtraNavBar.NavBarItem HelpLink;
        private DevExpress.XtraNavBar.NavBarItem PopupHost;
        private DevExpress.XtraNavBar.NavBarItem DialogOwner;
        private DevExpress.XtraNavBar.NavBarItem NotificationQueue;
        private DevExpress.XtraNavBar.NavBarItem SoundEnabled;
        private DevExpress.XtraNavBar.NavBarItem ThrottleLimit;
        private DevExpress.XtraNavBar.NavBarItem ServerTime;
        private DevExpress.XtraNavBar.NavBarItem ClientId;
        private DevExpress.XtraNavBar.NavBarItem ArchiveFormat;
        private DevExpress.XtraNavBar.NavBarItem ExtractPath;
        private DevExpress.XtraNavBar.NavBarItem ShutdownFlag;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ClientUpdateForm()
        {
            //初始化控制
            InitializeComponent();

            //加载初始Html
            if (File.Exists(Application.StartupPath + @"\Lib\Html\index.htm"))
            {
                // Any read failure is swallowed, so the control keeps the content set by
                // InitializeComponent and the form still opens.
                try
                {
                    // The page is read as one string, and the reader is closed before the stream
                    // it wraps.
                    System.IO.FileStream fs = new System.IO.FileStream(Application.StartupPath + @"\Lib\Html\index.htm", System.IO.FileMode.Open);
                    System.IO.StreamReader sr = new System.IO.StreamReader(fs);
                    string text = sr.ReadToEnd();
                    sr.Close();
                    fs.Close();
                    this.MainFormHandle.Document.HtmlText = text;
                }
                catch
                {
                }
            }
            else
            {
                // Without the start page file, the editor is cleared instead of keeping its
                // designer content.
                this.MainFormHandle.Document.HtmlText = string.Empty;
            }
        }

        /// <summary>
        /// 查找已打开的窗体, 没有则新建
        /// </summary>
        /// <param name="formType">窗体类型</param>
        private void FindOrOpenForm(Type formType)
        {
            bool found = false;
            foreach (Form fForm in this.MdiChildren)
            {
                // The match is on the exact type, so a subclass of formType does not count as
                // already open, and every child of that exact type is activated.
                if (fForm.GetType() == formType)
                {
                    fForm.Activate();
                    found = true;
                }
            }
            if (found == false)
            {
                // A new instance is built through the type's parameterless constructor and
                // attached to this window as MDI parent only when no child matched.
                Form newForm = Activator.CreateInstance(formType) as Form;
                newForm.MdiParent = this;
                newForm.Show();
            }
        }

        /// <summary>
        /// 客户端更新检查
        /// </summary>
        private void CheckForUpdates(object sender, EventArgs e)
        {
            string Uri = "";
            // The handlers are assigned here, before the work items below are queued, because each
            // worker calls Invoke with one of these fields.
            UpdateDataHandler = new UpdateCallback(PromptUpdateData);
            FlfgUpdateHandler = new UpdateCallback(ShowUpdateDataDialog);
            WorkflowUpdateHandler = new UpdateCallback(ConfirmDataUpdate);
            DeferredUpdateHandler = new UpdateCallback(ConfirmDataSync);
            try
            {
                //读取在线XML升级说明文件
                System.Net.WebClient client = new System.Net.WebClient();
                // Opinfo.xml is fetched from the configured update folder URL; a download failure
                // jumps to the catch, which still sets the title.
                string DUrl = ClientManager.UpdateFileUrl + "Opinfo.xml";
                client.DownloadFile(new Uri(DUrl), "Opinfo.xml");

                //读取本地XML升级说明文件
                Uri = Application.StartupPath + @"\Opinfo.xml";
                XmlDocument xmldoc = new XmlDocument();  //创建XmlDocument对象
                // A null resolver stops the loader from fetching external DTDs or entities
                // referenced by the downloaded XML.
                xmldoc.XmlResolver = null;
                xmldoc.Load(Uri);  //加载XML文件
                // The version string is the text of the Config element under the Root element; a
                // missing node throws and lands in the catch.
                string version = xmldoc.SelectSingleNode(@"Root").SelectSingleNode(@"Config").InnerText;  //选择目标节点
                this.ShowUserNotice();
                // The title is set in both the try and the catch, so it reads the same whether or
                // not the check succeeds.
                this.Text = "发现客户端新版本," + ClientManager.SoftVersionType; //软件版本说明
                // System.Version compares part by part: "2.1.0" is greater than "2.0.5" because
                // minor 1 beats 0. A malformed string throws FormatException, which the catch
                // below handles.
                if (new Version(version) > new Version(ClientManager.SoftVersion))
                {
                    UpdateDataHandler = new UpdateCallback(PromptUpdateData);
                    FlfgUpdateHandler = new UpdateCallback(ShowUpdateDataDialog);
                    WorkflowUpdateHandler = new UpdateCallback(ConfirmDataUpdate);
                    DeferredUpdateHandler = new UpdateCallback(ConfirmDataSync);
                }
            }
            catch
            {
                this.Text = "发现客户端新版本," + ClientManager.SoftVersionType; //软件版本说明
            }

            // The four checks run concurrently on pool threads with an empty-string state, so
            // their prompts may appear in any order.
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckServiceVersion), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckFlfgUpdate), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(DownloadWorkflowUpdate), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckWebServiceVersion), "");

            // When Parameters.MaxFLFGY is set, the update menu item is hidden; otherwise it is
            // shown.
            if (Parameters.MaxFLFGY)
            {
                this.UpdateMenuItem.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.UpdateMenuItem.Visibility = BarItemVisibility.Always;
            }

            // The status bar shows the running version whatever the background checks find.
            this.CurrentVersionText.Caption = ClientManager.SoftVersion;
            this.VersionCaptionItem.Caption = "程序版本:";
        }

        /// <summary>
        /// 检查服务端状态
        /// </summary>
        /// <param name="obj"></param>
        public void CheckServiceVersion(object obj)
        {
            // Every failure is swallowed, including an unreachable service or a bad reply, so a
            // failed check ends without any message.
            try
            {
                WSHttpBinding myBinding = new WSHttpBinding();
                // Security is turned off on the binding, so the endpoint must also be configured
                // without message or transport security.
                myBinding.Security.Mode = SecurityMode.None;
                EndpointAddress myEndpoint = new EndpointAddress(ClientManager.ServiceUrl);

                //创建服务客户端
                PCServiceClient myService = new PCServiceClient(myBinding, myEndpoint);
                // The request is four fields joined by the literal separator "<ByLineSplit>":
                // type, service number, local DB version and today's date at midnight, formatted
                // by the current culture. For example,
                // "T<ByLineSplit>N<ByLineSplit>V<ByLineSplit>" is followed by the date text.
                string send = ClientManager.SoftType + "<ByLineSplit>" + ClientManager.ServiceNumber + "<ByLineSplit>" + ClientManager.localDbVersion + "<ByLineSplit>" + DateTime.Now.Date.ToString();
                // The joined text is passed through AES.Encrtptstr before it is sent.
                send = AES.Encrtptstr(send);
                string[] param = myService.TestNetFlagByDate(send);

                // A one-element reply is a status code. "0" calls
                // ClientManager.Requestforwithdrawal and then exits, while "1" tells the user the
                // client is disabled and then exits. Any other single value falls through to the
                // update prompt.
                if (param.Length == 1)
                {
                    if (param[0] == "0")
                    {
                        ClientManager.Requestforwithdrawal("");
                        Application.Exit();
                    }
                    if (param[0] == "1")
                    {
                        MessageBox.Show("客户端已停用, 程序将退出!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                    }
                }

                if (param.Length != 0)
                {
                    // A non-empty reply is handed to UpdateDataHandler on the UI thread. Invoke
                    // blocks this worker until the handler returns, so Close below waits for the
                    // user's answer.
                    this.Invoke(UpdateDataHandler, new object[] { param });
                }
                // The client is closed only on success, because an exception skips this line.
                myService.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 检查服务端状态并提示
        /// </summary>
        /// <param name="obj"></param>
        public void CheckServiceNotice(object obj)
        {
            // Sends the same request and applies the same status handling as CheckServiceVersion,
            // but tells the user when the reply is empty. It relies on UpdateDataHandler having
            // been assigned by CheckForUpdates.
            try
            {
                WSHttpBinding myBinding = new WSHttpBinding();
                myBinding.Security.Mode = SecurityMode.None;
                EndpointAddress myEndpoint = new EndpointAddress(ClientManager.ServiceUrl);

                //创建服务客户端
                PCServiceClient myService = new PCServiceClient(myBinding, myEndpoint);
                string send = ClientManager.SoftType + "<ByLineSplit>" + ClientManager.ServiceNumber + "<ByLineSplit>" + ClientManager.localDbVersion + "<ByLineSplit>" + DateTime.Now.Date.ToString();
                send = AES.Encrtptstr(send);
                string[] param = myService.TestNetFlagByDate(send);

                if (param.Length == 1)
                {
                    if (param[0] == "0")
                    {
                        ClientManager.Requestforwithdrawal("");
                        Application.Exit();
                    }
                    if (param[0] == "1")
                    {
                        MessageBox.Show("客户端已停用, 程序将退出!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                    }
                }

                // An empty array means the server has no update information to offer.
                if (param.Length == 0)
                {
                    MessageBox.Show("暂无更新信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.Invoke(UpdateDataHandler, new object[] { param });
                }
                myService.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 提示更新数据
        /// </summary>
        /// <param name="obj"></param>
        private void PromptUpdateData(object obj)
        {
            // obj is the string array returned by the service, and the cast throws if anything
            // else is passed.
            string[] VisionArray = (string[])obj;
            if (MessageBox.Show("发现无线更新程序, 是否更新?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Mode 0 opens UpdateDataForm with the service reply; the form is shown modeless,
                // so this handler returns at once.
                new UpdateDataForm(VisionArray, 0).Show();
            }
        }

        /// <summary>
        /// 检查法律法规库更新
        /// </summary>
        /// <param name="obj"></param>
        private void CheckFlfgUpdate(object obj)
        {
            // The check runs only when ApplicationUpdate.GetDloadFileAllowable permits downloads;
            // otherwise the thread ends without contacting the server.
            if (ApplicationUpdate.GetDloadFileAllowable())
            {
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    string fileName = "FLFGYJVersion.txt";
                    string DUrl = ClientManager.UpdateFLFGYJFileUrl + fileName;
                    // A download failure throws and is swallowed by the catch below, so no prompt
                    // appears.
                    client.DownloadFile(new Uri(DUrl), fileName);

                    string filePath = Application.StartupPath + @"\" + fileName;
                    string content = File.ReadAllText(filePath);
                    // The downloaded copy is deleted right after reading, so nothing stays on disk
                    // between checks.
                    File.Delete(filePath);

                    // The first comma-separated field is the server version, and any difference,
                    // newer or older, triggers the prompt. For example, "3.2,extra" yields 3.2,
                    // which differs from a local 3.1.
                    if (new Version(content.Split(new char[] { ',' })[0]) != new Version(ClientManager.FLFGYJVersion))
                    {
                        // The whole file text, not just the version, goes to FlfgUpdateHandler.
                        this.Invoke(FlfgUpdateHandler, new object[] { content });
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 提示更新数据
        /// </summary>
        /// <param name="obj"></param>
        private void ShowUpdateDataDialog(object obj)
        {
            // The file text is wrapped in a one-element array, so UpdateDataForm receives the same
            // array type as on the service path.
            string[] WlanArray = new string[] { (string)obj };
            if (MessageBox.Show("已连接网络，更新将消耗流量，是否继续？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Mode 1 marks this file-based update, apart from the service reply path, which
                // uses mode 0.
                new UpdateDataForm(WlanArray, 1).Show();
            }
        }

        /// <summary>
        /// 检查业务流程库更新
        /// </summary>
        /// <param name="obj"></param>
        private void DownloadWorkflowUpdate(object obj)
        {
            // Follows the same steps as CheckFlfgUpdate but uses the FLFGYW URL, file and local
            // version.
            if (ApplicationUpdate.GetDloadFileAllowable())
            {
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    string fileName = "FLFGYWVersion.txt";
                    string DUrl = ClientManager.UpdateFLFGYWFileUrl + fileName;
                    client.DownloadFile(new Uri(DUrl), fileName);

                    string filePath = Application.StartupPath + @"\" + fileName;
                    string content = File.ReadAllText(filePath);
                    File.Delete(filePath);

                    // A file without a comma yields a single element, so values[0] is then the
                    // whole text.
                    string[] values = content.Split(new char[] { ',' });
                    if (new Version(values[0]) != new Version(ClientManager.FLFGYWVersion))
                    {
                        // The full file text is passed to WorkflowUpdateHandler on the UI thread.
                        this.Invoke(WorkflowUpdateHandler, new object[] { content });
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
