/*
 * Part of the main form: prompts that open data update windows, a version check that downloads a
 * small remote text file and compares its leading version with the local one, and ribbon handlers
 * that switch to child forms, open subfolders of the application directory in Explorer, or show
 * dialogs. It also starts five WCF service hosts that share one NetTcpBinding. The version check
 * runs its comparison on whatever thread calls it and returns to the form's thread only through
 * Invoke to hand the newer version string to finishCallback.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using BRIRATEC.Common;
using System.Net;
using System.ServiceModel;
using DevExpress.XtraBars;
using System.IO;
using File = System.IO.File;

namespace App.Main
{
    /// <summary>
    /// 主页
    /// </summary>
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region 与数据库连接版本
        //检查并更新
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmBaseDataUpdate(object a)
        {
            // The single string passed in becomes a one-element array because UpdateDataForm takes
            // an array of statements.
            string[] sql = { (string)a };
            // Only an OK click continues; Cancel or closing the box leaves without opening any
            // window.
            if (MessageBox.Show("您确定需要将[部门信息]更新到最新吗 ？", ClientManager.MsgTitle, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            // Show is modeless, so the user can keep working in the main form while the update
            // window is open; mode 2 here and mode 3 in ConfirmDataUpdate are the only difference
            // between the two prompts.
            new BRIRATEC.Product.UpdateDataForm(sql, 2).Show();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmDataUpdate(object a)
        {
            string[] sql = { (string)a };
            if (MessageBox.Show("您确定需要将[产品信息]更新到最新吗 ？", ClientManager.MsgTitle, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            new BRIRATEC.Product.UpdateDataForm(sql, 3).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckForUpdates(object a)
        {
            // When ConnectService returns false the check is skipped entirely and the user gets no
            // message.
            if (ClientManager.ConnectService())
            {
                try
                {
                    WebClient wc = new WebClient();
                    // The same fixed name serves as the remote file name and the local file name,
                    // so the download overwrites any earlier copy in the startup folder.
                    string userWSDB = "数字火炬WS专用";
                    string remoteUrl = ClientManager.UpdateWSUrl + userWSDB;
                    string localPath = Application.StartupPath + @"\" + userWSDB;
                    // DownloadFile blocks until the file has been written, so the read on the next
                    // line sees the complete content.
                    wc.DownloadFile(new Uri(remoteUrl), localPath);
                    string version = File.ReadAllText(localPath);
                    // The temporary file is deleted right after it is read, before the comparison,
                    // so nothing is left in the startup folder.
                    File.Delete(localPath);
                    // Only the text before the first comma is parsed, e.g. content "2.1.0,notes"
                    // gives 2.1.0, which beats a local WSDBVersion of "2.0.5", so the whole string
                    // "2.1.0,notes" goes to finishCallback. An equal or lower version does
                    // nothing, and text that Version cannot parse throws into the empty catch.
                    if (new Version(version.Split(',')[0]) > new Version(ClientManager.WSDBVersion))
                        this.Invoke(finishCallback, new object[] { version });
                }
                catch (Exception) { }
            }
        }
        #endregion

        #region 基础资料模块
        /// <summary>
        /// Each of the ten menu handlers passes one form type to ActivateFormOfType and ignores its
        /// sender and event arguments.
        /// </summary>
        void OnMenuItemOne(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemOneForm));
        }
        void OnMenuItemTwo(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemTwoForm));
        }
        void OnMenuItemThree(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemThreeForm));
        }
        void OnMenuItemFour(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemFourForm));
        }
        void OnMenuItemFive(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemFiveForm));
        }
        void OnMenuItemSix(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemSixForm));
        }
        void OnMenuItemSeven(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemSevenForm));
        }
        void OnMenuItemEight(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemEightForm));
        }
        void OnMenuItemNine(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemNineForm));
        }
        void OnMenuItemTen(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ActivateFormOfType(typeof(MenuItemTenForm));
        }
        void OpenPathFromMenuOne(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // The folder is resolved against the executable's directory, not the current working
            // directory, so it works no matter where the program was started from.
            string path = Application.StartupPath + @"\Folder1";
            // Checking first shows a plain message instead of letting Explorer open a default
            // location or report its own error for a missing path.
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            // Explorer receives the folder as its argument and runs as a separate process; this
            // handler does not wait for it.
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuTwo(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // The nine handlers below repeat OpenPathFromMenuOne and differ only in the subfolder
            // name.
            string path = Application.StartupPath + @"\Folder2";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuThree(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder3";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuFour(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder4";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuFive(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder5";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuSix(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder6";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuSeven(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder7";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuEight(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder8";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuNine(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder9";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        void OpenPathFromMenuTen(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string path = Application.StartupPath + @"\Folder10";
            if (!Directory.Exists(path))
            {
                MessageBox.Show("目录不存在！", "提示");
                return;
            }
            Process.Start("explorer", path);
        }
        #endregion

        #region 数据接口
        //接口服务
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartServiceHosts()
        {
            // One binding object is configured before any host is created, and all five endpoints
            // share it, so a change here applies to every service.
            NetTcpBinding tcp = new NetTcpBinding();
            tcp.Security.Mode = SecurityMode.None;
            // The size limits are raised to the largest values the properties accept; with
            // buffered transfer WCF requires MaxBufferSize to equal MaxReceivedMessageSize, so
            // these two must be changed together.
            tcp.MaxReceivedMessageSize = int.MaxValue;
            // This long literal is int.MaxValue written as a long, the type this property takes.
            tcp.MaxBufferPoolSize = 2147483647L;
            tcp.MaxBufferSize = int.MaxValue;
            tcp.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            tcp.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // Ten minutes for both receive and send lets long calls finish before the channel
            // times out.
            tcp.ReceiveTimeout = new TimeSpan(0, 10, 0);
            tcp.SendTimeout = new TimeSpan(0, 10, 0);
            // The base address comes from appSettings, and a missing key gives a null string that
            // makes the Uri constructor throw before any later host starts.
            ServiceHost mhs = new ServiceHost(typeof(BRIRATEC.WebService.WebSoap), new Uri(System.Configuration.ConfigurationManager.AppSettings["WebServiceFZAddress"]));
            // The relative endpoint address is joined onto the base address, so each service
            // listens at its configured address plus this path.
            mhs.AddServiceEndpoint(typeof(DCWebServiceFZ.IWebSoap), tcp, "Platform/WebService/WebSoap.svc");
            // Hosts open one after another; if one Open throws (for example because the address is
            // already in use), the hosts after it are never opened.
            mhs.Open();
            ServiceHost host1 = new ServiceHost(typeof(DCWebService1.WebSoap), new Uri(System.Configuration.ConfigurationManager.AppSettings["WebService1Address"]));
            host1.AddServiceEndpoint(typeof(DCWebService1.IWebSoap), tcp, "Platform/WebService/WebSoap1.svc");
            host1.Open();
            ServiceHost host2 = new ServiceHost(typeof(DCWebService2.WebSoap), new Uri(System.Configuration.ConfigurationManager.AppSettings["WebService2Address"]));
            host2.AddServiceEndpoint(typeof(DCWebService2.IWebSoap), tcp, "Platform/WebService/WebSoap2.svc");
            host2.Open();
            ServiceHost host3 = new ServiceHost(typeof(DCWebService3.WebSoap), new Uri(System.Configuration.ConfigurationManager.AppSettings["WebService3Address"]));
            host3.AddServiceEndpoint(typeof(DCWebService3.IWebSoap), tcp, "Platform/WebService/WebSoap3.svc");
            host3.Open();
            ServiceHost host4 = new ServiceHost(typeof(DCWebService4.WebSoap), new Uri(System.Configuration.ConfigurationManager.AppSettings["WebService4Address"]));
            host4.AddServiceEndpoint(typeof(DCWebService4.IWebSoap), tcp, "Platform/WebService/WebSoap4.svc");
            host4.Open();
        }
        #endregion

        #region
        //关于
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAboutDialog(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // ShowDialog is modal and blocks the main form until the about window is closed.
            new BRIRATEC.AboutForm().ShowDialog();
        }
        //更新
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSecondaryForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // Also modal, so the main form cannot be used while the update window is open.
            new ClientUpdate.UpdateForm().ShowDialog();
        }
        //检查单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCheckObjectListForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // Unlike the two dialogs above, Show opens this list modelessly, and each click
            // creates a new window.
            new BRIRATEC.CheckObjectManage.CheckObjectListForm().Show();
        }
        #endregion
    }
}
