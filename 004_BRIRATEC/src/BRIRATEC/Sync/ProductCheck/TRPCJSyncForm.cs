/*
 * Runs a two-way sync of product-check documents between the local NHibernate database and a WCF
 * service for a date range, on a worker thread started when the form loads. It gathers the
 * CheckProductDoc records in the range plus their related objects for each type in
 * ModelEnum.TRPCJModels and sends "type|id|flag" keys to the service. The reply is split into an
 * upload list and a download list. Upload objects are sent, download objects are saved locally,
 * and then new server data for the range is fetched and saved. Progress lines reach the memo
 * through Invoke, because the worker thread cannot touch controls directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using BRIRATEC.Public;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Context;
using System.Reflection;
using BRIRATEC.Common;
using NYZFModel;
namespace BRIRATEC.Sync.ProductCheck
{
    public partial class TRPCJSyncForm : XtraForm
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless constructor leaves this
        /// and the dates unset.
        /// </summary>
        private WcfSyncClient trpcj;
        private SetShowInfo si1;
        /// <summary>
        /// Range bounds are passed to SyncData through ToString, so their text follows the current
        /// culture.
        /// </summary>
        private DateTime data1;
        private DateTime data2;

        public TRPCJSyncForm()
        {
            this.InitializeComponent();
        }
        public TRPCJSyncForm(DateTime data1, DateTime data2,String ip)
        {
            this.data1 = data1;
            this.data2 = data2;
            // The cast throws InvalidCastException if SysPublicObj.DWInfo holds anything other
            // than a UnitInfo.
            this.trpcj = new WcfSyncClient(((UnitInfo)SysPublicObj.DWInfo).DWID, ClientManager.ServiceNumber,ip);
            this.si1 = new SetShowInfo(setShowInfo);
            this.InitializeComponent();
        }
        private static string GetLocalizedString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
        /// <summary>
        /// Appends one line and must run on the UI thread, so it is called only through si1.
        /// </summary>
        private void setShowInfo(String a)
        {
            this.memoEdit1.Text = this.memoEdit1.Text + a + "\r\n";
        }
        private void setShowInfoDW(String a)
        {
            try
            {
                // Invoke blocks the worker until the line has been appended on the UI thread.
                this.Invoke(this.si1, a);
            }
            catch (InvalidOperationException)
            {
                // The form may have been closed while the sync was still running.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    // Rethrows only while the form is still alive; once it is closed the message
                    // is dropped so the worker thread ends quietly.
                    throw;
                }
            }
        }

        /// <summary>
        /// The sync runs off the UI thread so the form stays responsive; a new Thread is foreground
        /// by default, so the process waits for it on exit.
        /// </summary>
        private void TRPCJSyncForm_Load(object sender, EventArgs e)
        {
            (new Thread(new ThreadStart(this.excu))).Start();
        }
        /// <summary>
        /// 同步数据
        /// </summary>
        private void excu() {
            try
            {
                this.SyncData(this.data1.ToString(), this.data2.ToString());
                this.setShowInfoDW("同步完成！");
            }
            catch (Exception ex)
            {
                // Only this exact message text is shown as-is; any other exception becomes a
                // generic error line.
                if (ex.Message == "该日期下，没有需要同步的数据！")
                {
                    this.setShowInfoDW(ex.Message);
                }
                else
                {
                    this.setShowInfoDW("同步出错！");
                }
            }
        }
        /// <summary>
        /// 同步数据
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        public void SyncData(String d1, String d2)
        {
            ///给的标识列表
            List<String> dsChecklist = new List<string>();
            ///上传的列表
            List<String> uplist = new List<string>();
            List<String> downChecklist = new List<string>();
            List<object> downlist = new List<object>();
            String[] ss = null;
            string DocID = "";
            string Flag = "";
            // Local documents in the range; this list is reused at the end to build the ID list
            // for GetNewData.
            IList<CheckProductDoc> inlist = NHDBHelper.GetAllBetweenDate<CheckProductDoc>(d1, d2);
            this.setShowInfoDW(GetLocalizedString(68160));
            foreach (CheckProductDoc item in inlist)
            {
                // For each model type, takes the document itself or the object of that type found
                // by item.ID, and skips types with no object.
                foreach (string s in ModelEnum.TRPCJModels)
                {
                    object newobj;
                    if (s == "CheckProductDoc")
                    {
                        newobj = item;
                    }
                    else
                    {
                        newobj = NHDBHelper.GetObjectByDocID(GetLocalizedString(68210) + s + GetLocalizedString(68234), item.ID);
                    }
                    if (newobj == null)
                    {
                        continue;
                    }
                    DocID = newobj.GetType().GetProperty(GetLocalizedString(10120)).GetValue(newobj, null) as string;
                    Flag = newobj.GetType().GetProperty(GetLocalizedString(1036)).GetValue(newobj, null).ToString();
                    // Key format is type|DocID|Flag, for example "CheckProductDoc|A1|2".
                    dsChecklist.Add(s + "|" + DocID + "|" + Flag);
                    if (s != "CheckProductDoc")
                    {
                        // For non-root objects, a linked object found by DocID is recorded as
                        // well; if none is found, only the linked key is skipped.
                        object linkObj = NHDBHelper.GetObjectByDocID(GetLocalizedString(68792), DocID);
                        if (linkObj == null)
                        {
                            continue;
                        }
                        String linkDocID = linkObj.GetType().GetProperty(GetLocalizedString(10120)).GetValue(linkObj, null).ToString();
                        String linkFlag = linkObj.GetType().GetProperty(GetLocalizedString(1036)).GetValue(linkObj, null).ToString();
                        dsChecklist.Add(GetLocalizedString(68844) + linkDocID + "|" + linkFlag);
                    }
                }
            }
            ///对数据list进行判定，获取上传与下载的list
            dsChecklist = this.trpcj.CheckUpdate(dsChecklist);
            // Each reply entry carries a fourth field that picks the direction; entries without
            // exactly four parts are ignored.
            foreach (String s in dsChecklist)
            {
                ss = s.Split(new char[] { '|' });
                if (ss.Length != 4)
                {
                    continue;
                }
                // A value matching neither marker sends the entry to neither list.
                if (ss[3] == GetLocalizedString(68264))
                {
                    uplist.Add(ss[0] + "|" + ss[1] + "|" + ss[2]);
                }
                if (ss[3] == GetLocalizedString(68270))
                {
                    downChecklist.Add(ss[0] + "|" + ss[1] + "|" + ss[2]);
                }
            }
            this.setShowInfoDW(GetLocalizedString(68276));
            foreach (String s in uplist)
            {
                ss = s.Split(new char[] { '|' });
                if (ss.Length != 3)
                {
                    continue;
                }
                // Reloads the full local object by type and ID; downlist is used here as the
                // upload buffer.
                object obj = NHDBHelper.GetObjectByID(GetLocalizedString(68210) + ss[0] + GetLocalizedString(68234), ss[1]);//获取数据
                if (obj != null)
                {
                    downlist.Add(obj);
                }
            }
            this.trpcj.SaveOrUpdateObject(downlist);
            this.setShowInfoDW(GetLocalizedString(68346));
            // Objects returned for the download keys overwrite or insert local rows one by one.
            downlist = this.trpcj.GetUpdatedData(downChecklist);
            foreach(object o in downlist){
                NHDBHelper.SaveOrUpdate(o);
            }
            this.setShowInfoDW(GetLocalizedString(68398));
            // dsChecklist is reused to hold the bare IDs of the local documents.
            dsChecklist.Clear();
            foreach (CheckProductDoc item in inlist)
            {
                dsChecklist.Add(item.ID);
            }
            // A null or empty result leaves the local database unchanged.
            downlist = this.trpcj.GetNewData(d1, d2, dsChecklist);
            if (downlist != null && downlist.Count > 0)
            {
                foreach (object o in downlist)
                {
                    NHDBHelper.SaveOrUpdate(o);
                }
            }
        }
    }
}
