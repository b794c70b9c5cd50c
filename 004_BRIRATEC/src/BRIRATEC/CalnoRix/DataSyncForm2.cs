/*
 * Synchronizes document headers and their linked party, product and service-record rows between
 * the local NHDBHelper store and a remote SyncServiceProxy2 for one date range, writing progress
 * to a multiline text box. The constructor stores the address and range, the Load event starts a
 * worker thread, and that thread runs SyncData and then logs one final result line. SyncData first
 * walks local headers in the range, uploading or replacing each one and its children by comparing
 * versions with the server, and then downloads headers that exist only on the server. Every log
 * line from the worker thread reaches the text box through a delegate marshalled onto the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRIRATEC.SyncNet;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BRIRATEC.Public;

namespace BRIRATEC.CalnoRix
{
    /// <summary>
    /// Progress window for one sync run; it has no buttons, and the run starts by itself when the
    /// form loads.
    /// </summary>
    public class DataSyncForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        private SetShowInfo _setShowInfo;
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _fromTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _toTime;
        /// <summary>
        /// IP地址
        /// </summary>
        private string _ipAddress;
        private IContainer components = null;
        private TextBox txt_Log;
        public DataSyncForm2(string ipAddress,DateTime dt1,DateTime dt2)
        {
            InitializeComponent();
            // The delegate wraps SetInfoShow so that the worker thread can pass it to Invoke
            // instead of touching txt_Log directly.
            _setShowInfo = new SetShowInfo(SetInfoShow);
            _fromTime = dt1;
            _ipAddress = "";
            _ipAddress = ipAddress;
            _toTime = dt2;
           
        }
        /// <summary>
        ///  显示提示信息
        /// </summary>
        /// <param name="a">入参</param>
        private void SetInfoShow(string a)
        {
            // Runs on the UI thread only; each message becomes its own line because CRLF is
            // appended after it.
            txt_Log.AppendText(a + "\r\n");
        }
        /// <summary>
        /// 让不同线程调用事件
        /// </summary>
        /// <param name="a">入参</param>
        private void XCJCSyncForm_InvokeEventHandler(string a)
        {
            // Control.Invoke blocks the sync thread until the UI thread has appended the line, so
            // log lines keep the order in which the steps ran.
            // The form may already be closed; the line is then dropped and the sync goes on.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(txt_Log, _setShowInfo, a);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件参数</param>
        private void XCJCSyncForm_Load(object sender, EventArgs e)
        {
            // The thread is a foreground thread by default, so the process stays alive until the
            // sync finishes, even if the form is closed first.
            Thread thd = new Thread(new ThreadStart(OptionllSync));
            thd.Start();
        }

        /// <summary>
        /// 选择同步
        /// </summary>
        private void OptionllSync()
        {
            try
            {
                // The form's stored address and range are passed in, so both phases of SyncData
                // use the same dates on this path.
                SyncData(_ipAddress, _fromTime, _toTime);
                XCJCSyncForm_InvokeEventHandler("数据同步完成");
            }
            catch (Exception ex)
            {
                // The exception text is compared exactly, so only a message equal to this
                // remote-call timeout text is shown as it is; every other failure is logged as a
                // generic sync error and the details are dropped.
                if (ex.Message == "对远程调用的响应等待时间超过分配的超时时间")
                {
                    XCJCSyncForm_InvokeEventHandler(ex.Message);
                }
                else
                {
                    XCJCSyncForm_InvokeEventHandler("数据同步异常");
                }
            }
        }
        /// <summary>
        /// 开始同步
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="dt1">起始时间</param>
        /// <param name="dt2">结束时间</param>
        public void SyncData(string ip, DateTime dt1, DateTime dt2)
        {
            // One proxy serves the whole run, and every call also sends a fresh token from
            // SyncPublic.GetAccessToken.
            var proxy = new SyncServiceProxy2(ip);
            XCJCSyncForm_InvokeEventHandler(GetString(70138));
            // Upload phase: each local header whose date falls in the range is processed together
            // with its children before the next header.
            foreach (DocumentHeader cs in NHDBHelper.GetAllBetweenDate<DocumentHeader>(dt1, dt2))
            {
                DocumentHeader jbxx = NHDBHelper.FindById<DocumentHeader>(cs.ID);
                XCJCSyncForm_InvokeEventHandler(string.Format(GetString(72320), jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                if (jbxx != null)
                {
                    XCJCSyncForm_InvokeEventHandler(string.Format(GetString(72380), jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                    // The local ID and Version go to the server; a null reply leads to uploading
                    // the local header, and any returned header overwrites the local row.
                    DocumentHeader remoteJbxx = proxy.CheckAndDownloadXCJCJBXX(jbxx.ID, jbxx.Version, SyncPublic.GetAccessToken());
                    if (remoteJbxx == null)
                    {
                        XCJCSyncForm_InvokeEventHandler(string.Format(GetString(72450), jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                        proxy.UploadXCJCJBXX(jbxx, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        XCJCSyncForm_InvokeEventHandler(string.Format(GetString(72514), jbxx.XZQHJC, jbxx.CFJGJC, jbxx.NF, jbxx.XH));
                        NHDBHelper.SaveOrUpdate<DocumentHeader>(remoteJbxx);
                    }
                }
                // The party is looked up through the header's DSRID; when it is not stored
                // locally, the download below is keyed by the header ID instead.
                CheckObject checkobj = NHDBHelper.FindById<CheckObject>(jbxx.DSRID);
                if (checkobj != null)
                {
                    // The party and its sites are each compared by their own Version.
                    CheckObject checkobj1 = proxy.CheckAndDownloadCheckObjectForXCJC(checkobj.ID, checkobj.Version, SyncPublic.GetAccessToken());
                    if (checkobj1 == null)
                    {
                        XCJCSyncForm_InvokeEventHandler(GetString(69838));
                        proxy.UploadCheckObjectForXCJC(checkobj, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        XCJCSyncForm_InvokeEventHandler(GetString(69860));
                        NHDBHelper.SaveOrUpdate<CheckObject>(checkobj1);
                    }
                }
                else
                {
                    CheckObject checkobj1 = proxy.DownloadCheckObject(cs.ID, SyncPublic.GetAccessToken());
                    if (checkobj1 != null)
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(checkobj1);
                    }
                }
                // Products are linked by their XCJCJBXXID column; when at least one exists
                // locally, products that exist only on the server are not fetched in this pass.
                IList<ProductForXCJC> Products = NHDBHelper.GetAll<ProductForXCJC>("XCJCJBXXID", cs.ID);
                if (Products != null && Products.Count > 0)
                {
                    foreach (var pr in Products)
                    {
                        // Null entries in the list are skipped rather than sent to the server.
                        if (pr == null)
                            continue;
                        ProductForXCJC pro = proxy.CheckAndDownloadProductForXCJC(pr.ID, pr.Version, SyncPublic.GetAccessToken());
                        if (pro == null)
                        {
                            XCJCSyncForm_InvokeEventHandler(GetString(69838));
                            proxy.UploadProductForXCJC(pr, SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            XCJCSyncForm_InvokeEventHandler(GetString(69860));
                            NHDBHelper.SaveOrUpdate<ProductForXCJC>(pro);
                        }

                    }
                }
                else
                    foreach (var pr in proxy.DownloadProductForXCJC(cs.ID, SyncPublic.GetAccessToken()))
                    {
                        NHDBHelper.SaveOrUpdate<ProductForXCJC>(pr);
                    }
                IList<ServiceRecord> zfws = NHDBHelper.GetAll<ServiceRecord>("XCJCJBXXID", cs.ID);
                // Collects the IDs of every local record handled above, so that the server list
                // below can be reduced to records this machine lacks.
                List<string> zfws_ids = new List<string>();
                // Documents use their own Version, as parties and sites do.
                foreach (var zf in zfws)
                {
                    ServiceRecord zfws_1 = proxy.CheckAndDownloadZFWS(zf.ID, zf.Version, SyncPublic.GetAccessToken());
                    if (zfws_1 != null)
                    {
                        XCJCSyncForm_InvokeEventHandler(GetString(69900) + zf.WSMC);
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(zfws_1);
                    }
                    else
                    {
                        XCJCSyncForm_InvokeEventHandler(GetString(69882) + zf.WSMC);
                        proxy.UploadZFWS(zf, SyncPublic.GetAccessToken());
                    }
                    zfws_ids.Add(zf.ID);
                }

                // Example: local records {A, B} and server IDs {A, B, C} lead to downloading and
                // saving only C.
                IList<string> zfwsIDs = proxy.DownloadCheckZFWS(cs.ID, SyncPublic.GetAccessToken());
                foreach (var zfwsID in zfwsIDs)
                {
                    if (zfws_ids.Contains(zfwsID) == false)
                    {
                        ServiceRecord zfwsItem = proxy.DownloadZFWS(zfwsID, SyncPublic.GetAccessToken());
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(zfwsItem);
                        XCJCSyncForm_InvokeEventHandler(GetString(69900) + zfwsItem.WSMC);
                    }
                }
            }
            XCJCSyncForm_InvokeEventHandler("接收数据");
            // Download phase: asks the server for header IDs in the range held in the form's
            // fields, which equal dt1 and dt2 when called from OptionllSync.
            var items = proxy.CheckNewXCJCJBXX(_fromTime, _toTime, SyncPublic.GetAccessToken());
            if (items != null && items.Count > 0)
            {
                // Works on a copy so that local header IDs can be removed; for server IDs {H1, H2,
                // H3} and local {H1}, only H2 and H3 remain to download.
                List<string> _tempItems = items.ToList();
                foreach (DocumentHeader cs in NHDBHelper.GetAllBetweenDate<DocumentHeader>(_fromTime, _toTime))
                {
                    _tempItems.Remove(cs.ID);
                }
                foreach (var ID in _tempItems)
                {
                    XCJCSyncForm_InvokeEventHandler("下载现场检查笔录...");
                    // Only the header save depends on a non-null reply; the party, products and
                    // records below are still requested by the same ID.
                    DocumentHeader xcjcjbxx = proxy.DownloadXCJCJBXX(ID, SyncPublic.GetAccessToken());
                    if (xcjcjbxx != null)
                    {
                        XCJCSyncForm_InvokeEventHandler(string.Format("{0}_{1}_{2}有部分信息更新{3}……接收完毕", xcjcjbxx.XZQHJC, xcjcjbxx.CFJGJC, xcjcjbxx.NF, xcjcjbxx.XH));                        
                        NHDBHelper.SaveOrUpdate<DocumentHeader>(xcjcjbxx);
                    }
                    XCJCSyncForm_InvokeEventHandler("下载检查实体信息...");
                    CheckObject checkobj1 = proxy.DownloadCheckObject(ID, SyncPublic.GetAccessToken());
                    if (checkobj1 != null)
                    {
                        NHDBHelper.SaveOrUpdate<CheckObject>(checkobj1);
                    }
                    XCJCSyncForm_InvokeEventHandler("下载检查场所信息...");
                    foreach (var pr in proxy.DownloadProductForXCJC(ID, SyncPublic.GetAccessToken()))
                    {
                        NHDBHelper.SaveOrUpdate<ProductForXCJC>(pr);
                    }
                    XCJCSyncForm_InvokeEventHandler(GetString(70058));
                    IList<string> zfwsIDs = proxy.DownloadCheckZFWS(ID, SyncPublic.GetAccessToken());
                    // Logs how many record IDs the server returned for this header before they are
                    // downloaded one by one.
                    XCJCSyncForm_InvokeEventHandler(string.Format(GetString(70076), zfwsIDs.Count));
                    foreach (var zfwsID in zfwsIDs)
                    {
                        NHDBHelper.SaveOrUpdate<ServiceRecord>(proxy.DownloadZFWS(zfwsID, SyncPublic.GetAccessToken()));
                    }
                }
            }
            // This line comes before the completion message that OptionllSync writes once SyncData
            // returns without an exception.
            XCJCSyncForm_InvokeEventHandler("数据接收完成");
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing from managed code and when it has been
            // assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes keep the window from being resized, and the Load handler
        /// attached here is what starts the sync.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataSyncForm2));
            this.txt_Log = new TextBox();
            this.SuspendLayout();
            this.txt_Log.Dock = DockStyle.Fill;
            this.txt_Log.Location = new Point(0, 0);
            this.txt_Log.Multiline = true;
            this.txt_Log.Name = GetString(68442);
            this.txt_Log.Size = new Size(565, 306);
            this.txt_Log.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.txt_Log);
            this.Icon = (Icon)resources.GetObject(GetString(620));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(581, 345);
            this.Name = GetString(68646);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetString(68674);
            this.Load += new EventHandler(this.XCJCSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every resource text in this form, including control names and log messages, is fetched
        /// by a numeric ID and cast to string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

    }
}
