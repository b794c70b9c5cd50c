/*
 * Shows a progress window that, once loaded, synchronises case data for a date range between the
 * local database and a remote sync service on a background thread. Progress lines go to a text box
 * through Invoke, so every update runs on the UI thread. The sync has two phases. First, each
 * local case in the range is checked with the server together with its party, products and service
 * records: a record returned by the server overwrites the local copy, and a null reply uploads the
 * local one. Second, cases the server has in the range but the local store lacks are downloaded
 * with their related records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using BRIRATEC.SyncNet;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;
using BRIRATEC.Public;

namespace BRIRATEC.CalnoRix
{
    /// <summary>
    /// 同步数据
    /// </summary>
    public class SyncForm : XtraForm
    {
        /// <summary>
        /// Bound to ShowInfo in the constructor and passed to Invoke, so text box updates never run
        /// on the worker thread.
        /// </summary>
        private SetShowInfo mDelegate;
        private DateTime beginDate;
        private DateTime endDate;
        private string mServerIPAddress = "";
        private IContainer components = null;
        private TextBox mInfoTextBox;

        /// <summary>
        /// Only stores the arguments; the sync itself starts when the form's Load event fires.
        /// </summary>
        public SyncForm(string ipAddress, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            mDelegate = new SetShowInfo(ShowInfo);
            mServerIPAddress = ipAddress;
            beginDate = dt1;
            endDate = dt2;
        }

        /// <summary>
        /// Touches the text box directly, so it must run on the UI thread; it is called only
        /// through SendToForm.
        /// </summary>
        private void ShowInfo(string a)
        {
            mInfoTextBox.AppendText(a + Environment.NewLine);
        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has appended the line, which keeps the
        /// messages in order; it throws if the form's window no longer exists.
        /// </summary>
        private void SendToForm(string a)
        {
            this.mInfoTextBox.Invoke(this.mDelegate, new object[] { a });
        }

        private void SyncForm_Load(object sender, EventArgs e)
        {
            // The thread is started and never stored or joined, so the form stays responsive while
            // the sync runs.
            new Thread(new ThreadStart(() =>
                {
                    try
                    {
                        SyncData(mServerIPAddress, beginDate, endDate);
                        SendToForm(FinalString.SYNC_SUCCESSED);
                    }
                    catch (Exception ee)
                    {
                        // Reporting the error goes through Invoke too and can fail, for example
                        // after the window closes; without this inner catch that exception would
                        // escape the thread unhandled.
                        try
                        {
                            // Errors are told apart by message text only: a stop requested by the
                            // user is shown verbatim, and every other exception becomes the
                            // generic failure message.
                            if (ee.Message == FinalString.USER_STOP_SYNC)
                                SendToForm(ee.Message);
                            else
                                SendToForm(FinalString.SYNC_FAILED);
                        }
                        catch (Exception)
                        {
                        }
                    }
                })).Start();
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        public void SyncData(string ip, DateTime dt1, DateTime dt2)
        {
            // A single proxy serves the whole run, and each call below asks SyncPublic for an
            // access token again.
            SyncServiceProxy3 client = new SyncServiceProxy3(ip);

            SendToForm("开始同步本地数据");
            // 本地判断数据是否已经同步 并处理本地数据
            var localData = NHDBHelper.GetAllBetweenDate<DocumentDraft>(dt1, dt2);
            // First phase: local cases dated within the range.
            foreach (var item in localData)
            {
                DocumentDraft jbxx = NHDBHelper.FindById<DocumentDraft>(item.ID);
                SendToForm(string.Format("检查本地数据：{0} {1} {2} {3}", jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                if (jbxx != null)
                {
                    SendToForm(string.Format("同步本地数据：{0} {1} {2} {3}", jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                    // The server is given the local ID and Version; a null reply means the local
                    // copy is uploaded, and a returned object replaces the local row.
                    DocumentDraft dbJbxx = (DocumentDraft)client.CheckAndDownloadYBCXJBXX(jbxx.ID, jbxx.Version, SyncPublic.GetAccessToken());
                    if (dbJbxx == null)
                    {
                        SendToForm(string.Format(FinalString.COMPLETE_CFQK_UPLOAD, jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                        client.UploadYBCXJBXX(jbxx, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        SendToForm(string.Format(FinalString.COMPLETE_CFQK_DOWNLOAD, jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                        NHDBHelper.SaveOrUpdate<DocumentDraft>(dbJbxx);
                    }
                }

                CheckObject check = NHDBHelper.FindById<CheckObject>(jbxx.DSRID);
                if (check != null)
                {
                    // The party is compared by its own Version. When the case
                    // names no local party, the party is fetched from the server by the case ID.
                    CheckObject dbCheck = (CheckObject)client.CheckAndDownloadCheckObjectForYBCX(check.ID, check.Version, SyncPublic.GetAccessToken());
                    if (dbCheck == null)
                    {
                        SendToForm(string.Format(FinalString.COMPLETE_HMDJ_UPLOAD));
                        client.UploadCheckObjectForYBCX(check, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        SendToForm(string.Format(FinalString.COMPLETE_HMDJ_DOWNLOAD));
                        NHDBHelper.SaveOrUpdate<CheckObject>(dbCheck);
                    }
                }
                else
                {
                    var dbCheck = (CheckObject)client.DownloadCheckObject(item.ID, SyncPublic.GetAccessToken());
                    if (dbCheck != null)
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(dbCheck);
                    }
                }

                // Products are linked to the case through the "ydjbxxid" column matching the case
                // ID.
                var dbProduct = NHDBHelper.GetAll<ProductForYBCX>("ydjbxxid", item.ID);
                // 如果本地有改载荷产品 进行判断 无则下载
                if (dbProduct != null && dbProduct.Count > 0)
                {
                    foreach (var prod in dbProduct)
                    {
                        // The rule is the same as for the case, with the branches in the opposite
                        // order: a returned copy is saved locally, and null uploads the local
                        // product.
                        ProductForYBCX pypProd = (ProductForYBCX)client.CheckAndDownloadProductForYBCX(prod.ID, prod.Version, SyncPublic.GetAccessToken());
                        if (pypProd != null)
                        {
                            SendToForm(string.Format(FinalString.COMPLETE_HMDJ_DOWNLOAD));
                            NHDBHelper.SaveOrUpdate<ProductForYBCX>(pypProd);
                        }
                        else
                        {
                            SendToForm(string.Format(FinalString.COMPLETE_HMDJ_UPLOAD));
                            client.UploadProductForYBCX(prod, SyncPublic.GetAccessToken());
                        }
                    }
                }
                else
                {
                    // With no local products, everything the server lists for the case is
                    // downloaded and saved.
                    var productlist = client.DownloadProductForYBCX(item.ID, SyncPublic.GetAccessToken());
                    foreach (var prod in productlist)
                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(prod);
                }
                var dbzfws = NHDBHelper.GetAll<ServiceRecord>("ydjbxxid", item.ID);
                // Collects the IDs of service records already reconciled, so the server listing
                // below only fetches records that exist solely on the server.
                List<string> lst2 = new List<string>();
                foreach (var prod in dbzfws)
                {
                    // Like products, each case paper is compared by its own Version.
                    ServiceRecord zf = (ServiceRecord)client.CheckAndDownloadZFWS(prod.ID, prod.Version, SyncPublic.GetAccessToken());
                    if (zf != null)
                    {
                        SendToForm(FinalString.COMPLETE_ZFWS_DOWNLOAD + prod.WSMC);
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(zf);
                    }
                    else
                    {
                        SendToForm(FinalString.COMPLETE_ZFWS_UPLOAD + prod.WSMC);
                        client.UploadZFWS(prod, SyncPublic.GetAccessToken());
                    }
                    lst2.Add(prod.ID);
                }
                // Example: if the local store holds records A and B and the server lists A, B and
                // C, only C is downloaded.
                var lstProduct = client.DownloadCheckZFWS(item.ID, SyncPublic.GetAccessToken());
                foreach (var guid in lstProduct)
                {
                    if (lst2.Contains(guid))
                        continue;

                    ServiceRecord zfws = (ServiceRecord)client.DownloadZFWS(guid, SyncPublic.GetAccessToken());
                    NHDBHelper.SaveOrUpdate<ServiceRecord>(zfws);
                    SendToForm(FinalString.COMPLETE_ZFWS_DOWNLOAD + zfws.WSMC);
                }
            }

            // Second phase: cases that exist only on the server.
            SendToForm(string.Format(FinalString.FIND_SERVER_NEW_DATA));
            // Uses the dates passed to the constructor rather than the method parameters;
            // SyncForm_Load passes those same values.
            IList<string> lst = client.CheckNewYBCXJBXX(beginDate, endDate, SyncPublic.GetAccessToken());
            if (lst != null && lst.Count > 0)
            {
                List<string> data = lst.ToList();
                // Re-reads the local cases after phase one and drops their IDs. Example: if the
                // server lists X, Y and Z and Y is local, only X and Z are fetched.
                var a = NHDBHelper.GetAllBetweenDate<DocumentDraft>(this.beginDate, this.endDate);
                foreach (var item in a)
                {
                    data.Remove(item.ID);
                }

                foreach (var item in data)
                {
                    SendToForm(string.Format(FinalString.SYNC_YBCXJBXX_START));
                    DocumentDraft ybcxjbxx = (DocumentDraft)client.DownloadYBCXJBXX(item, SyncPublic.GetAccessToken());
                    // A null download only skips saving the case; its party, products and service
                    // records are still requested and saved.
                    if (ybcxjbxx != null)
                    {
                        SendToForm(string.Format(FinalString.DOWN_DATA_SUCCESSED, ybcxjbxx.XZQHJC, ybcxjbxx.CFJGJC, ybcxjbxx.NF, ybcxjbxx.XH));
                        NHDBHelper.SaveOrUpdate<DocumentDraft>(ybcxjbxx);
                    }
                    SendToForm(string.Format(FinalString.SYNC_CHECK_START));
                    CheckObject check = (CheckObject)client.DownloadCheckObject(item, SyncPublic.GetAccessToken());
                    if (check != null)
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(check);
                    }
                    SendToForm(string.Format(FinalString.SYNC_PRODUCT_START));
                    var lstProduct = client.DownloadProductForYBCX(item, SyncPublic.GetAccessToken());
                    foreach (var product in lstProduct)
                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(product);

                    SendToForm(string.Format(FinalString.SYNC_ZFWS_START));
                    IList<string> lstZFWS = client.DownloadCheckZFWS(item, SyncPublic.GetAccessToken());
                    // Reports how many service records the server lists for this case before any
                    // of them is downloaded.
                    SendToForm(String.Format(FinalString.SYNC_ZFWS_TABLE, lstZFWS.Count));
                    foreach (var guid in lstZFWS)
                    {
                        var zf = (ServiceRecord)client.DownloadZFWS(guid, SyncPublic.GetAccessToken());
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(zf);
                    }
                }
            }

            // Sent when both phases finish; the success message from SyncForm_Load follows it.
            SendToForm(string.Format(FinalString.SYNC_FINISH));
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the multiline text box fills the window, and equal minimum and
        /// maximum sizes fix the form's size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncForm));
            this.mInfoTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mInfoTextBox
            // 
            this.mInfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mInfoTextBox.Location = new System.Drawing.Point(0, 0);
            this.mInfoTextBox.Multiline = true;
            this.mInfoTextBox.Name = "mInfoTextBox";
            this.mInfoTextBox.Size = new System.Drawing.Size(565, 306);
            this.mInfoTextBox.TabIndex = 0;
            // 
            // SyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.mInfoTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "SyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new System.EventHandler(this.SyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
