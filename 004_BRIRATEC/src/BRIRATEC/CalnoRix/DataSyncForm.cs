/*
 * A WinForms dialog that, once loaded, syncs records within a date range between a local store
 * reached through NHDBHelper and a remote service reached through JYCXSVProxy, writing progress
 * lines into a multiline text box. A worker thread runs SyncData in two phases. First it walks the
 * local InspectionBasicInfo records together with their CheckObject and ServiceRecord records,
 * uploading or replacing each one. Then it downloads records the server reports for the range that
 * are not held locally. Every status line is sent through setTxtContent, which hands it to the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;
using BRIRATEC.SyncNet;

namespace BRIRATEC.CalnoRix
{
    public class DataSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegate wrapping ShowInfo, passed to Invoke so that text from the worker thread is
        /// appended on the UI thread.
        /// </summary>
        Public.SetShowInfo sh;
        /// <summary>
        /// Start of the date range; with dt2 it bounds both the local query and the server query.
        /// </summary>
        DateTime dt1;
        DateTime dt2;
        string ip = "";

        private IContainer components = null;
        private TextBox txtContent;

        /// <summary>
        /// Only stores its arguments; syncing starts later, in the Load handler.
        /// </summary>
        public DataSyncForm(string ipAddress, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            sh = new BRIRATEC.Public.SetShowInfo(ShowInfo);
            this.dt1 = dt1;
            this.dt2 = dt2;
            ip = ipAddress;
        }

        /// <summary>
        /// Runs on the UI thread; the trailing CRLF puts each status message on its own line.
        /// </summary>
        private void ShowInfo(string a)
        {
            this.txtContent.AppendText(a + "\r\n");
        }
        private void setTxtContent(string a)
        {
            // Invoke blocks the worker until the text has been appended, and it throws once the
            // form is closed or disposed.
            this.txtContent.Invoke(sh, new object[] { a });
        }

        private void DataSyncForm_Load(object sender, EventArgs e)
        {
            // Runs the sync off the UI thread so the window keeps repainting. IsBackground is left
            // false, so the thread keeps running after the form closes.
            new Thread(new ThreadStart(ThreadMainMethod)).Start();
        }

        /// <summary>
        /// Any exception ends the whole run, and one status message is chosen from it.
        /// </summary>
        private void ThreadMainMethod()
        {
            try
            {
                SyncData(ip, this.dt1, this.dt2);
                setTxtContent("程序运行完毕");
            }
            catch (Exception ex)
            {
                try
                {
                    // Only this exact message text is shown as it stands; any other exception is
                    // reported as the same network message.
                    if (ex.Message == "无效RID")
                    {
                        setTxtContent(ex.Message);
                    }
                    else
                    {
                        setTxtContent("区局网络似乎不通，请检查");
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public void SyncData(string ip, DateTime dt1, DateTime dt2)
        {
            // Each proxy call below fetches a fresh token from SyncPublic.GetAccessToken rather
            // than reusing one.
            var serverProxy = new JYCXSVProxy(ip);
            setTxtContent("------------------检查项目上传开始-------------------------");

            foreach (var xms in NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(dt1, dt2))
            {
                InspectionBasicInfo local = NHDBHelper.FindById<InspectionBasicInfo>(xms.ID);
                setTxtContent(String.Format("本地对象{0}-{1}-{2}-{3}", local.XZQHJC, local.CFJGJC, local.NF, local.XH));
                if (local != null)
                {
                    setTxtContent(String.Format("检查{0}-{1}-{2}-{3}", local.XZQHJC, local.CFJGJC, local.NF, local.XH));
                    // Sends the local ID and Version. A null reply leads to uploading the local
                    // record; a non-null reply is a server copy that overwrites the local one.
                    InspectionBasicInfo js = (InspectionBasicInfo)serverProxy.CheckAndDownloadJYCXJBXX(local.ID, local.Version, SyncPublic.GetAccessToken());
                    if (js == null)
                    {
                        setTxtContent(String.Format("上传{0}-{1}-{2}-{3}", local.XZQHJC, local.CFJGJC, local.NF, local.XH));
                        serverProxy.UploadJYCXJBXX(local, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setTxtContent(String.Format("更新{0}-{1}-{2}-{3}", local.XZQHJC, local.CFJGJC, local.NF, local.XH));
                        NHDBHelper.SaveOrUpdate<InspectionBasicInfo>(js);
                    }
                }

                // The CheckObject is found through the inspection's DSRID. When it is absent
                // locally, the server is asked for it by the inspection ID instead.
                CheckObject ch = NHDBHelper.FindById<CheckObject>(local.DSRID);
                if (ch != null)
                {
                    CheckObject js40 = (CheckObject)serverProxy.CheckAndDownloadCheckObjectForJYCX(ch.ID, ch.Version, SyncPublic.GetAccessToken());
                    if (js40 == null)
                    {
                        setTxtContent("上传CheckObject对象");
                        serverProxy.UploadCheckObjectForJYCX(ch, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setTxtContent("更新CheckObject对象");
                        NHDBHelper.SaveOrUpdate<CheckObject>(js40);
                    }
                }
                else
                {
                    CheckObject check = (CheckObject)serverProxy.DownloadCheckObject(xms.ID, SyncPublic.GetAccessToken());
                    if (check != null)
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(check);
                    }
                }

                // HQL-style query with a positional parameter bound to the inspection ID.
                IList<ServiceRecord> wsList = NHDBHelper.GetAll<ServiceRecord>("from ZFWS t where t.JYCXID = ?", xms.ID);

                // Collects the IDs of the ServiceRecords handled above, so the next loop only
                // fetches server records that are not held locally.
                List<String> zfws = new List<string>();

                foreach (ServiceRecord trs in wsList)
                {
                    ServiceRecord ws = (ServiceRecord)serverProxy.CheckAndDownloadZFWS(trs.ID, trs.Version, SyncPublic.GetAccessToken());
                    if (ws == null)
                    {
                        setTxtContent(String.Format("上传-{0}", trs.WSMC));
                        serverProxy.UploadZFWS(trs, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setTxtContent(String.Format("更新-{0}", trs.WSMC));
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(ws);
                    }

                    zfws.Add(trs.ID);
                }

                // Example: if the local IDs are {A, B} and the server lists {A, B, C}, then only C
                // is downloaded and saved.
                var len2 = serverProxy.DownloadCheckZFWS(xms.ID, SyncPublic.GetAccessToken());
                foreach (var trs in len2)
                {
                    if (!zfws.Contains(trs))
                    {
                        ServiceRecord ws = (ServiceRecord)serverProxy.DownloadZFWS(trs, SyncPublic.GetAccessToken());
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(ws);
                        setTxtContent(String.Format("更新-{0}", ws.WSMC));
                    }
                }
            }

            setTxtContent("------------------检查项目下载结束-------------------------");

            // Second phase: asks the server for the inspection IDs in the same date range.
            var sList = serverProxy.CheckNewJYCXJBXX(this.dt1, this.dt2, SyncPublic.GetAccessToken());
            if (sList != null)
            {
                if (sList.Count > 0)
                {
                    // Copies the IDs into a list, then removes every ID already stored locally.
                    // Example: with server {X, Y, Z} and local {Y}, X and Z are downloaded. Remove
                    // on an ID the server did not list does nothing.
                    List<String> mlist = sList.ToList();

                    foreach (var id in NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(this.dt1, this.dt2))
                    {
                        mlist.Remove(id.ID);
                    }

                    foreach (var newid in mlist)
                    {
                        // The numbered markers show how far each download step got.
                        setTxtContent("------------------1");
                        var fn = (InspectionBasicInfo)serverProxy.DownloadJYCXJBXX(newid, SyncPublic.GetAccessToken());
                        if (fn != null)
                        {
                            setTxtContent(String.Format("检验项目-服务器返回对象{0}{1}{2}{3}", fn.XZQHJC, fn.CFJGJC, fn.NF, fn.XH));
                            NHDBHelper.SaveOrUpdate<InspectionBasicInfo>(fn);
                        }

                        setTxtContent("------------------2");
                        var cch = (CheckObject)serverProxy.DownloadCheckObject(newid, SyncPublic.GetAccessToken());
                        if (cch != null)
                        {
                            NHDBHelper.SaveOrUpdate<CheckObject>(cch);
                        }

                        setTxtContent("------------------3");

                        // Downloads every ServiceRecord the server lists for the new inspection,
                        // with no local comparison, since none exist locally yet.
                        var len = serverProxy.DownloadCheckZFWS(newid, SyncPublic.GetAccessToken());
                        setTxtContent(string.Format("ZFWS列表对象获取到{0}个对象。", len.Count));
                        foreach (var trs in len)
                        {
                            NHDBHelper.SaveOrUpdate<ServiceRecord>((ServiceRecord)serverProxy.DownloadZFWS(trs, SyncPublic.GetAccessToken()));
                        }
                    }
                }
            }

            setTxtContent("数据操作完毕，全部操作完毕。");
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer added components, so it is checked
            // before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Min and max sizes are equal and both box buttons are hidden, so the window cannot be
        /// resized. The Load handler wired at the end is what starts the sync.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataSyncForm));
            this.txtContent = new TextBox();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Location = new Point(0, 0);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(565, 306);
            this.txtContent.TabIndex = 0;
            // 
            // DataSyncForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.txtContent);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(581, 345);
            this.Name = "DataSyncForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "检验项目数据同步";
            this.Load += new EventHandler(this.DataSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
