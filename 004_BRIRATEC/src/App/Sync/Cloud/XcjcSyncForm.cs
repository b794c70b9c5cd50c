/*
 * Runs a one-pass, two-way data sync between the local database and a cloud service for records
 * dated within a chosen range, reporting progress in a read-only-style memo. Loading the form
 * starts a worker thread that calls SyncData, which routes every status line back to the UI thread
 * through Invoke. SyncData first lists local items as "model|id|version" keys and asks the client
 * which ones differ. It then uploads the flagged objects, saves the returned downloads, and
 * finally pulls records the server has that are missing locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BRIRATEC;
using NYZFModel;

namespace App.Sync.Cloud
{
    public partial class XcjcSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the three-argument constructor creates this client, from the unit's ID, the service
        /// number and the given address.
        /// </summary>
        CloudSyncClient sync;
        /// <summary>
        /// Delegate bound to ShowInfo so the worker thread can pass it to Invoke.
        /// </summary>
        private BRIRATEC.Public.SetShowInfo txt;
        private DateTime startDate;
        private DateTime endDate;

        public XcjcSyncForm()
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent, which wires the Load handler that later
        /// reads them.
        /// </summary>
        public XcjcSyncForm(DateTime data1, DateTime data2,string ip)
        {
            endDate = data2;
            this.txt = new BRIRATEC.Public.SetShowInfo(this.ShowInfo);
            this.sync = new CloudSyncClient(((UnitInfo)BRIRATEC.Public.SysPublicObj.DWInfo).DWID, BRIRATEC.Common.ClientManager.ServiceNumber, ip);
            this.startDate = data1;
            InitializeComponent();
        }

        #region 共通函数
        /// <summary>
        /// Touches the memo directly, so it must run on the UI thread.
        /// </summary>
        private void ShowInfo(string a)
        {
            DevExpress.XtraEditors.MemoEdit b = this.memoEdit1;
            b.Text = (b.Text + a) + "\r\n";
        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has appended the text, and it throws
        /// InvalidOperationException if the form has no window handle.
        /// </summary>
        private void ShowMessage(string a)
        {
            this.Invoke(this.txt, new object[] { a });
        }

        private void XcjcSyncForm_Load(object a, EventArgs b)
        {
            // The thread keeps the default IsBackground of false, so the process stays alive until
            // the sync ends.
            new Thread(new ThreadStart(this.RunSync)).Start();
        }

        private void RunSync()
        {
            try
	        {
                // Dates travel as current-culture DateTime.ToString() text.
                this.SyncData(this.startDate.ToString(), this.endDate.ToString());
		        this.ShowMessage("同步成功!");
	        }
	        catch (Exception ex)
	        {
                // An exception whose message is exactly "1" has that text shown. Any other
                // exception, including ones thrown mid-sync, gets the generic failure text.
                if (ex.Message == "1")
                {
                    try { this.ShowMessage(ex.Message); } catch (InvalidOperationException) { }
                }
                else
                {
                    try { this.ShowMessage("同步失败！"); } catch (InvalidOperationException) { }
                }	        
	        }
        }

        /// <summary>
        /// The cast throws if the looked-up resource is not a string.
        /// </summary>
        private static string ResolveString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
        #endregion

        public void SyncData(string d1, string d2)
        {
            List<string> localItems = new List<string>();
            List<string> uploadItems = new List<string>();
            List<string> downloadItems = new List<string>();
            List<object> objects = new List<object>();
            string[] parts = null;
            string itemId = "";
            string itemVersion = "";
            IList<DocumentHeader> headers = NHDBHelper.GetAllBetweenDate<DocumentHeader>(d1, d2);
            this.ShowMessage(ResolveString(68160));
            foreach (DocumentHeader header in headers)
            {
                foreach (string model in ModelEnum.XCJCModels)
                {
                    // These four models are never synced.
                    if (model == ResolveString(68568) || model == ResolveString(68600) || model == ResolveString(67952) || model == ResolveString(67978))
                    {
                        continue;
                    }
                    object item;
                    // This model maps to the header row itself; other models are loaded by the
                    // header's document ID.
                    if (model == ResolveString(68626))
                    {
                        item = header;
                    }
                    else
                    {
                        item = NHDBHelper.GetObjectByDocID(ResolveString(68210) + model + ResolveString(68234), header.ID);
                    }
                    if (item == null)
                    {
                        continue;
                    }
                    // Both properties are read by reflection, so each model type must expose them.
                    // For example, model "A", ID "42" and version 3 give the key "A|42|3".
                    itemId = item.GetType().GetProperty(ResolveString(10120)).GetValue(item, null) as string;
                    itemVersion = item.GetType().GetProperty(ResolveString(1036)).GetValue(item, null).ToString();
                    localItems.Add(model + "|" + itemId + "|" + itemVersion);
                }
            }
            // Each reply line should hold four fields, with a flag last. Lines of any other length
            // are skipped.
            localItems = this.sync.CheckUpdate(localItems);
            foreach (string line in localItems)
            {
                parts = line.Split(new char[] { '|' });
                if (parts.Length != 4)
                {
                    continue;
                }
                // A flag matching neither value drops the line.
                if (parts[3] == ResolveString(68264))
                {
                    uploadItems.Add(parts[0] + "|" + parts[1] + "|" + parts[2]);
                }
                if (parts[3] == ResolveString(68270))
                {
                    downloadItems.Add(parts[0] + "|" + parts[1] + "|" + parts[2]);
                }
            }
            this.ShowMessage(ResolveString(68276));
            foreach (string line in uploadItems)
            {
                parts = line.Split(new char[] { '|' });
                if (parts.Length != 3)
                {
                    continue;
                }
                object found;
                // A header is uploaded together with its ProductForXCJC and DocumentWorkflowStep
                // rows that share its ID. The `is` checks also skip null results.
                if (parts[0] == ResolveString(68626))
                {
                    found = NHDBHelper.FindById<DocumentHeader>(parts[1]);
                    if (found != null)
                    {
                        objects.Add(found);
                    }
                    found = NHDBHelper.GetAll<ProductForXCJC>(ResolveString(22282), parts[1]);
                    if (found is IList<ProductForXCJC>)
                    {
                        objects.AddRange((IEnumerable<object>)found);
                    }
                    found = NHDBHelper.GetAll<DocumentWorkflowStep>(ResolveString(22282), parts[1]);
                    if (found is IList<DocumentWorkflowStep>)
                    {
                        objects.AddRange((IEnumerable<object>)found);
                    }
                }
                else
                {
                    found = NHDBHelper.GetObjectByID(ResolveString(68210) + parts[0] + ResolveString(68234), parts[1]);
                    if (found != null)
                    {
                        objects.Add(found);
                    }
                }
            }
            // Everything collected is sent in one call, only after all lookups finish.
            this.sync.SaveOrUpdateObject(objects);
            this.ShowMessage(ResolveString(68346));
            objects = this.sync.GetUpdatedData(downloadItems);
            foreach (object obj in objects)
            {
                NHDBHelper.SaveOrUpdate(obj);
            }
            this.ShowMessage(ResolveString(68398));
            // The list is reused to hold the header IDs, so the server can return only records not
            // already held locally.
            localItems.Clear();
            foreach (DocumentHeader header in headers)
            {
                localItems.Add(header.ID);
            }
            objects = this.sync.GetNewData(d1, d2, localItems);
            // A null or empty result saves nothing.
            if ((objects != null) && (objects.Count > 0))
            {
                foreach (object obj in objects)
                {
                    NHDBHelper.SaveOrUpdate(obj);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
