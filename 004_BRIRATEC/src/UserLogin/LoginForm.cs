/*
 * Shows a login dialog that loads the user list from the database when the form loads, fills the
 * name picker from it, and checks the chosen name and typed password against that list. On a match
 * it stores the user and a unit record in SysPublicObj and closes with DialogResult.OK; pressing
 * Enter runs the same check as the OK button. Loading also queues a thread-pool update check that
 * compares a downloaded version with the running one and may start an updater and exit. The
 * background work reaches the form only through closeHandler, invoked on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC;
using BRIRATEC.Public;

namespace UserLogin
{
    internal partial class LoginForm : XtraForm
    {
        private delegate void CloseHandler();

        /// <summary>
        /// Stays null until LoginForm_Load fills it; btnOK_Click scans it in load order.
        /// </summary>
        private IList<User> dtList = null;

        /// <summary>
        /// Bound to Close in the constructor so the worker thread can close the form through Invoke
        /// on the UI thread.
        /// </summary>
        private CloseHandler closeHandler;

        //用户登录
        public LoginForm()
        {
            // Runs before InitializeComponent, which calls ResolveString for control names, fonts
            // and label text.
            InitializeStartup();
            PrepareForm(this);
            InitializeComponent();
            this.closeHandler = new CloseHandler(this.Close);
        }

        internal static void InitializeStartup()
        {
            Startup2.StartupHelper.Run2();
        }

        internal static string ResolveString(int index)
        {
            return (string)Resources2.ResourceLookup.Lookup3(index);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt密码.Text))
            {
                // An empty password stops here, before any user is compared.
                XtraMessageBox.Show(ResolveString(674), ResolveString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool flag = false;
            // The first user whose name and password both match exactly wins, so with duplicate
            // names a later entry is never reached.
            foreach (User index in this.dtList)
            {
                if (this.cbo功能项.Text == index.UserName && this.txt密码.Text == index.Password)
                {
                    flag = true;
                    SysPublicObj.CurrentUser = index;
                    // Runs before Close so SysPublicObj.DWInfo is set by the time the caller sees
                    // DialogResult.OK.
                    this.LoadUnitInfo();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                }
            }
            if (!flag)
            {
                XtraMessageBox.Show(ResolveString(696), ResolveString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The combo box takes names in the order returned here, and its text editor is
            // disabled, so cbo功能项.Text can only be one of these names or empty.
            this.dtList = NHDBHelper.GetAll<User>(ResolveString(710), (object)1);
            foreach (User index in this.dtList)
            {
                this.cbo功能项.Properties.Items.Add(index.UserName);
            }
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.CheckUpdateWorker), "");
        }

        private void LoadUnitInfo()
        {
            IList<UnitInfo> list = NHDBHelper.GetAll<UnitInfo>();
            if (list.Count > 0)
            {
                // Only the first row is used when several exist; with none, an empty UnitInfo is
                // stored so DWInfo is never left null after a login.
                SysPublicObj.DWInfo = list[0];
            }
            else
            {
                SysPublicObj.DWInfo = new UnitInfo();
            }
        }

        private void CheckUpdateWorker(object state)
        {
            try
            {
                this.CheckForUpdate();
            }
            catch (Exception)
            {
                // Invoke marshals Close onto the UI thread, since the form must not be closed from
                // this pool thread.
                this.Invoke(this.closeHandler, new object[0]);
            }
        }

        private void CheckForUpdate()
        {
            if (!SystemInformation.Network)
            {
                return;
            }
            try
            {
                WebClient client = new WebClient();
                string url = BRIRATEC.Common.ClientManager.UpdateFileUrl + ResolveString(946);
                client.DownloadFile(new Uri(url), ResolveString(946));
                string localFile = Application.StartupPath + ResolveString(978);
                XmlDocument xmlDocument = new XmlDocument();
                // A null resolver keeps XmlDocument from fetching external entities or DTDs while
                // loading.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(localFile);
                XmlNode root = xmlDocument.SelectSingleNode(ResolveString(1012));
                XmlNode versionNode = root.SelectSingleNode(ResolveString(1036));
                XmlNode valueNode = root.SelectSingleNode(ResolveString(1054));
                string newVersion = versionNode.InnerText;
                string updateValue = valueNode.InnerText;
                File.Delete(localFile);
                // Version compares numerically by component, so "1.10" counts as newer than "1.9",
                // and an equal version returns as well.
                if (new Version(newVersion) <= new Version(BRIRATEC.Common.ClientManager.SoftVersion))
                {
                    return;
                }
                if (XtraMessageBox.Show(ResolveString(1074), ResolveString(1106), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }
                if (File.Exists(Application.StartupPath + ResolveString(1118)))
                {
                    // Double quotes are stripped from the descriptor value before it is formatted
                    // into the updater's command line.
                    string arguments = string.Format(ResolveString(1152), new object[] { updateValue.Replace("\"", string.Empty), BRIRATEC.Common.ClientManager.UpdateFileUrl, ResolveString(1186), ResolveString(1204) });
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = ResolveString(1236);
                    startInfo.Arguments = arguments;
                    Process.Start(startInfo);
                    Application.Exit();
                }
                else
                {
                    XtraMessageBox.Show(ResolveString(1268), ResolveString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Both arguments are null because btnOK_Click ignores them; the key is still
                // passed to the base afterwards.
                this.btnOK_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
