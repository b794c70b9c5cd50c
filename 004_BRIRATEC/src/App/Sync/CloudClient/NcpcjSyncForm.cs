/*
 * Synchronises product documents in a date range between the local database and a remote sync
 * client, and shows progress lines in the memo box. Loading the form starts a worker thread that
 * runs SyncData once. SyncData builds "type|ArchID|ID" keys for each local product and its related
 * records, and CheckUpdate marks each key for upload or download. It then uploads the marked local
 * objects, saves the downloaded ones locally, and saves whatever GetNewData returns for the range.
 * Only the three-argument constructor sets the client, dates and message delegate that this path
 * uses.
 */
using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace App.Sync.CloudClient
{
    public partial class NcpcjSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every remote call (CheckUpdate, SaveOrUpdateObject, GetUpdatedData, GetNewData) goes
        /// through this one client, built from the unit ID, the service number and the given ip.
        /// </summary>
        private CloudSyncClient MyRM = null;
        /// <summary>
        /// Wraps SetShowInfoMsg so that DisplayMsg can pass it to InvokeWhileOpen instead of
        /// touching memoEdit1 from the worker thread.
        /// </summary>
        private SetShowInfo setInfoDelegate = null;
        private DateTime d1;
        private DateTime d2;

        public NcpcjSyncForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dates are stored as given and turned into strings with ToString only when the sync
        /// runs.
        /// </summary>
        public NcpcjSyncForm(DateTime data1,DateTime data2,string ip)
        {
            d1 = data1;
            d2 = data2;
            MyRM = new CloudSyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber, ip);
            InitializeComponent();
            setInfoDelegate = new BRIRATEC.Public.SetShowInfo(SetShowInfoMsg);
        }

        private void SetShowInfoMsg(string strMsg)
        {

            // Appends rather than replaces, so the memo keeps a running log with one message per
            // line.
            memoEdit1.Text = memoEdit1.Text + strMsg + "\r\n";
        }

        private void DisplayMsg(string strMsg)
        {
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(this, setInfoDelegate, strMsg);
        }

        private void NCPCJSyncForm_Load(object sender, EventArgs e)
        {
            // The sync runs off the UI thread so the form can show while it works, and the form
            // does not wait for it.
            Thread thread = new Thread(new ThreadStart(UpdateDataFun));
            thread.Start();
        }

        private void UpdateDataFun()
        {
            try
            {
                // An exception stops the sync at whatever step it reached. A message of "NoWeb" is
                // shown as is, and any other exception gets one fixed text.
                SyncData(d1.ToString(), d2.ToString());
                DisplayMsg("系统数据同步成功！");
            }
            catch (Exception ex)
            {
                if (ex.Message == "NoWeb")
                {
                    DisplayMsg(ex.Message);
                }
                else
                {
                    DisplayMsg("未知！");
                }
            }
        }

        public void SyncData(string d1,string d2)
        {
            List<string> AllDocList = new List<string>();
            List<string> UpList = new List<string>();
            List<string> DownList = new List<string>();
            List<object> mlist = new List<object>();
            IList<CheckNCPProductDoc> cpProducts = NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(d1, d2);
            DisplayMsg("正在对比数据库。。。");
            // Every model in NCPCJModels is fetched by the product's ID, except the product type
            // itself, which reuses cp. Models that have no row for this product are skipped.
            foreach (CheckNCPProductDoc cp in cpProducts)
            {
                foreach (string item in ModelEnum.NCPCJModels)
                {
                    object oj;
                    if (item != "CheckNCPProductDoc")
                    {
                        oj = NHDBHelper.GetObjectByDocID(Resources2.ResourceLookup.Lookup3(68210) + item + Resources2.ResourceLookup.Lookup3(68234), cp.ID);
                    }
                    else
                    {
                        oj = cp;
                    }
                    if (oj == null)
                    {
                        continue;
                    }
                    string ProID = oj.GetType().GetProperty("ArchID").GetValue(oj, null) as string;
                    string mcp = oj.GetType().GetProperty("ID").GetValue(oj, null).ToString();
                    AllDocList.Add(item + "|" + ProID + "|" + mcp);
                    // A product entry also adds the record found through its ArchID, keyed by a
                    // resource prefix followed by that record's ArchID and ID.
                    if (item == "CheckNCPProductDoc")
                    {
                        object arch = NHDBHelper.GetObjectByPropertyName(Resources2.ResourceLookup.Lookup3(22282), ProID, Resources2.ResourceLookup.Lookup3(68792));
                        if (arch != null)
                        {
                            string archProID = arch.GetType().GetProperty("ArchID").GetValue(arch, null) as string;
                            string archID = arch.GetType().GetProperty("ID").GetValue(arch, null).ToString();
                            AllDocList.Add(Resources2.ResourceLookup.Lookup3(68844) + archProID + "|" + archID);
                        }
                    }
                }
            }
            if (AllDocList.Count > 0)
            {
                // The reply replaces the key list. Only four-part entries count, and their last
                // field picks the list: "T|a|7|x" becomes "T|a|7" in UpList or DownList, depending
                // on which resource string x matches.
                AllDocList = MyRM.CheckUpdate(AllDocList);
            }
            foreach (string item in AllDocList)
            {
                string[] iarr = item.Split('|');
                if (iarr.Length == 4)
                {
                    if (iarr[3] == Resources2.ResourceLookup.Lookup3(68264))
                    {
                        UpList.Add(iarr[0] + "|" + iarr[1] + "|" + iarr[2]);
                    }
                    if (iarr[3] == Resources2.ResourceLookup.Lookup3(68270))
                    {
                        DownList.Add(iarr[0] + "|" + iarr[1] + "|" + iarr[2]);
                    }
                }
            }
            DisplayMsg(Resources2.ResourceLookup.Lookup3(68276));
            foreach (string item in UpList)
            {
                string[] iarr = item.Split('|');
                if (iarr.Length != 3)
                {
                    continue;
                }
                // Product docs are looked up by key field 2, which holds the ID. Other types
                // are looked up by their ArchID property in their own table.
                if (iarr[0] == "CheckNCPProductDoc")
                {
                    CheckNCPProductDoc cj = NHDBHelper.FindById<CheckNCPProductDoc>(iarr[2]);
                    if (cj != null)
                        mlist.Add(cj);
                }
                else
                {
                    object oj = NHDBHelper.GetObjectByPropertyName("ArchID", iarr[1], Resources2.ResourceLookup.Lookup3(68210) + iarr[0] + Resources2.ResourceLookup.Lookup3(68234));
                    if (oj != null)
                    {
                        mlist.Add(oj);
                    }
                }
            }
            // All upload objects go in one call, even when the list is empty.
            MyRM.SaveOrUpdateObject(mlist);
            DisplayMsg(Resources2.ResourceLookup.Lookup3(68346));
            // mlist is reused to hold the downloaded objects, and each one is saved locally.
            mlist = MyRM.GetUpdatedData(DownList);
            foreach (object obj in mlist)
            {
                NHDBHelper.SaveOrUpdate(obj);
            }
            DisplayMsg(Resources2.ResourceLookup.Lookup3(68398));
            // The key list is reused to hold only the local product IDs for the new-data request.
            AllDocList.Clear();
            foreach (CheckNCPProductDoc cp in cpProducts)
            {
                AllDocList.Add(cp.ID);
            }
            mlist = MyRM.GetNewData(d1, d2, AllDocList);
            if (mlist != null && mlist.Count > 0)
            {
                foreach (object obj in mlist)
                {
                    NHDBHelper.SaveOrUpdate(obj);
                }
            }
        }
    }
}
