/*
 * Shows a fixed-size log window that synchronises a chosen set of DocumentDraft records, and the
 * records tied to them, with the server on a worker thread. Loading the form starts DoSync, which
 * runs SyncData and reports success or failure. For each key, SyncData compares the local record
 * and its linked check object, products and service records by ID and Version, then uploads the
 * local copy or saves the server copy. It then downloads server drafts in the date range that are
 * not stored locally, with their linked data. Progress lines go to the text box through
 * ThreadShowInfo.
 */
namespace BRIRATEC.SyncNet
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using BRIRATEC.Public;
    using BRIRATEC.SyncNet.SV;
    using NYZFModel;

    public class YBCXSyncForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private TextBox textBox1;
        /// <summary>
        /// Built once in the constructor and reused for every log line, so no new delegate is
        /// created on each marshalled append.
        /// </summary>
        private SetShowInfo SetThreadShowInfo;
        /// <summary>
        /// Keys are DocumentDraft IDs, and the same IDs serve as the JBID of products and service
        /// records; SyncData reads only the keys.
        /// </summary>
        private Dictionary<string, string> _dic;
        /// <summary>
        /// _dt1 and _dt2 bound the date range that SyncData uses when it asks the server for new
        /// drafts and when it lists the local drafts to exclude.
        /// </summary>
        private DateTime _dt1;
        private DateTime _dt2;

        public YBCXSyncForm(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            this.InitializeComponent();
            this.SetThreadShowInfo = new SetShowInfo(this.SetShowInfo);
            this._dic = dic;
            this._dt1 = dt1;
            this._dt2 = dt2;
        }

        private void SetShowInfo(string a)
        {
            // Adds a CRLF so each message appears on its own line of the multiline box; this must
            // run on the UI thread.
            this.textBox1.AppendText(a + "\r\n");
        }

        private void ThreadShowInfo(string a)
        {
            // Runs on the sync thread, so the append is marshalled to the UI thread; Invoke blocks
            // until the text is written, which keeps log lines in order.
            // Once the window is closed the line is not shown.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(this.textBox1, this.SetThreadShowInfo, a);
        }

        private void YBCXSyncForm_Load(object sender, EventArgs e)
        {
            // The thread is not marked as a background thread, so closing the form does not end a
            // sync that is still running.
            new Thread(new ThreadStart(this.DoSync)).Start();
        }

        private void DoSync()
        {
            // Any exception ends the whole run, so the keys and downloads after the failing call
            // are skipped and the completion line is not shown.
            try
            {
                this.SyncData(this._dic, this._dt1, this._dt2);
                this.ThreadShowInfo("同步完成");
            }
            catch (Exception exception)
            {
                // Only an exception with exactly this message is shown as it stands; every other
                // error is replaced by one general retry message.
                if (exception.Message == "检查服务器填报单位是否正常出错！")
                {
                    this.ThreadShowInfo(exception.Message);
                }
                else
                {
                    this.ThreadShowInfo("同步时出现错误！请重新尝试，如再次出错，请联系技术支持");
                }
            }
        }

        public void SyncData(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
        {
            // Each proxy call below fetches the access token again through
            // SyncPublic.GetAccessToken.
            YBCXSVProxy proxy = new YBCXSVProxy();
            this.ThreadShowInfo("开始检查需要同步的信息");
            foreach (KeyValuePair<string, string> pair in dic)
            {
                DocumentDraft ybcxjbxx = NHDBHelper.FindById<DocumentDraft>(pair.Key);
                if (ybcxjbxx != null)
                {
                    this.ThreadShowInfo(string.Format("对{0} {1} {2} {3}进行同步检测", new object[] { ybcxjbxx.XZQHJC, ybcxjbxx.CFJGJC, ybcxjbxx.NF, ybcxjbxx.XH }));
                    this.ThreadShowInfo(string.Format("开始检测{0} {1} {2} {3}与服务器版本", new object[] { ybcxjbxx.XZQHJC, ybcxjbxx.CFJGJC, ybcxjbxx.NF, ybcxjbxx.XH }));
                    // A null result means the server copy is not newer, so the local record is
                    // uploaded; a non-null result is the server version and replaces the local
                    // row.
                    DocumentDraft item = proxy.CheckAndDownloadYBCXJBXX(ybcxjbxx.ID, ybcxjbxx.Version, SyncPublic.GetAccessToken());
                    if (item == null)
                    {
                        this.ThreadShowInfo(string.Format("{0} {1} {2} {3}与服务器版本不一致，开始上传到服务器", new object[] { ybcxjbxx.XZQHJC, ybcxjbxx.CFJGJC, ybcxjbxx.NF, ybcxjbxx.XH }));
                        proxy.UploadYBCXJBXX(ybcxjbxx, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        this.ThreadShowInfo(string.Format("{0} {1} {2} {3}与服务器版本不一致，开始下载覆盖", new object[] { ybcxjbxx.XZQHJC, ybcxjbxx.CFJGJC, ybcxjbxx.NF, ybcxjbxx.XH }));
                        NHDBHelper.SaveOrUpdate(item);
                    }
                }
                // The check object is found through the draft's DSRID. If the draft or that object
                // is missing locally, the else branch asks the server for a check object by the
                // draft key.
                CheckObject entity = (ybcxjbxx != null) ? NHDBHelper.FindById<CheckObject>(ybcxjbxx.DSRID) : null;
                if (entity != null)
                {
                    CheckObject obj4 = proxy.CheckAndDownloadCheckObjectForYBCX(entity.ID, entity.Version, SyncPublic.GetAccessToken());
                    if (obj4 == null)
                    {
                        this.ThreadShowInfo("被检单位与服务器版本不一致，开始上传");
                        proxy.UploadCheckObjectForYBCX(entity, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        this.ThreadShowInfo("被检单位与服务器版本不一致，开始下载覆盖");
                        NHDBHelper.SaveOrUpdate(obj4);
                    }
                }
                else
                {
                    CheckObject checkObject = proxy.DownloadCheckObject(pair.Key, SyncPublic.GetAccessToken());
                    if (checkObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(checkObject);
                    }
                }
                IList<ProductForYBCX> all = NHDBHelper.GetAll<ProductForYBCX>("where JBID = ?", pair.Key);
                // If products with this JBID exist locally, each one is compared by version; if
                // none exist, every server product for the key is downloaded instead.
                if ((all != null) && (all.Count > 0))
                {
                    foreach (ProductForYBCX ybcx in all)
                    {
                        ProductForYBCX product = proxy.CheckAndDownloadProductForYBCX(ybcx.ID, ybcx.Version, SyncPublic.GetAccessToken());
                        if (product == null)
                        {
                            this.ThreadShowInfo("产品与服务器版本不一致，开始上传");
                            proxy.UploadProductForYBCX(ybcx, SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            this.ThreadShowInfo("产品与服务器版本不一致，开始下载覆盖");
                            NHDBHelper.SaveOrUpdate(product);
                        }
                    }
                }
                else
                {
                    foreach (ProductForYBCX ybcx2 in proxy.DownloadProductForYBCX(pair.Key, SyncPublic.GetAccessToken()))
                    {
                        NHDBHelper.SaveOrUpdate(ybcx2);
                    }
                }
                IList<ServiceRecord> list5 = NHDBHelper.GetAll<ServiceRecord>("where JBID = ?", pair.Key);
                // Holds the IDs of the local service records handled in this pass, so the server
                // listing below fetches only records that are absent locally.
                List<string> list6 = new List<string>();
                foreach (ServiceRecord zfws in list5)
                {
                    ServiceRecord item = proxy.CheckAndDownloadZFWS(zfws.ID, zfws.Version, SyncPublic.GetAccessToken());
                    if (item == null)
                    {
                        this.ThreadShowInfo("抽查文书" + zfws.WSMC + "与服务器版本不一致，开始上传");
                        proxy.UploadZFWS(zfws, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        this.ThreadShowInfo("抽查文书" + zfws.WSMC + "与服务器版本不一致，开始下载覆盖");
                        NHDBHelper.SaveOrUpdate(item);
                    }
                    list6.Add(zfws.ID);
                }
                // The server returns IDs only. For example, with local IDs {A, B} and server IDs
                // {A, B, C}, only C is downloaded and saved.
                foreach (string str2 in proxy.DownloadCheckZFWS(pair.Key, SyncPublic.GetAccessToken()))
                {
                    if (!list6.Contains(str2))
                    {
                        ServiceRecord zfws2 = proxy.DownloadZFWS(str2, SyncPublic.GetAccessToken());
                        NHDBHelper.SaveOrUpdate(zfws2);
                        this.ThreadShowInfo("抽查文书" + zfws2.WSMC + "与服务器版本不一致，开始下载覆盖");
                    }
                }
            }
            this.ThreadShowInfo("开始检查服务器新增的信息记录");
            // Unlike the per-key checks, this step uses the form's date fields rather than the
            // method's dt1 and dt2 arguments.
            IList<string> list = proxy.CheckNewYBCXJBXX(this._dt1, this._dt2, SyncPublic.GetAccessToken());
            if ((list != null) && (list.Count > 0))
            {
                List<string> source = list.ToList<string>();
                foreach (DocumentDraft ybcxjbxx2 in NHDBHelper.GetAllBetweenDate<DocumentDraft>(this._dt1, this._dt2))
                {
                    // Subtracts drafts already stored locally in the same range. For example,
                    // server IDs {X, Y, Z} and local {Y} leave X and Z to download.
                    source.Remove(ybcxjbxx2.ID);
                }
                foreach (string str3 in source)
                {
                    this.ThreadShowInfo("正在下载服务器上年抽基本情况");
                    DocumentDraft item = proxy.DownloadYBCXJBXX(str3, SyncPublic.GetAccessToken());
                    // A null draft is skipped, but the check object, products and service records
                    // for that ID are still downloaded.
                    if (item != null)
                    {
                        this.ThreadShowInfo(string.Format("正在下载的年抽基本情况为{0} {1} {2} {3}", new object[] { item.XZQHJC, item.CFJGJC, item.NF, item.XH }));
                        NHDBHelper.SaveOrUpdate(item);
                    }
                    this.ThreadShowInfo("正在下载服务器上被检单位");
                    CheckObject checkObject = proxy.DownloadCheckObject(str3, SyncPublic.GetAccessToken());
                    if (checkObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(checkObject);
                    }
                    this.ThreadShowInfo("正在下载服务器上产品");
                    foreach (ProductForYBCX ybcx3 in proxy.DownloadProductForYBCX(str3, SyncPublic.GetAccessToken()))
                    {
                        NHDBHelper.SaveOrUpdate(ybcx3);
                    }
                    this.ThreadShowInfo("正在下载服务器上抽查文书");
                    IList<string> list4 = proxy.DownloadCheckZFWS(str3, SyncPublic.GetAccessToken());
                    // Reports how many service record IDs the server returned for this draft
                    // before they are downloaded one by one.
                    this.ThreadShowInfo(string.Format("文书还有{0}个", list4.Count));
                    foreach (string str4 in list4)
                    {
                        NHDBHelper.SaveOrUpdate(proxy.DownloadZFWS(str4, SyncPublic.GetAccessToken()));
                    }
                }
            }
            this.ThreadShowInfo("完成");
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose; the base form then
            // disposes its own controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The minimum and maximum sizes are equal, and the maximize and minimize boxes are off, so
        /// the log window keeps one size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources;
            resources = new ComponentResourceManager(typeof(YBCXSyncForm));
            this.textBox1 = new TextBox();
            base.SuspendLayout();
            //
            // textBox1
            //
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(565, 306);
            this.textBox1.TabIndex = 0;
            //
            // YBCXSyncForm
            //
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(565, 306);
            base.Controls.Add(this.textBox1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(581, 345);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(581, 345);
            base.Name = "YBCXSyncForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "与服务器同步年份抽查情况记录";
            base.Load += new EventHandler(this.YBCXSyncForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
