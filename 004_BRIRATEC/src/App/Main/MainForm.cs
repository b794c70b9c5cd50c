/*
 * Runs the main MDI window. The constructor builds the ribbon and loads the title text from a
 * config file. The CheckForUpdates handler downloads an update descriptor, assigns the callback
 * fields, and queues several background checks on the thread pool. Each worker calls a web service
 * or downloads a small file, compares versions, and hands its result to the UI thread through
 * Control.Invoke with one of those callback fields. The callback handlers ask the user before
 * opening an UpdateDataForm. Every worker swallows its exceptions, so a failed check stays silent.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using BRIRATEC.Common;
using BRIRATEC.Common.Config;
using BRIRATEC.Product;
using BRIRATEC.CalnoRix;
using NYZFModel;
using NYZFProxy;

namespace App.Main
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Invoked on the UI thread by RunSyncWorker and RunSyncCheck with the service reply array.
        /// CheckForUpdates sets it to PromptUpdateData.
        /// </summary>
        private ObjectCallback dataCallback;
        /// <summary>
        /// Set to PromptTopicUpdate by CheckForUpdates and invoked by CheckWUpdateFiles with the
        /// full downloaded text.
        /// </summary>
        private ObjectCallback infoCallback;
        /// <summary>
        /// Set to PromptFileUpdate by CheckForUpdates and invoked by CheckFlfgUpdate with the full
        /// downloaded text.
        /// </summary>
        private ObjectCallback fileCallback;
        /// <summary>
        /// Set to ConfirmDataUpdate by CheckForUpdates, together with the other three callbacks.
        /// </summary>
        private ObjectCallback finishCallback;
        private NYZFCalnoRixForm syncForm;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private BarButtonItem itemUpdate;
        private BarStaticItem itemSKGL;
        private BarButtonItem itemCrystalReport;

        public MainForm()
        {
            #region 设置数据同步右键
            syncForm = new NYZFCalnoRixForm();
            #endregion
            this.InitializeComponent();
            BuildRibbon();
            #region
            try
            {
                // The label shows the whole file content as its title. If the file is missing, a
                // fixed caption is used instead. Any read error is swallowed, which leaves the
                // designer's text in place.
                if (File.Exists(ClientManager.AppConfigPath))
                {
                    using (FileStream fs = new FileStream(ClientManager.AppConfigPath, FileMode.Open))
                    {
                        // The reader is closed explicitly. The surrounding using block also
                        // disposes the underlying stream.
                        StreamReader sr = new StreamReader(fs);
                        string line = sr.ReadToEnd();
                        this.titleLabel.Text = line;
                        sr.Close();
                    }
                }
                else
                {
                    this.titleLabel.Text = "ixrerex";
                }
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// Activates open MDI children of the given type, or opens a new one if none exists. The
        /// type needs a public parameterless constructor. If it is not a Form, the as cast yields
        /// null and setting MdiParent throws.
        /// </summary>
        private void ActivateFormOfType(Type type)
        {
            #region
            Form[] openForms = this.MdiChildren;
            bool openNew = true;
            foreach (Form f in openForms)
            {
                // The match is on the exact runtime type, so subclasses do not count. The loop
                // does not stop at the first match, so with several matches the last one ends up
                // active.
                if (f.GetType() == type)
                {
                    f.Activate();
                    openNew = false;
                }
            }
            if (openNew)
            {
                Form f = Activator.CreateInstance(type) as Form;
                f.MdiParent = this;
                f.Show();
            }
            #endregion
        }

        private void CheckForUpdates(object sender, EventArgs e)
        {
            try
            {
                //本系统更新
                WebClient wclient = new WebClient();//实例化WebClient类对象
                // DownloadFile overwrites any earlier copy of the descriptor in the startup
                // folder.
                string configPath = Path.Combine(Application.StartupPath, "UpdateConfig.xml");
                wclient.DownloadFile(new Uri(string.Format("{0}UpdateConfig.xml", ClientManager.UpdateFileUrl)), configPath);//下载文件
                XmlDocument xdoc = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external DTDs or entities while
                // loading the downloaded file.
                xdoc.XmlResolver = null;
                xdoc.Load(configPath);
                // The descriptor must have a root Info element with a LastVer child. If either
                // node is missing, this line throws, and the catch below only sets the window
                // title.
                string LastVer = xdoc.SelectSingleNode("Info").SelectSingleNode("LastVer").InnerText;
                RefreshVersionInfo();
                this.Text = string.Concat(MessageDxUtil.ShowTips("VERSION_TYPE"), ClientManager.SoftVersionType);
                // The callbacks are assigned only when the local version is at least LastVer. For
                // example, LastVer "2.1.0" against SoftVersion "2.1.3" assigns them, while "2.2"
                // against "2.1.3" leaves them as they were.
                if (new Version(LastVer) <= new Version(ClientManager.SoftVersion))
                {
                    dataCallback = new ObjectCallback(PromptUpdateData);
                    fileCallback = new ObjectCallback(PromptFileUpdate);
                    infoCallback = new ObjectCallback(PromptTopicUpdate);
                    finishCallback = new ObjectCallback(ConfirmDataUpdate);
                }
            }
            catch
            {
                // The version caption is set here too, so the title is filled in whether or not
                // the download succeeds.
                this.Text = string.Concat(MessageDxUtil.ShowTips("VERSION_TYPE"), ClientManager.SoftVersionType);
            }

            // These workers run concurrently on pool threads. All of their UI work goes through
            // Invoke and the callback fields assigned above.
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunSyncWorker), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckFlfgUpdate), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckWUpdateFiles), "");
            ThreadPool.QueueUserWorkItem(new WaitCallback(CheckForUpdates), "");

            if (ClientManager.IsCalnoRix)
            {
                this.itemUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.itemUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // The status bar item shows the local software version.
            this.itemSKGL.Caption = ClientManager.SoftVersion;
            //图形化报表
            this.itemCrystalReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            StartServiceHosts();
        }

        #region 同步数据
        public void RunSyncWorker(object state)
        {
            try
            {
                // Security is turned off on this binding. A new client is built for each call and
                // aborted rather than closed once the reply has been handled.
                WSHttpBinding wsh = new WSHttpBinding();
                wsh.Security.Mode = SecurityMode.None;
                EndpointAddress ea = new EndpointAddress(ClientManager.ServiceUrl);
                PCServiceClient pcService = new PCServiceClient(wsh, ea);
                string fromData = "";
                // The request is SoftType, ServiceNumber, localDbVersion and today's date at
                // midnight, joined with commas. The date uses the current culture's format.
                // ClientManager.Encrypt then encrypts the whole string.
                string strReg = string.Concat(new string[] {
                        ClientManager.SoftType, ",",
                        ClientManager.ServiceNumber, ",",
                        ClientManager.localDbVersion, ",",
                        DateTime.Now.Date.ToString() });
                fromData = ClientManager.Encrypt(strReg);
                string[] result = pcService.CheckCompanyService(fromData);
                // A one-element reply is treated as a status. If it contains "stop", the
                // registration code is cleared and the application exits. If it contains "warn",
                // an overdue-payment notice is shown and the application exits. Both checks are
                // case-sensitive substring matches.
                if (result.Length == 1)
                {
                    if (result[0].Contains("stop"))
                    {
                        ClientManager.SaveRegisterCode("");
                        // Application.Exit does not return from this method. Execution goes on to
                        // the checks below, so the reply can still reach dataCallback.
                        Application.Exit();
                    }
                    if (result[0].Contains("warn"))
                    {
                        MessageBox.Show(
                            "您当前未按合同约定支付相应款项，欠款已经超过30天，请速联系回款!",
                            "欠款提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.Exit();
                    }
                }
                if (result.Length != 0)
                {
                    // Invoke blocks this pool thread until the UI-thread handler returns,
                    // including any message box the handler shows.
                    this.Invoke(dataCallback, new object[] { result });
                }
                pcService.Abort();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the same request and handles status replies the same way as RunSyncWorker. The
        /// difference is that an empty reply shows a "server not responding" message box from the
        /// pool thread instead of being ignored.
        /// </summary>
        public void RunSyncCheck(object state)
        {
            try
            {
                WSHttpBinding wsh = new WSHttpBinding();
                wsh.Security.Mode = SecurityMode.None;
                EndpointAddress ea = new EndpointAddress(ClientManager.ServiceUrl);
                PCServiceClient pcService = new PCServiceClient(wsh, ea);
                string fromData = "";
                string strReg = string.Concat(new string[] {
                        ClientManager.SoftType, ",",
                        ClientManager.ServiceNumber, ",",
                        ClientManager.localDbVersion, ",",
                        DateTime.Now.Date.ToString() });
                fromData = ClientManager.Encrypt(strReg);
                string[] result = pcService.CheckCompanyService(fromData);
                if (result.Length == 1)
                {
                    if (result[0].Contains("stop"))
                    {
                        ClientManager.SaveRegisterCode("");
                        Application.Exit();
                    }
                    if (result[0].Contains("warn"))
                    {
                        MessageBox.Show(
                            "您当前未按合同约定支付相应款项，欠款已经超过30天，请速联系回款!",
                            "欠款提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Application.Exit();
                    }
                }
                if (result.Length == 0)
                {
                    MessageBox.Show(
                        "服务器无响应,网络状态不佳，请稍后再试!",
                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.Invoke(dataCallback, new object[] { result });
                }
                pcService.Abort();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 版本数据更新
        /// <summary>
        /// Runs on the UI thread through dataCallback. If the user confirms, it opens a modeless
        /// UpdateDataForm with the service strings in mode 0.
        /// </summary>
        private void PromptUpdateData(object state)
        {
            string[] strArr = (string[])state;
            if (MessageBox.Show("发现最新的药品法律法规数据包,是否进行升级?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                new UpdateDataForm(strArr, 0).Show();
            }
        }

        private void CheckFlfgUpdate(object state)
        {
            string strContent = string.Empty;
            // The download and comparison happen only when ClientManager.CheckUpdateS returns
            // true.
            if (ClientManager.CheckUpdateS())
            {
                try
                {
                    WebClient wclient = new WebClient();
                    var pharmacistName = "Pharmacist.xml";
                    var url = string.Format("{0}{1}", ClientManager.UpdateFLFGYJFileUrl, pharmacistName);
                    string filePath = Path.Combine(Application.StartupPath, pharmacistName);
                    wclient.DownloadFile(new Uri(url), filePath);
                    strContent = (string)FileOperate.ReadFile(filePath);
                    // The downloaded copy is deleted once it has been read, so only the in-memory
                    // text is used from here on.
                    File.Delete(filePath);
                    string[] arrContent = strContent.Split(new char[] { ',' });
                    // The first comma-separated field is parsed as a version. For example, "3.2,…"
                    // against FLFGYJVersion "3.1" passes the check. A first field that is not a
                    // version throws FormatException, which is swallowed.
                    if (new Version(arrContent[0]) > new Version(ClientManager.FLFGYJVersion))
                    {
                        this.Invoke(fileCallback, new object[] { strContent });
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void PromptFileUpdate(object state)
        {
            // Wraps the entire downloaded text into a one-element array. UpdateDataForm receives
            // it in mode 1.
            string[] strArr = new string[1] { (string)state };
            if (MessageBox.Show("发现《国家新型冠状病毒肺炎诊疗方案》数据包,是否进行升级?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                new UpdateDataForm(strArr, 1).Show();
            }
        }

        /// <summary>
        /// Mirrors CheckFlfgUpdate, but uses PharmacistD.xml from UpdateFLFGYWFileUrl, compares
        /// against FLFGYWVersion, and reports through infoCallback.
        /// </summary>
        private void CheckWUpdateFiles(object state)
        {
            string content = string.Empty;
            string[] strArr = null;
            if (ClientManager.CheckUpdateS())
            {
                try
                {
                    WebClient wclient = new WebClient();
                    var pharmacistName = "PharmacistD.xml";
                    var url = string.Format("{0}{1}", ClientManager.UpdateFLFGYWFileUrl, pharmacistName);
                    string filePath = Path.Combine(Application.StartupPath, pharmacistName);
                    wclient.DownloadFile(new Uri(url), filePath);
                    content = (string)FileOperate.ReadFile(filePath);
                    File.Delete(filePath);
                    strArr = content.Split(new char[] { ',' });
                    // The comparison is strictly greater, so a server version equal to the local
                    // one produces no prompt.
                    if (new Version(strArr[0]) > new Version(ClientManager.FLFGYWVersion))
                    {
                        this.Invoke(infoCallback, new object[] { content });
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
