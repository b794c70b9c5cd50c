/*
 * Runs the form's update prompts, menu and tool launchers, and in-process WCF services.
 * CheckWebServiceVersion downloads a comma-separated version string from the update web service
 * and compares its first field with the local data version. When the server's is newer, it hands
 * the whole string to DeferredUpdateHandler on the form's thread. ConfirmDataUpdate and
 * ConfirmDataSync take such a string, ask the user to confirm, and pass it to UpdateDataForm with
 * mode 2 or 3. StartServiceHosts opens six net.tcp service hosts that share one binding.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Common;
using NYZFModel.WCFService;
using NYZFModel.Wcf;
using NYZFModel;

namespace ClientUpdate2
{
    internal partial class ClientUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        #region VersionUpdateMethod
        /// <summary>
        /// Asks the user to confirm a data update, clears the library folder selected by the second
        /// field of the string, then runs UpdateDataForm in mode 2.
        /// </summary>
        private void ConfirmDataUpdate(object a)
        {
            // The argument is wrapped in a one-element array because UpdateDataForm takes a string
            // array; a non-string argument leaves that element null.
            string[] ss = null;
            ss = new string[] { a as string };
            if (DialogResult.OK == XtraMessageBox.Show("更新检测数据 已完成更新，点击“确定”启动更新程序！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                // The library folder the update replaces is removed only once the update is confirmed.
                string[] values = ss[0].Split(',');
                if (values[1] == "1" && Directory.Exists(Application.StartupPath + @"\Lib\FLFGYW"))
                {
                    // The recursive flag lets Directory.Delete remove a folder that still holds
                    // files and subfolders.
                    Directory.Delete(Application.StartupPath + @"\Lib\FLFGYW", true);
                }
                if (values[1] == "2" && Directory.Exists(Application.StartupPath + @"\Lib\FLFGYWData"))
                {
                    Directory.Delete(Application.StartupPath + @"\Lib\FLFGYWData", true);
                }
                // ShowDialog blocks here until the update form closes; Cancel in the message box
                // skips both the deletion and the form.
                new BRIRATEC.Product.UpdateDataForm(ss, 2).ShowDialog();
            }
        }

        /// <summary>
        /// Same confirm-then-run flow as ConfirmDataUpdate, but it deletes no folders and opens
        /// UpdateDataForm in mode 3.
        /// </summary>
        private void ConfirmDataSync(object a)
        {
            string[] ss = null;
            ss = new string[] { a as string };
            if (DialogResult.OK == XtraMessageBox.Show("同步数据 已完成更新，点击“确定”启动更新程序！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                new BRIRATEC.Product.UpdateDataForm(ss, 3).ShowDialog();
            }
        }

        /// <summary>
        /// Takes an unused object argument; only the first comma field of the downloaded text is
        /// compared, while the whole text is passed on.
        /// </summary>
        private void CheckWebServiceVersion(object a)
        {
            // In offline mode no request is made and no prompt can follow.
            if (!ClientManager.IsOffline)
            {
                try
                {
                    WebClient wc = new WebClient();
                    string fileName = "/GetDataVersionNum.ashx";
                    string webpath = BRIRATEC.Common.ClientManager.UpdateWSUrl + fileName;
                    // DownloadFile writes to the rooted path "/GetDataVersionNum.ashx", which
                    // resolves to the root of the current drive, not the startup folder.
                    wc.DownloadFile(new Uri(webpath), fileName);

                    // Path.Combine drops earlier parts when a later part is rooted, so the leading
                    // slash makes localPath the same file DownloadFile just wrote.
                    string localPath = Path.Combine(Application.StartupPath, "Update", fileName);
                    string strVersionNodes = File.ReadAllText(localPath);
                    // The downloaded copy is removed once its text is read, so nothing from this
                    // check stays on disk.
                    File.Delete(localPath);

                    //判断WS版本和当前版本是否一致（不一致更新数据）
                    System.Version nodeVersion = new Version(strVersionNodes.Split(',')[0]);
                    // System.Version compares part by part as numbers, so "1.2.10" counts as newer
                    // than "1.2.9", which a plain string comparison would get wrong. Both strings
                    // must parse as versions; otherwise the catch below swallows the error.
                    if (nodeVersion > new System.Version(BRIRATEC.Common.ClientManager.WSDBVersion))
                    {
                        // Invoke runs the handler on the thread that owns the form, so it can show
                        // dialogs even when this check runs on a worker thread; it blocks until
                        // the handler returns.
                        this.Invoke((Delegate)DeferredUpdateHandler, new object[] { strVersionNodes });
                    }
                }
                catch (Exception)
                { }
            }
        }
        #endregion

        #region 菜单
        /// <summary>
        /// Each menu handler passes only a form type to FindOrOpenForm instead of building the form
        /// itself.
        /// </summary>
        private void HandleMenuItem01(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem01Form));
        }

        private void HandleMenuItem02(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem02Form));
        }

        private void HandleMenuItem03(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem03Form));
        }

        private void HandleMenuItem04(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem04Form));
        }

        private void HandleMenuItem05(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem05Form));
        }

        private void HandleMenuItem06(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem06Form));
        }

        private void HandleMenuItem07(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem07Form));
        }

        private void HandleMenuItem08(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem08Form));
        }

        private void HandleMenuItem09(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem09Form));
        }

        private void HandleMenuItem10(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindOrOpenForm(typeof(MenuItem10Form));
        }
        #endregion

        #region 工具
        private void LaunchTool01(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tool paths are built from the executable's own folder, not the current directory, so
            // they do not depend on where the client was started from.
            string toolPath = Application.StartupPath + "\\Tools\\Tool01.exe";
            if (File.Exists(toolPath))
            {
                // The tool is opened through explorer.exe as a document would be. Only its
                // existence is checked first, so a tool that exists but fails to start gives no
                // warning.
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool02(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool02.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool03(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool03.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool04(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool04.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool05(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool05.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool06(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool06.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool07(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool07.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool08(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool08.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool09(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool09.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }

        private void LaunchTool10(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string toolPath = Application.StartupPath + "\\Tools\\Tool10.exe";
            if (File.Exists(toolPath))
            {
                Process.Start(new ProcessStartInfo("explorer.exe", toolPath));
                return;
            }
            XtraMessageBox.Show("程序文件不存在！", "警告");
        }
        #endregion

        #region 启动WcfTCP服务---手动启动
        public void StartServiceHosts()
        {
            // One binding object is shared by every host below, so a change to it affects all six
            // endpoints.
            System.ServiceModel.NetTcpBinding tcpBinding = new System.ServiceModel.NetTcpBinding();
            tcpBinding.Security.Mode = System.ServiceModel.SecurityMode.None;
            // In buffered transfer mode WCF requires MaxBufferSize to equal
            // MaxReceivedMessageSize, and setting both to int.MaxValue keeps them equal.
            tcpBinding.MaxReceivedMessageSize = int.MaxValue;
            tcpBinding.MaxBufferPoolSize = int.MaxValue;
            tcpBinding.MaxBufferSize = int.MaxValue;
            tcpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            tcpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // On the service side, ReceiveTimeout drops a session that stays idle for ten minutes;
            // SendTimeout limits each outgoing reply to ten minutes.
            tcpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            tcpBinding.SendTimeout = new TimeSpan(0, 10, 0);

            // No base addresses are given, so the relative endpoint address must be resolved
            // against a net.tcp base address from the application's configuration.
            ServiceHost s0 = new ServiceHost(typeof(LogWCFService), new Uri[0]);
            s0.AddServiceEndpoint(typeof(ILogWCFService), tcpBinding, "/LogWCFService");
            // Hosts open one after another; if an Open throws, the hosts already opened stay open
            // and the later ones are never started. No host is kept in a field, so none is closed
            // here.
            s0.Open();

            ServiceHost s2 = new ServiceHost(typeof(BRIRATEC.BusinessData.UpdateManage), new Uri[0]);
            s2.AddServiceEndpoint(typeof(IUpdateManage), tcpBinding, "/UpdateManageService");
            s2.Open();

            ServiceHost d5 = new ServiceHost(typeof(BRIRATEC.BusinessData.Syslog), new Uri[0]);
            d5.AddServiceEndpoint(typeof(ISyslog), tcpBinding, "/SyslogService");
            d5.Open();

            ServiceHost s5 = new ServiceHost(typeof(BRIRATEC.BusinessData.BusinessLogic.BaseDataDic), new Uri[0]);
            s5.AddServiceEndpoint(typeof(IBaseDataDic), tcpBinding, "/BaseDataDicService");
            s5.Open();

            ServiceHost d3 = new ServiceHost(typeof(BRIRATEC.BusinessData.Public.Template.StencilTransmitService), new Uri[0]);
            d3.AddServiceEndpoint(typeof(IStencilTransmitService), tcpBinding, "/StencilTransmitService");
            d3.Open();

            ServiceHost s6 = new ServiceHost(typeof(BRIRATEC.BusinessData.Interface.WCF.OA.CheckTaskManagerImp), new Uri[0]);
            s6.AddServiceEndpoint(typeof(BRIRATEC.OA.IWcfOACheckTaskManager), tcpBinding, "/WcfOACheckTaskManagerService");
            s6.Open();
        }
        #endregion

        #region 关于
        private void ShowAboutForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show opens the form without blocking, and each click creates another instance.
            new BRIRATEC.AboutForm().Show();
        }
        #endregion

        private void ShowSecondaryForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modeless like the About form, so several update windows can be open at once.
            new ClientUpdate.UpdateForm().Show();
        }

        private void ShowCheckObjectList(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the neighbouring handlers, this one uses ShowDialog, which blocks the main
            // form until the list is closed.
            new CheckObjectListForm().ShowDialog();
        }

        private void ShowUsersForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a new modeless users form on each click.
            new BRIRATEC.Public.Users.UsersForm().Show();
        }
    }
}
