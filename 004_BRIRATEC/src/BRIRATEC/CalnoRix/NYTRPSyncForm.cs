/*
 * Runs a two-way sync of document records dated within a chosen range, between the local
 * NHDBHelper store and a remote SyncServiceProxy at a given address, and reports progress in a
 * multiline text box. The constructor stores the address and dates, and the Load handler starts a
 * worker thread that runs DownloadData, which calls SyncData and then posts a closing or error
 * message. SyncData first walks the local documents in the range and, for each related record,
 * either uploads the local copy or saves the remote one. It then asks the remote side for document
 * IDs in the range, drops those already held locally, and downloads the rest with their related
 * records. Text output goes through TBAppendMsg, so the worker thread never touches the text box
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using NYZFModel;

using BRIRATEC.CalnoRix.SV;
using BRIRATEC.Public;
using BRIRATEC.SyncNet;
namespace BRIRATEC.CalnoRix
{
    public partial class NYTRPSyncForm : XtraForm
    {
        /// <summary>
        /// Delegate wrapping ShowMes, created once in the constructor and handed to Control.Invoke
        /// by TBAppendMsg for every message.
        /// </summary>
        SetShowInfo info;
        /// <summary>
        /// Start of the date range. SyncData receives it as a parameter, and its second phase also
        /// reads this field directly.
        /// </summary>
        DateTime _dt1;
        /// <summary>
        /// End of the date range, used the same way as _dt1.
        /// </summary>
        DateTime _dt2;
        /// <summary>
        /// Address given to SyncServiceProxy. It is only stored here; no network call happens until
        /// the form loads.
        /// </summary>
        string _ip = "";
        public NYTRPSyncForm(string ipAddress, DateTime dt1, DateTime dt2)
        {
            // Must run before info is built and before any message is shown, because it creates
            // tbMsg.
            InitializeComponent();
            _dt1 = dt1;
            _dt2 = dt2;
            _ip = ipAddress;
            // The Load event, which starts the worker, fires after construction, so info is
            // already set when the first message is posted.
            info = new SetShowInfo(ShowMes);
        }
        /// <summary>
        /// Runs on the UI thread only. The CRLF suffix puts each message on its own line in the
        /// multiline text box.
        /// </summary>
        private void ShowMes(string msg)
        {
            tbMsg.AppendText(msg + "\r\n");
        }
        private void TBAppendMsg(string msg)
        {
            // Called from the worker thread. Control.Invoke blocks until ShowMes has run on the UI
            // thread, so messages appear in the order they were posted. If the window handle is
            // gone, Invoke throws InvalidOperationException, which ends SyncData and reaches the
            // catch in DownloadData.
            tbMsg.Invoke(info, new object[] { msg });
        }
        private void NYTRPSyncForm_Load(object sender, EventArgs e)
        {
            // A thread created this way is a foreground thread, so the sync keeps the process
            // alive until it ends. Because the work runs off the UI thread, the form stays
            // responsive while the sync runs.
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(DownloadData));
            th.Start();
        }
        private void DownloadData()
        {
            // Any exception from SyncData, whether from the proxy, the local store or a closed
            // window, stops the sync at that point. Nothing already uploaded or saved is undone
            // here.
            try
            {
                SyncData(_ip, _dt1, _dt2);
                // Posted only when SyncData returns normally, after its own final message.
                TBAppendMsg("同步完成");
            }
            catch (Exception ex)
            {
                // The error report also goes through Invoke and can throw again. Catching it keeps
                // the exception from escaping the thread, because an unhandled exception on a
                // thread ends the process.
                try
                {
                    if (ex.Message != null)
                        TBAppendMsg(ex.Message);
                    else TBAppendMsg("数据同步出现问题");
                }
                catch (InvalidOperationException)
                {
                    // The window is already closed, so there is nowhere to show the message.
                }
            }
        }

        #region 同步
        /// <summary>
        /// uploadList collects the IDs of related records that were uploaded, and list collects the
        /// IDs of related records saved from the remote side. The ServiceRecord passes at the end
        /// of each document iteration then walk these two lists.
        /// </summary>
        public void SyncData(string ip, DateTime dt1, DateTime dt2)
        {
            // One proxy serves the whole run. Each call passes a freshly fetched
            // SyncPublic.GetAccessToken() value.
            SyncServiceProxy proxy = new SyncServiceProxy(ip);
            List<string> uploadList = new List<string>();
            List<string> list = new List<string>();

            TBAppendMsg("开始同步......");
            // Phase one covers every local CheckProductDoc in the range. Each related record type
            // is matched to it through its ID.
            foreach (CheckProductDoc cd in NHDBHelper.GetAllBetweenDate<CheckProductDoc>(dt1, dt2))
            {

                string key = cd.ID;
                TBAppendMsg("开始同步办公档案" + cd.QZ1 + "*" + cd.QZ2 + "*" + cd.CheckNum1 + "*" + cd.CheckNum2 + "......");
                // Reloads the same document by ID. CheckObjectForDoc and CheckProduct are synced
                // only when this lookup returns a document, while the record types from
                // CHOUYANGDAN onward are handled whatever it returns.
                CheckProductDoc cld = NHDBHelper.FindById<CheckProductDoc>(key);
                if (cld != null)
                {
                    TBAppendMsg("本地办公档案" + cd.QZ1 + "*" + cd.QZ2 + "*" + cd.CheckNum1 + "*" + cd.CheckNum2 + "齐全，下载远程数据");

                    // Sends the local ID and Version. A null result leads to uploading the local
                    // copy; any other result is stored locally with SaveOrUpdate.
                    CheckProductDoc ncc = (CheckProductDoc)proxy.CheckAndDownloadCheckProductDoc(cld.ID, cld.Version, SyncPublic.GetAccessToken());
                    if (ncc == null)
                    {
                        TBAppendMsg("远程没有办公档案" + cd.QZ1 + "*" + cd.QZ2 + "*" + cd.CheckNum1 + "*" + cd.CheckNum2 + "，上传");
                        proxy.UploadCheckProductDoc(cld, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        TBAppendMsg("保存远程办公档案" + cd.QZ1 + "*" + cd.QZ2 + "*" + cd.CheckNum1 + "*" + cd.CheckNum2);
                        NHDBHelper.SaveOrUpdate(ncc);
                    }
                    // The local related record is found through its DocID property. If none
                    // exists, the branch below downloads one by document ID instead.
                    CheckObjectForDoc _proii = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", cd.ID);
                    if (_proii != null)
                    {
                        CheckObjectForDoc pii = (CheckObjectForDoc)proxy.CheckAndDownloadCheckObjectForDoc(_proii.ID, _proii.Version, SyncPublic.GetAccessToken());
                        if (pii == null)
                        {
                            TBAppendMsg("远程没有CheckObjectForDoc上传");
                            proxy.UploadCheckObjectForDoc(_proii, SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            TBAppendMsg("保存远程CheckObjectForDoc");
                            NHDBHelper.SaveOrUpdate(pii);
                        }
                    }
                    else
                    {
                        // Used only when no local record exists. A returned record is saved and
                        // its ID added to list, so its ServiceRecord is fetched later in this
                        // iteration.
                        CheckObjectForDoc pii = (CheckObjectForDoc)proxy.DownloadCheckObjectForDoc(cd.ID, SyncPublic.GetAccessToken());
                        if (pii != null)
                        {
                            NHDBHelper.SaveOrUpdate(pii);
                            list.Add(pii.ID);
                        }
                    }

                    // Same check-then-upload-or-save pattern as above, matched by DocID.
                    CheckProduct _snxwtj = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", cd.ID);
                    if (_snxwtj != null)
                    {
                        // On this path neither branch adds to uploadList or list, so no
                        // ServiceRecord is synced for an existing CheckProduct.
                        CheckProduct pii = (CheckProduct)proxy.CheckAndDownloadCheckProduct(_snxwtj.ID, _snxwtj.Version, SyncPublic.GetAccessToken());
                        if (pii == null)
                        {
                            TBAppendMsg("远程没有CheckProduct上传");
                            proxy.UploadCheckProduct(_snxwtj, SyncPublic.GetAccessToken());
                        }
                        else
                        {
                            TBAppendMsg("保存远程信息CheckProduct");
                            NHDBHelper.SaveOrUpdate(pii);
                        }

                    }
                    else
                    {
                        CheckProduct pii = (CheckProduct)proxy.DownloadCheckProduct(cd.ID, SyncPublic.GetAccessToken());
                        if (pii != null)
                        {
                            NHDBHelper.SaveOrUpdate(pii);
                            list.Add(pii.ID);
                        }

                    }
                }

                // From here on, each record type follows the same four-way pattern. An upload adds
                // the local ID to uploadList, a saved remote copy adds its ID to list, and with no
                // local record a download by document ID is saved and added to list.
                CHOUYANGDAN _sbcyd = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", cd.ID);
                if (_sbcyd != null)
                {
                    CHOUYANGDAN rscib = (CHOUYANGDAN)proxy.CheckAndDownloadCHOUYANGDAN(_sbcyd.ID, _sbcyd.Version, SyncPublic.GetAccessToken());
                    if (rscib == null)
                    {
                        TBAppendMsg("远程没有设备抽检单上传");
                        proxy.UploadCHOUYANGDAN(_sbcyd, SyncPublic.GetAccessToken());
                        // Queues this ID for the ServiceRecord upload-or-save pass after all
                        // record types are done.
                        uploadList.Add(_sbcyd.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程设备抽检单");
                        NHDBHelper.SaveOrUpdate(rscib);
                        // Queues this ID for the plain ServiceRecord download pass at the end of
                        // the iteration.
                        list.Add(rscib.ID);
                    }
                }
                else
                {
                    CHOUYANGDAN sbcyd_Down = (CHOUYANGDAN)proxy.DownloadCHOUYANGDAN(cd.ID, SyncPublic.GetAccessToken());
                    if (sbcyd_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(sbcyd_Down);
                        list.Add(sbcyd_Down.ID);
                    }
                }

                // Same pattern as CHOUYANGDAN, for CHOUYANGQRD.
                CHOUYANGQRD _sbcyqrd = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", cd.ID);
                if (_sbcyqrd != null)
                {
                    CHOUYANGQRD rscib = (CHOUYANGQRD)proxy.CheckAndDownloadCHOUYANGQRD(_sbcyqrd.ID, _sbcyqrd.Version, SyncPublic.GetAccessToken());
                    if (rscib == null)
                    {
                        TBAppendMsg("远程没有设备抽检签认单上传");
                        proxy.UploadCHOUYANGQRD(_sbcyqrd, SyncPublic.GetAccessToken());
                        uploadList.Add(_sbcyqrd.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程设备抽检签认单");
                        NHDBHelper.SaveOrUpdate(rscib);
                        list.Add(rscib.ID);
                    }
                }
                else
                {
                    CHOUYANGQRD sbcyqrd_Down = (CHOUYANGQRD)proxy.DownloadCHOUYANGQRD(cd.ID, SyncPublic.GetAccessToken());
                    if (sbcyqrd_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(sbcyqrd_Down);
                        list.Add(sbcyqrd_Down.ID);
                    }
                }

                // Same pattern for CheckDocument2, through the NCPNYWTJYXYS proxy calls.
                CheckDocument2 _ncp = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", cd.ID);
                if (_ncp != null)
                {
                    CheckDocument2 rncp = (CheckDocument2)proxy.CheckAndDownloadNCPNYWTJYXYS(_ncp.ID, _ncp.Version, SyncPublic.GetAccessToken());
                    if (rncp == null)
                    {
                        TBAppendMsg("远程没有鲜牛乳上传");
                        proxy.UploadNCPNYWTJYXYS(_ncp, SyncPublic.GetAccessToken());
                        uploadList.Add(_ncp.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程鲜牛乳");
                        NHDBHelper.SaveOrUpdate(rncp);
                        list.Add(rncp.ID);
                    }
                }
                else
                {
                    CheckDocument2 ncpj_Down = (CheckDocument2)proxy.DownloadNCPNYWTJYXYS(cd.ID, SyncPublic.GetAccessToken());
                    if (ncpj_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(ncpj_Down);
                        list.Add(ncpj_Down.ID);
                    }
                }

                // Same pattern for CheckDocument5, through the ZZWTJYXYS proxy calls.
                CheckDocument5 _zs = NHDBHelper.GetObjectByPropertyName<CheckDocument5>("DocID", cd.ID);
                if (_zs != null)
                {
                    CheckDocument5 rzs = (CheckDocument5)proxy.CheckAndDownloadZZWTJYXYS(_zs.ID, _zs.Version, SyncPublic.GetAccessToken());
                    if (rzs == null)
                    {
                        TBAppendMsg("远程没有植酸上传");
                        proxy.UploadZZWTJYXYS(_zs, SyncPublic.GetAccessToken());
                        uploadList.Add(_zs.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程植酸");
                        NHDBHelper.SaveOrUpdate(rzs);
                        list.Add(rzs.ID);
                    }
                }
                else
                {
                    CheckDocument5 zsxj_Down = (CheckDocument5)proxy.DownloadZZWTJYXYS(cd.ID, SyncPublic.GetAccessToken());
                    if (zsxj_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(zsxj_Down);
                        list.Add(zsxj_Down.ID);
                    }
                }

                // Same pattern for CheckDocument, through the FLWTJYXYS proxy calls.
                CheckDocument _flj = NHDBHelper.GetObjectByPropertyName<CheckDocument>("DocID", cd.ID);
                if (_flj != null)
                {
                    CheckDocument rflj = (CheckDocument)proxy.CheckAndDownloadFLWTJYXYS(_flj.ID, _flj.Version, SyncPublic.GetAccessToken());
                    if (rflj == null)
                    {
                        TBAppendMsg("远程没有豆瓣酱辣味剂上传");
                        proxy.UploadFLWTJYXYS(_flj, SyncPublic.GetAccessToken());
                        uploadList.Add(_flj.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程豆瓣酱辣味剂");
                        NHDBHelper.SaveOrUpdate(rflj);
                        list.Add(rflj.ID);
                    }
                }
                else
                {
                    CheckDocument flj_Down = (CheckDocument)proxy.DownloadFLWTJYXYS(cd.ID, SyncPublic.GetAccessToken());
                    if (flj_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(flj_Down);
                        list.Add(flj_Down.ID);
                    }
                }

                // Same pattern for CheckDocument4, through the XCPSYSLWTJYXYS proxy calls.
                CheckDocument4 _xcp = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", cd.ID);
                if (_xcp != null)
                {
                    CheckDocument4 rxcp = (CheckDocument4)proxy.CheckAndDownloadXCPSYSLWTJYXYS(_xcp.ID, _xcp.Version, SyncPublic.GetAccessToken());
                    if (rxcp == null)
                    {
                        TBAppendMsg("远程没有液体食用油(小磨香油)上传");
                        proxy.UploadXCPSYSLWTJYXYS(_xcp, SyncPublic.GetAccessToken());
                        uploadList.Add(_xcp.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程液体食用油(小磨香油)");
                        NHDBHelper.SaveOrUpdate(rxcp);
                        list.Add(rxcp.ID);
                    }
                }
                else
                {
                    CheckDocument4 xcp_Down = (CheckDocument4)proxy.DownloadXCPSYSLWTJYXYS(cd.ID, SyncPublic.GetAccessToken());
                    if (xcp_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(xcp_Down);
                        list.Add(xcp_Down.ID);
                    }
                }

                // This type is matched locally on DocNoStr against the document's DocNoStr rather
                // than on DocID. The fallback download below still passes cd.ID.
                DocumentRecord _zljj = NHDBHelper.GetObjectByPropertyName<DocumentRecord>("DocNoStr", cd.DocNoStr);
                if (_zljj != null)
                {
                    DocumentRecord rzljj = (DocumentRecord)proxy.CheckAndDownloadZLJDCCJGTZD(_zljj.ID, _zljj.Version, SyncPublic.GetAccessToken());
                    if (rzljj == null)
                    {
                        TBAppendMsg("远程没有精炼植物油上传");
                        proxy.UploadZLJDCCJGTZD(_zljj, SyncPublic.GetAccessToken());
                        uploadList.Add(_zljj.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程精炼植物油");
                        NHDBHelper.SaveOrUpdate(rzljj);
                        list.Add(rzljj.ID);
                    }
                }
                else
                {
                    DocumentRecord zljj_Down = (DocumentRecord)proxy.DownloadZLJDCCJGTZD(cd.ID, SyncPublic.GetAccessToken());
                    if (zljj_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(zljj_Down);
                        list.Add(zljj_Down.ID);
                    }
                }

                // Same pattern for CPQRTZSForCheck, the last related type handled in phase one.
                CPQRTZSForCheck _cpqrtzs = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", cd.ID);
                if (_cpqrtzs != null)
                {
                    CPQRTZSForCheck rcpqrtzs = (CPQRTZSForCheck)proxy.CheckAndDownloadCPQRTZSForCheck(_cpqrtzs.ID, _cpqrtzs.Version, SyncPublic.GetAccessToken());
                    if (rcpqrtzs == null)
                    {
                        TBAppendMsg("远程没有产品签认通知书上传");
                        proxy.UploadCPQRTZSForCheck(_cpqrtzs, SyncPublic.GetAccessToken());
                        uploadList.Add(_cpqrtzs.ID);
                    }
                    else
                    {
                        TBAppendMsg("保存远程产品签认通知书");
                        NHDBHelper.SaveOrUpdate(rcpqrtzs);
                        list.Add(rcpqrtzs.ID);
                    }
                }
                else
                {
                    CPQRTZSForCheck cpqrtzs_Down = (CPQRTZSForCheck)proxy.DownloadCPQRTZSForCheck(cd.ID, SyncPublic.GetAccessToken());
                    if (cpqrtzs_Down != null)
                    {
                        NHDBHelper.SaveOrUpdate(cpqrtzs_Down);
                        list.Add(cpqrtzs_Down.ID);
                    }
                }

                // For each uploaded related record ID, looks up the local ServiceRecord whose
                // CheckProductDocID equals that ID and skips the ID if there is none. The branches
                // are in the reverse order to the blocks above: a non-null remote result is saved,
                // and a null one leads to an upload.
                foreach (string uid in uploadList)
                {
                    ServiceRecord ws = NHDBHelper.GetObjectByPropertyName<ServiceRecord>("CheckProductDocID", uid);
                    if (ws == null)
                        continue;
                    ServiceRecord rws = (ServiceRecord)proxy.CheckAndDownloadZFWS(ws.ID, ws.Version, SyncPublic.GetAccessToken());
                    if (rws != null)
                    {
                        TBAppendMsg("保存远程档案文书" + ws.WSMC);
                        NHDBHelper.SaveOrUpdate(rws);
                    }
                    else
                    {
                        TBAppendMsg("远程没有档案文书，上传" + ws.WSMC);
                        proxy.UploadZFWS(ws, SyncPublic.GetAccessToken());
                    }
                }

                TBAppendMsg("办公档案与文书同步结束");

                // Fetches a ServiceRecord by each ID whose related record came from the remote
                // side, and saves it if one is returned. Unlike the upload pass, no version is
                // sent and nothing is uploaded.
                foreach (string z in list)
                {
                    ServiceRecord r = (ServiceRecord)proxy.DownloadZFWS(z, SyncPublic.GetAccessToken());
                    if (r != null)
                        NHDBHelper.SaveOrUpdate(r);
                }
            }

            // Phase two fetches documents that exist remotely in the range but not locally.
            TBAppendMsg("开始清理没有办公档案数据......");
            // A null or empty result skips phase two entirely and goes straight to the closing
            // message.
            IList<string> keys = proxy.CheckNewCheckProductDoc(_dt1, _dt2, SyncPublic.GetAccessToken());
            if (keys != null && keys.Count > 0)
            {
                // Copies the keys into a List so IDs can be removed. For example, remote keys {A,
                // B, C} with only B stored locally in the range leave {A, C} to download.
                List<string> keyss = keys.ToList();
                foreach (CheckProductDoc pddoc in NHDBHelper.GetAllBetweenDate<CheckProductDoc>(_dt1, _dt2))
                {
                    keyss.Remove(pddoc.ID);//去掉已经有的数据
                }
                foreach (string s in keyss)
                {
                    // Cleared for each downloaded document, so the ServiceRecord loop below
                    // fetches only records for the current document.
                    list.Clear();
                    TBAppendMsg("开始下载远程办公档案......");
                    // Every download in this block is keyed by the remote document ID and saved
                    // only if non-null. A null document does not stop the related downloads that
                    // follow.
                    CheckProductDoc q = (CheckProductDoc)proxy.DownloadCheckProductDoc(s, SyncPublic.GetAccessToken());
                    if (q != null)
                    {
                        TBAppendMsg("下载远程办公档案" + q.QZ1 + "*" + q.QZ2 + "*" + q.CheckNum1 + "*" + q.CheckNum2);
                        NHDBHelper.SaveOrUpdate(q);
                    }
                    // CheckObjectForDoc and CheckProduct are saved but not added to list, so no
                    // ServiceRecord is fetched for them.
                    CheckObjectForDoc _proii = (CheckObjectForDoc)proxy.DownloadCheckObjectForDoc(s, SyncPublic.GetAccessToken());
                    if (_proii != null)
                    {
                        TBAppendMsg("下载远程图片CheckObjectForDoc");
                        NHDBHelper.SaveOrUpdate(_proii);
                    }
                    CheckProduct _snxwtj = (CheckProduct)proxy.DownloadCheckProduct(s, SyncPublic.GetAccessToken());
                    if (_snxwtj != null)
                    {
                        TBAppendMsg("下载远程信息CheckProduct");
                        NHDBHelper.SaveOrUpdate(_snxwtj);
                    }
                    // From here, each saved record's ID is added to list for the ServiceRecord
                    // downloads at the end of this document.
                    CHOUYANGDAN _sbcyd = (CHOUYANGDAN)proxy.DownloadCHOUYANGDAN(s, SyncPublic.GetAccessToken());
                    if (_sbcyd != null)
                    {
                        TBAppendMsg("下载远程设备抽检单");
                        NHDBHelper.SaveOrUpdate(_sbcyd);
                        list.Add(_sbcyd.ID);
                    }
                    CHOUYANGQRD _sbcyqrd = (CHOUYANGQRD)proxy.DownloadCHOUYANGQRD(s, SyncPublic.GetAccessToken());
                    if (_sbcyqrd != null)
                    {
                        TBAppendMsg("下载远程设备抽检签认单");
                        NHDBHelper.SaveOrUpdate(_sbcyqrd);
                        list.Add(_sbcyqrd.ID);
                    }
                    CheckDocument2 _ncp = (CheckDocument2)proxy.DownloadNCPNYWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (_ncp != null)
                    {
                        TBAppendMsg("下载远程鲜牛乳");
                        NHDBHelper.SaveOrUpdate(_ncp);
                        list.Add(_ncp.ID);
                    }
                    CheckDocument5 _zs = (CheckDocument5)proxy.DownloadZZWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (_zs != null)
                    {
                        TBAppendMsg("下载远程植酸");
                        NHDBHelper.SaveOrUpdate(_zs);
                        list.Add(_zs.ID);
                    }
                    CheckDocument _flj = (CheckDocument)proxy.DownloadFLWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (_flj != null)
                    {
                        TBAppendMsg("下载远程豆瓣酱辣味剂");
                        NHDBHelper.SaveOrUpdate(_flj);
                        list.Add(_flj.ID);
                    }
                    CheckDocument4 _xcp = (CheckDocument4)proxy.DownloadXCPSYSLWTJYXYS(s, SyncPublic.GetAccessToken());
                    if (_xcp != null)
                    {
                        TBAppendMsg("下载远程液体食用油(小磨香油)");
                        NHDBHelper.SaveOrUpdate(_xcp);
                        list.Add(_xcp.ID);
                    }
                    DocumentRecord _zljj = (DocumentRecord)proxy.DownloadZLJDCCJGTZD(s, SyncPublic.GetAccessToken());
                    if (_zljj != null)
                    {
                        TBAppendMsg("下载远程精炼植物油");
                        NHDBHelper.SaveOrUpdate(_zljj);
                        list.Add(_zljj.ID);
                    }
                    CPQRTZSForCheck _cpqrtzs = (CPQRTZSForCheck)proxy.DownloadCPQRTZSForCheck(s, SyncPublic.GetAccessToken());
                    if (_cpqrtzs != null)
                    {
                        TBAppendMsg("下载远程产品签认通知书");
                        NHDBHelper.SaveOrUpdate(_cpqrtzs);
                        list.Add(_cpqrtzs.ID);
                    }
                    TBAppendMsg("开始下载远程文书......");
                    // A null result skips the ID without any message. Each record returned is
                    // saved, and its WSMC value is shown.
                    foreach (string w in list)
                    {
                        ServiceRecord z = (ServiceRecord)proxy.DownloadZFWS(w, SyncPublic.GetAccessToken());
                        if (z == null)
                            continue;
                        NHDBHelper.SaveOrUpdate(z);
                        TBAppendMsg("下载档案文书" + z.WSMC);
                    }
                }
            }
            // Marks the end of phase two. DownloadData adds its completion message after this
            // returns.
            TBAppendMsg("清理结束。");
        }
        #endregion
        #region 资源释放
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container's components only on an explicit dispose, then lets the
            // base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
