/*
 * Runs a sync of the "10 checks" records for a date range between the local database and a remote
 * DataSyncClient, and shows progress in the memo box. Loading the form starts a worker thread,
 * which calls SyncData and sends each message back to the UI thread through Invoke. SyncData sends
 * the ID and No of each local record to the server. The server flags each one to be pushed from
 * local or pulled from the server. Then the server's records in the range whose IDs are not local
 * are fetched and saved. Only the three-argument constructor sets the service and the dates that
 * the worker needs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.Public;
using AppCore.Sync.YBCX;

namespace BRIRATEC.Sync.YBCX
{
    public partial class YbcxSyncForm : DevExpress.XtraEditors.XtraForm
    {
        DataSyncClient service;
        private SetShowInfo TxtShow;
        DateTime Date1;
        DateTime Date2;

        public YbcxSyncForm()
        {
            InitializeComponent();
        }

        public YbcxSyncForm(DateTime data1, DateTime data2,string ip)
        {
            InitializeComponent();
            this.service = new DataSyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber, ip);
            // Wraps SetShowText in a delegate so that Invoke can run it on the UI thread.
            this.TxtShow = new SetShowInfo(SetShowText);
            this.Date1 = data1;
            this.Date2 = data2;
        }

        #region 显示同步数据信息
        private void SetShowText(string info)
        {
            // Appends each message on its own line; it touches the control, so it is reached only
            // through Invoke.
            this.txt_Message.Text += info + "\r\n";
        }
        #region 委托
        /// <summary>
        /// 在界面线程上显示同步信息
        /// </summary>
        /// <param name="info"></param>
        private void SyncThreadDataToMessage(string info)
        {

            // Invoke blocks the worker until the UI thread has appended the text. If the form is
            // already closed this throws, and RunThread's inner catches handle that.
            this.Invoke(this.TxtShow, new object[] { info });
        }
        #endregion
        private void YBCXSyncForm_Load(object sender, EventArgs e)
        {
            // Runs the sync off the UI thread so the form can show progress messages while it
            // works.
            Thread th = new Thread(new ThreadStart(this.RunThread));
            th.Start();
        }
        /// <summary>
        /// 线程执行数据同步
        /// </summary>
        private void RunThread()
        {
            try
            {
                //同步数据
                this.SyncData(Date1.ToString(), Date2.ToString());
                this.SyncThreadDataToMessage("数据同步完成");
            }
            catch (Exception ex)
            {
                try
                {
                    // An exception with exactly this message is shown as-is; any other failure,
                    // including local database errors, shows the generic server-connection
                    // message.
                    if (ex.Message == "Cannot access a disposed object.\r\nObject name: 'Safe handle has been closed'.")
                    {
                        this.SyncThreadDataToMessage(ex.Message);
                    }
                    else
                    {
                        this.SyncThreadDataToMessage("连接服务器异常，请检查网络连接状态！（若再不行，请联系系统管理员！）");
                    }
                }
                catch (ObjectDisposedException)
                {
                    // 窗体已关闭，无处显示信息
                }
                catch (InvalidOperationException)
                {
                    // 窗体句柄已不存在，无处显示信息
                }
            }
        }
        #endregion

        #region 同步数据

        public void SyncData(string d1, string d2)
        {
            List<string> CommandList = new List<string>();//待与服务器比对的本地数据
            List<string> PushList = new List<string>();//需推送到服务器的数据
            List<string> ParaList = new List<string>();//需从服务器更新的数据
            List<object> ObjList = new List<object>();//待保存的数据集合 
            string ID = "";
            string No = "";
            // Local drafts dated between d1 and d2 are the base set for every later step.
            IList<DocumentDraft> BWList = NHDBHelper.GetAllBetweenDate<DocumentDraft>(d1, d2);//取本地数据

            this.SyncThreadDataToMessage("取待推送数据...");
            #region 本地数据与服务器比对
            foreach (DocumentDraft jbxx in BWList)
            {
                foreach (string str in ModelEnum.YBCXModels)
                {
                    // ProductForYBCX is not compared on its own; its rows go with their YBCXJBXX
                    // parent in the push step.
                    if (str == "YBCXMSXX") continue;
                    if (str == "ProductForYBCX") continue;
                    object o = null;
                    if (str != "YBCXJBXX")
                    {
                        // Other models are loaded by assembly-qualified type name and the draft's
                        // ID; YBCXJBXX is the draft itself.
                        o = NHDBHelper.GetObjectByDocID("NYZFModel." + str + ",NYZFModel", jbxx.ID);
                    }
                    else
                    {
                        o = jbxx;
                    }
                    if (o == null) continue;
                    ID = o.GetType().GetProperty("ID").GetValue(o, null) as string;
                    No = o.GetType().GetProperty("No").GetValue(o, null).ToString();
                    // Each entry has the form "Model|ID|No", for example "YBCXJBXX|abc|3".
                    CommandList.Add(str + "|" + ID + "|" + No);
                }
            }

            // The server answers with entries that carry a fourth field, a flag.
            CommandList = service.CheckUpdate(CommandList);
            #endregion

            #region 区分推送与更新的数据
            foreach (string str in CommandList)
            {
                string[] Paras = str.Split('|');
                if (Paras.Length != 4) continue;//参数为4个
                // For example, "YBCXJBXX|abc|3|0" goes to PushList as "YBCXJBXX|abc|3", and flag
                // "1" goes to ParaList instead. Entries with any other flag or field count are
                // dropped.
                if (Paras[3] == "0")
                {
                    PushList.Add(Paras[0] + "|" + Paras[1] + "|" + Paras[2]);
                }
                else if (Paras[3] == "1")
                {
                    ParaList.Add(Paras[0] + "|" + Paras[1] + "|" + Paras[2]);
                }
            }
            #endregion

            this.SyncThreadDataToMessage("保存服务器更新数据...");
            #region 取出数据推送服务器
            foreach (string str in PushList)
            {
                string[] Paras = str.Split('|');
                if (Paras.Length != 3) continue;//参数为3个
                if (Paras[0] == "ProductForYBCX") continue;
                object obj = null;
                if (Paras[0] != "YBCXJBXX")
                {
                    obj = NHDBHelper.GetObjectByID("NYZFModel." + Paras[0] + ",NYZFModel", Paras[1]);
                    if (obj != null) ObjList.Add(obj);
                    continue;
                }
                // A YBCXJBXX push also sends every ProductForYBCX row whose YBCXJBXX_Id equals
                // this ID.
                obj = NHDBHelper.FindById<DocumentDraft>(Paras[1]);
                if (obj != null) ObjList.Add(obj);
                obj = NHDBHelper.GetAll<ProductForYBCX>("YBCXJBXX_Id", Paras[1]);
                if (obj is IList<ProductForYBCX>)
                {
                    ObjList.AddRange(obj as IList<ProductForYBCX>);
                }
            }

            // All collected objects are sent in one call, even when the list is empty.
            service.SaveOrUpdateObject(ObjList);
            #endregion

            this.SyncThreadDataToMessage("取服务器需要更新的数据...");
            #region 保存服务器更新的数据
            // ObjList is replaced by the server's copies of the ParaList entries, and each copy is
            // saved locally.
            ObjList = this.service.GetUpdatedData(ParaList);
            foreach (object obj in ObjList)
            {
                NHDBHelper.SaveOrUpdate(obj);
            }
            #endregion

            this.SyncThreadDataToMessage("保存服务器获取的数据...");
            #region 保存服务器新增的数据
            // CommandList is reused to hold the local draft IDs, so the server returns only
            // records in the range that are not already local.
            CommandList.Clear();
            foreach (DocumentDraft jbxx in BWList)
            {
                CommandList.Add(jbxx.ID);
            }

            ObjList = this.service.GetNewData(d1, d2, CommandList);
            // A null or empty result means there is nothing new to save.
            if (ObjList != null && ObjList.Count > 0)
            {
                foreach (object obj in ObjList)
                {
                    NHDBHelper.SaveOrUpdate(obj);
                }
            }
            #endregion

        }
        #endregion
        /// <summary>
        /// 释放窗体
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            // The base call disposes the form and its controls, including txt_Message.
            base.Dispose(disposing);
        }

       
    }
}
