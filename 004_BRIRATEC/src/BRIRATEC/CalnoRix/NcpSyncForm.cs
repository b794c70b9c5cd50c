/*
 * Synchronises inspection forms for edible agricultural products and their related documents
 * between the local database and a remote sync service, writing each step into a docked text box.
 * When the form loads, a worker thread runs SyncData with the address and date range given to the
 * constructor. Log lines reach the UI thread through appendInfo. The first phase walks the local
 * forms in the range: it uploads local records the service does not return and overwrites local
 * records with the copies it does return, then syncs the ServiceRecords tied to the touched
 * documents. The second phase downloads forms the service lists for the range but the database
 * lacks, together with their documents and ServiceRecords.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using NHibernate;
using NYZFModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using Aspose.Cells;

using NHibernate.Criterion;

using BRIRATEC.Public;
using BRIRATEC.SyncNet;
using BRIRATEC.CalnoRix.SV;


namespace BRIRATEC.CalnoRix
{
    /// <summary>
    /// Apart from the address and date range, the form holds no sync state of its own, and all the
    /// work happens inside SyncData.
    /// </summary>
    public class NcpSyncForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The constructor only stores the address and range; no network or database work starts
        /// until the Load event fires.
        /// </summary>
        public NcpSyncForm(string ipAddress, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();

            // appendInfo passes setInfo to the invoke helper, so showInfoHandle runs on textBox1's
            // thread.
            setInfo = new BRIRATEC.Public.SetShowInfo(showInfoHandle);

            ip = ipAddress;
            beginDate = dt1;
            endDate = dt2;
        }

        /// <summary>
        /// Appending CRLF after the text puts each message on its own line of the multiline box.
        /// </summary>
        private void showInfoHandle(string a)
        {
            this.textBox1.AppendText(a + "\r\n");
        }

        private BRIRATEC.Public.SetShowInfo setInfo;
        private DateTime beginDate;
        private DateTime endDate;

        /// <summary>
        /// This is the address handed to NcpSyncProxy; it stays empty until the constructor sets
        /// it.
        /// </summary>
        private string ip = "";

        private void appendInfo(string a)
        {
            // SyncData runs off the UI thread, so text must go through Invoke to reach textBox1 on
            // the thread that owns it. Invoke waits until the line is appended, so the log order
            // matches the order of the calls.
            // Once the form is closed the line is dropped and the sync carries on.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(this.textBox1, setInfo, a);
        }

        private void NcpSyncForm_Load(object sender, EventArgs e)
        {
            // The thread is created with default settings, so it is a foreground thread: closing
            // the form does not stop it, and the process stays alive until the sync ends. Starting
            // it from Load means the form's handle already exists, which Invoke needs.
            System.Threading.Thread th = new System.Threading.Thread(SyncData);
            th.Start();
        }

        /// <summary>
        /// Any exception ends the run and is written to the log as its full text rather than
        /// escaping the worker thread. Records saved or uploaded before the failure remain as they
        /// are.
        /// </summary>
        public void SyncData()
        {
            try
            {
                SyncData(ip, beginDate, endDate);
                appendInfo("同步完成");
            }
            catch (Exception ex)
            {
                appendInfo(ex.ToString());
            }
        }

        /// <summary>
        /// The two phases run in order: push and pull of local forms in dt1..dt2, then pull of
        /// cloud-only forms. upZFWSIDList gathers IDs of documents uploaded because the cloud had
        /// no copy, and refreshObjectIDList gathers IDs of documents taken from the cloud. Both
        /// lists are created once for the whole range and never cleared, so the ServiceRecord
        /// passes at the end of each form's iteration also cover IDs gathered for earlier forms.
        /// </summary>
        public void SyncData(string ip, DateTime dt1, DateTime dt2)
        {
            // One proxy serves both phases. Each call asks GetAccessToken for its token instead of
            // keeping one.
            NcpSyncProxy client = new NcpSyncProxy(ip);
            List<string> upZFWSIDList = new List<string>();
            List<string> refreshObjectIDList = new List<string>();
            IList<string> ncpNewDocIdLst = null;

            appendInfo("开始同步本地检验单。");
            foreach (var d in NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(dt1, dt2))
            {
                // The record is loaded again by ID. Its fields drive the form's own sync, while
                // d.ID keys every related document below.
                CheckNCPProductDoc w = NHDBHelper.FindById<CheckNCPProductDoc>(d.ID);
                appendInfo(string.Format("[上传检验单][{0},{1},{2},{3}]。", w.QZ1, w.QZ2, w.CheckNum1, w.CheckNum2));
                if (w != null)
                {
                    appendInfo(string.Format("[检验单信息][{0},{1},{2},{3}]。", w.QZ1, w.QZ2, w.CheckNum1, w.CheckNum2));

                    // The service gets the local ID and Version. A null reply means the cloud has
                    // no copy, so the local one is uploaded; any returned object replaces the
                    // local record through SaveOrUpdate, so the cloud copy wins.
                    CheckNCPProductDoc cloudObject = client.CheckAndDownloadNCPProductDoc(w.ID, w.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端检验单不存在[{0},{1},{2},{3}]，正在插入云端。", w.QZ1, w.QZ2, w.CheckNum1, w.CheckNum2));
                        bool result = client.UploadCheckNCPProductDoc(w, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        appendInfo(string.Format("云端检验单存在[{0},{1},{2},{3}]，正在更新本地。", w.QZ1, w.QZ2, w.CheckNum1, w.CheckNum2));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                    }
                }

                // Each related document is looked up by DocID, which is the inspection form's ID.
                // If a local copy exists, it goes through the same check, upload or overwrite step
                // as the form. If none exists, one is downloaded by the form's ID and saved only
                // when the cloud returns it.
                CheckObjectForDoc cofd = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", d.ID);
                if (cofd != null)
                {
                    // A CheckObjectForDoc uploaded or refreshed in this branch is added to neither
                    // list, so no ServiceRecord is synced for it. Only the download branch below
                    // records its ID.
                    CheckObjectForDoc cloudObject = client.CheckAndDownloadCheckObjectForDoc(cofd.ID, cofd.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端客观性检查不存在， 正在插入云端。"));

                        client.UploadCheckObjectForDoc(cofd, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        appendInfo(string.Format("云端客观性检查存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                    }
                }
                else
                {

                    CheckObjectForDoc cloudObject = client.DownloadCheckObjectForDoc(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                CheckProduct cp = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", d.ID);
                if (cp != null)
                {
                    // As with CheckObjectForDoc, the upload and refresh branches record no ID
                    // here. Only a copy downloaded because no local one existed is added to
                    // refreshObjectIDList.
                    CheckProduct cloudObject = client.CheckAndDownloadCheckProduct(cp.ID, cp.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端上级机关质量考核奖惩结果不存在， 正在插入云端。"));

                        client.UploadCheckProduct(cp, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        appendInfo(string.Format("云端上级机关质量考核奖惩结果存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                    }
                }
                else
                {
                    CheckProduct cloudObject = client.DownloadCheckProduct(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                CheckDocument3 cp1 = NHDBHelper.GetObjectByPropertyName<CheckDocument3>("DocID", d.ID);
                if(cp1 != null)
                {
                    // From here on, an upload adds the document ID to upZFWSIDList and a cloud
                    // copy adds it to refreshObjectIDList, and that choice decides whether the
                    // document's ServiceRecord is pushed or pulled. Example: a local
                    // CheckDocument3 A that the cloud lacks puts A in upZFWSIDList; with no local
                    // DocumentRecord and a cloud copy B, B goes into refreshObjectIDList.
                    CheckDocument3 cloudObject = client.CheckAndDownloadNCPZLAQJDCCCYGZD(cp1.ID, cp1.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端前一阶段食用农产品质量安全风险监督检查结果不存在， 正在插入云端。"));

                        client.UploadNCPZLAQJDCCCYGZD(cp1, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        upZFWSIDList.Add(cp1.ID);
                    }
                    else
                    {
                        appendInfo(string.Format("云端前一阶段食用农产品质量安全风险监督检查结果存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }
                else
                {
                    // When there is no local copy, the document is requested by the form's ID, and
                    // a null reply leaves nothing to save.
                    CheckDocument3 cloudObject = client.DownloadNCPZLAQJDCCCYGZD(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                DocumentRecord cp2 = NHDBHelper.GetObjectByPropertyName<DocumentRecord>("DocID", d.ID);
                if(cp2 != null)
                {
                    DocumentRecord cloudObject = client.CheckAndDownloadZLJDCCJGTZD(cp2.ID, cp2.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端质量监督抽查检验结果通知单不存在， 正在插入云端。"));

                        client.UploadZLJDCCJGTZD(cp2, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        upZFWSIDList.Add(cp2.ID);
                    }
                    else
                    {
                        appendInfo(string.Format("云端质量监督抽查检验结果通知单存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }
                else
                {
                    DocumentRecord cloudObject = client.DownloadZLJDCCJGTZD(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                CheckDocument2 cp3 = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", d.ID);
                if(cp3 != null)
                {
                    CheckDocument2 cloudObject = client.CheckAndDownloadNCPNYWTJYXYS(cp3.ID, cp3.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端农药残留检验阳性情况初步核查和确认表不存在， 正在插入插入云端。"));

                        client.UploadNCPNYWTJYXYS(cp3, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        upZFWSIDList.Add(cp3.ID);
                    }
                    else
                    {
                        appendInfo(string.Format("云端农药残留检验阳性情况初步核查和确认表存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }
                else
                {
                    CheckDocument2 cloudObject = client.DownloadNCPNYWTJYXYS(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                CheckDocument4 cp4 = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", d.ID);
                if(cp4 != null)
                {
                    CheckDocument4 cloudObject = client.CheckAndDownloadXCPSYSLWTJYXYS(cp4.ID, cp4.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端亚硝酸盐检验阳性情况初步核查和再确认表不存在， 正在插入云端。"));

                        client.UploadXCPSYSLWTJYXYS(cp4, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        upZFWSIDList.Add(cp4.ID);

                    }
                    else
                    {
                        appendInfo(string.Format("云端亚硝酸盐检验阳性情况初步核查和再确认表存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }
                else
                {
                    CheckDocument4 cloudObject = client.DownloadXCPSYSLWTJYXYS(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                ProductDoc cp5 = NHDBHelper.GetObjectByPropertyName<ProductDoc>("DocID", d.ID);
                if(cp5 != null)
                {
                    ProductDoc cloudObject = client.CheckAndDownloadNCPSJYPWTD(cp5.ID, cp5.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject == null)
                    {
                        appendInfo(string.Format("云端食用农产品及其产地食用农产品受检品问题通知单不存在， 正在插入云端。"));

                        client.UploadNCPSJYPWTD(cp5, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        upZFWSIDList.Add(cp5.ID);

                    }
                    else
                    {
                        appendInfo(string.Format("云端食用农产品及其产地食用农产品受检品问题通知单存在， 正在更新本地。"));

                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }
                else
                {
                    ProductDoc cloudObject = client.DownloadNCPSJYPWTD(d.ID, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        NHDBHelper.SaveOrUpdate(cloudObject);
                        refreshObjectIDList.Add(cloudObject.ID);
                    }
                }

                appendInfo(string.Format("上传监督检查执法文书基础信息。"));
                // A ServiceRecord is keyed by DocID, which here is the related document's ID, not
                // the inspection form's. Upload follows the same null-means-absent rule as the
                // documents.
                foreach (string i in upZFWSIDList)
                {
                    // Uploaded documents that have no local ServiceRecord are skipped without a
                    // log line.
                    ServiceRecord z = NHDBHelper.GetObjectByPropertyName<ServiceRecord>("DocID", i);
                    if (z != null)
                    {
                        ServiceRecord cloudObject = client.CheckAndDownloadZFWS(z.ID, z.Version, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());

                        if (cloudObject == null)
                        {
                            appendInfo("云端监督检查执法文书基础信息不存在，正在上传云端：" + z.WSMC);

                            client.UploadZFWS(z, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            appendInfo("云端监督检查执法文书基础信息存在，正在更新本地：" + z.WSMC);

                            NHDBHelper.SaveOrUpdate(cloudObject);
                        }
                    }
                }
                appendInfo(string.Format("下载监督检查执法文书基础信息。"));
                foreach (string i in refreshObjectIDList)
                {
                    // The document's own ID is passed straight to DownloadZFWS, and a null reply
                    // leaves local data untouched. The list also holds CheckObjectForDoc and
                    // CheckProduct IDs from the download branches above.
                    ServiceRecord z = client.DownloadZFWS(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (z != null)
                    {
                        NHDBHelper.SaveOrUpdate(z);
                    }
                }
            }

            appendInfo(string.Format("从同步服务上下载新的检验单ID。"));
            // This phase takes the beginDate and endDate fields, not the dt1 and dt2 parameters;
            // on the SyncData() path both hold the same values. A null or empty reply skips the
            // phase.
            ncpNewDocIdLst = client.CheckNewCheckNCPProductDoc(beginDate, endDate, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
            if (ncpNewDocIdLst != null && ncpNewDocIdLst.Count > 0)
            {
                List<string> ncpNewDocIdList = ncpNewDocIdLst.ToList<string>();
                // Removing each locally stored form ID leaves only forms that the cloud has and
                // the local range lacks; forms uploaded in phase one are local by now too.
                // Example: reply [A,B,C] with local A and D leaves [B,C], and Remove ignores D
                // because it is absent. Remove drops one occurrence, so an ID listed twice would
                // stay once.
                foreach (CheckNCPProductDoc i in NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(beginDate, endDate))
                {
                    ncpNewDocIdList.Remove(i.ID);
                }

                List<string> lst = new List<string>();
                foreach (string i in ncpNewDocIdList)
                {
                    // Clearing lst for each form means its ServiceRecord pass fetches only the
                    // documents downloaded for that form.
                    lst.Clear();

                    appendInfo("正在下载检验单。");
                    CheckNCPProductDoc cloudObject = client.DownloadCheckNCPProductDoc(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cloudObject != null)
                    {
                        appendInfo(string.Format("检验单[{0},{1},{2},{3}]。", cloudObject.QZ1, cloudObject.QZ2, cloudObject.CheckNum1, cloudObject.CheckNum2));
                        NHDBHelper.SaveOrUpdate(cloudObject);
                    }

                    // Related documents are requested by the form ID even when the form download
                    // returned null.
                    CheckObjectForDoc cofd = client.DownloadCheckObjectForDoc(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cofd != null)
                    {
                        appendInfo(string.Format("下载客观性检查。"));
                        NHDBHelper.SaveOrUpdate(cofd);
                    }

                    // CheckObjectForDoc and CheckProduct IDs are not added to lst, so this phase
                    // downloads no ServiceRecord for them.
                    CheckProduct cp = client.DownloadCheckProduct(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp != null)
                    {
                        appendInfo(string.Format("下载食用农产品事故奖惩结果。"));
                        NHDBHelper.SaveOrUpdate(cp);
                    }

                    CheckDocument3 cp1 = client.DownloadNCPZLAQJDCCCYGZD(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp1 != null)
                    {
                        appendInfo(string.Format("下载食用农产品上一阶段质量安全风险监督抽查检验结果核对情况记录单。"));
                        NHDBHelper.SaveOrUpdate(cp1);
                        lst.Add(cp1.ID);
                    }

                    DocumentRecord cp2 = client.DownloadZLJDCCJGTZD(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp2 != null)
                    {
                        appendInfo(string.Format("下载食用农产品质量监督抽查检验结果通知单。"));
                        NHDBHelper.SaveOrUpdate(cp2);
                        lst.Add(cp2.ID);
                    }

                    CheckDocument2 cp3 = client.DownloadNCPNYWTJYXYS(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp3 != null)
                    {
                        appendInfo(string.Format("下载农残检验阳性情况初步核查和再确认表。"));
                        NHDBHelper.SaveOrUpdate(cp3);
                        lst.Add(cp3.ID);
                    }

                    CheckDocument4 cp4 = client.DownloadXCPSYSLWTJYXYS(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp4 != null)
                    {
                        appendInfo(string.Format("下载亚硝酸盐检验阳性情况初步核查和再确认表。"));
                        NHDBHelper.SaveOrUpdate(cp4);
                        lst.Add(cp4.ID);
                    }

                    ProductDoc cp5 = client.DownloadNCPSJYPWTD(i, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                    if (cp5 != null)
                    {
                        appendInfo(string.Format("下载食用农产品及其产地食用农产品检查抽样时发现的问题记录。"));
                        NHDBHelper.SaveOrUpdate(cp5);
                        lst.Add(cp5.ID);
                    }

                    appendInfo("下载文书信息。");
                    // Each ID in lst is a document ID, passed as the key for its ServiceRecord,
                    // matching the refresh pass in phase one.
                    foreach (string j in lst)
                    {
                        ServiceRecord z = client.DownloadZFWS(j, BRIRATEC.SyncNet.SyncPublic.GetAccessToken());
                        if (z != null)
                        {
                            NHDBHelper.SaveOrUpdate(z);
                            appendInfo(string.Format("下载文书信息[{0}]。", z.WSMC));
                        }
                        
                    }
                }
            }
            // This message is written at the end of both phases, and the parameterless SyncData
            // writes the same message again after this method returns.
            appendInfo(string.Format("同步完成"));
        }

        /// <summary>
        /// This stays null unless designer code adds components, and Dispose frees it only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the log window. The multiline box fills the client area, and equal minimum and
        /// maximum sizes plus disabled maximise and minimise buttons keep the window at one size.
        /// The icon comes from the form's resources, and the Load handler wired at the end starts
        /// the sync.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcpSyncForm));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(565, 306);
            this.textBox1.TabIndex = 0;
            // 
            // NcpSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "NcpSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new System.EventHandler(this.NcpSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
