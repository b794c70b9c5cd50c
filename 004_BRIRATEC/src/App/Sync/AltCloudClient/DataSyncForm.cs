/*
 * This window runs a background thread, once it is loaded, that swaps inspection records for a
 * date range with a sync service and logs each stage in a memo box. SyncData first builds a
 * "model|ID|LastSyncDate" key for each record linked to each local InspectionBasicInfo in the
 * range. The service then tags keys as Upload or Download, and the matching objects are pushed or
 * pulled. Last, it fetches records the service holds in that range whose IDs are not in the local
 * list. Status text reaches the UI through SetShowInfo, which uses the delegate built in the
 * three-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using System.Xml.Serialization;
using System.Data;
using NYZFModel;
using NHibernate;
using DevExpress.XtraEditors;
using System.Threading;

namespace App.Sync.AltCloudClient
{
    /// <summary>
    /// 基本信息表同步
    /// </summary>
    public class DataSyncForm : XtraForm
    {
        /// <summary>
        /// Sync client built in the three-argument constructor from the unit ID, service number and
        /// the given ip; SyncData calls all four of its exchange methods.
        /// </summary>
        AltCloudSyncClient bs;
        /// <summary>
        /// Wraps SetMemoText so that worker-thread messages can be invoked on the form.
        /// </summary>
        BRIRATEC.Public.SetShowInfo delgate;
        //同步开始时间
        DateTime Date1;
        //同步结束时间
        DateTime Date2;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataSyncForm()
        {
            InitializeComponent();
        }
        public DataSyncForm(DateTime data1, DateTime data2, string ip)
        {
            InitializeComponent();
            bs = new AltCloudSyncClient(SysPublicObj.DWInfo.DWID, ClientManager.ServiceNumber, ip);
            delgate = new SetShowInfo(SetMemoText);
            this.Date1 = data1;
            this.Date2 = data2;
        }
        /// <summary>
        /// ，在memo中显示消息提示
        /// </summary>
        /// <param name="a"></param>
        private void SetMemoText(string a)
        {
            // Appends rather than replaces, so the memo keeps the full log of the run.
            memoEdit1.Text = memoEdit1.Text+ a+"\r\n";
        }
        /// <summary>
        /// 文本框信息显示
        /// </summary>
        private void SetShowInfo(String a)
        {
            // Called from the worker thread, so it passes the form, the delegate and the message
            // to InvokeWhileOpen instead of touching memoEdit1 directly.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(this, delgate, a);
        }
        /// <summary>
        /// 数据同步服务，窗体加载时开启线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncData_Click(object sender, EventArgs e)
        {
            // InitializeComponent wires this handler to Load, so the sync starts on its own in a
            // separate thread and the form still paints while the service call runs.
            Thread t = new Thread(new ThreadStart(Synchronizing));
            t.Start();
        }
        /// <summary>
        /// 同步数据
        /// </summary>
        private void Synchronizing()
        {
            try
            {
                // Both dates are passed as strings made by DateTime.ToString.
                SyncData(this.Date1.ToString(), this.Date2.ToString());
                SetShowInfo("同步完成！");
            }
            catch (Exception ex)
            {
                // Only this exact message is shown as is; any other exception is reported as a
                // failed connection.
                if (ex.Message == "请选择日期范围!")
                {
                    SetShowInfo(ex.Message);
                }
                else
                {
                    SetShowInfo("（连接同步中心失败！)");
                }
            }

        }
        /// <summary>
        /// 与同步中心交换数据
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        public void SyncData(string d1, string d2)
        {
            List<string> ssd = new List<string>();
            List<string> needUpload = new List<string>();
            List<string> needDownload = new List<string>();
            List<object> sl = new List<object>();
            string[] ln = null;
            string engbh = "";
            string date = "";

            IList<InspectionBasicInfo> NeedUploadToServe = NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(d1, d2);
            SetShowInfo("发送请求中...请等待~~");
            foreach (InspectionBasicInfo g in NeedUploadToServe)
            {
                foreach (string s in NYZFModel.ModelEnum.JYCXModels)
                {
                    object resultsk;
                    // The "ExtensionProperty" entry stands for the basic info record itself, so it
                    // is not looked up by document ID.
                    if (s != "ExtensionProperty")
                    {
                        resultsk = NHDBHelper.GetObjectByDocID(UDIDList.TableIdentification+s, g.ID);
                    }
                    else
                    {
                        resultsk = g;
                    }
                    if (resultsk == null)
                    {
                        continue;
                    }
                    engbh = resultsk.GetType().GetProperty("ID").GetValue(resultsk, null) as string;
                    date = resultsk.GetType().GetProperty("LastSyncDate").GetValue(resultsk, null).ToString();
                    // For example "ModelA|X1|" followed by the LastSyncDate text.
                    ssd.Add(s + "|" + engbh + "|" + date);
                }
            }
            if (ssd.Count > 0)
            {
                // The service answers with a fourth field naming the action, e.g.
                // "ModelA|X1|date|Upload".
                ssd = bs.CheckUpdate(ssd);
            }
            foreach (string m in ssd)
            {
                ln = m.Split('|');
                // Entries that do not have four fields are dropped, and so are entries whose
                // action is neither Upload nor Download.
                if (ln.Length != 4)
                {
                    continue;
                }
                if (ln[3] == "Upload")
                {
                    needUpload.Add(ln[0] + "|" + ln[1] + "|" + ln[2]);
                }
                if (ln[3] == "Download")
                {
                    needDownload.Add(ln[0] + "|" + ln[1] + "|" + ln[2]);
                }
            }
            SetShowInfo("发送请求中...请等待~~~");
            foreach (string m in needUpload)
            {
                ln = m.Split('|');
                if (ln.Length != 3)
                {
                    continue;
                }
                object objs = null;
                if (ln[0] != "ExtensionProperty")
                {
                    objs = NHDBHelper.GetObjectByID(UDIDList.TableIdentification + ln[0], ln[1]);
                }
                else
                {
                    // Reloads the basic info record by ID, matching how keys for
                    // "ExtensionProperty" were built.
                    objs = NHDBHelper.FindById<InspectionBasicInfo>(ln[1]);
                }
                if (objs != null)
                {
                    sl.Add(objs);
                }
            }
            // Called even when sl is empty.
            bs.SaveOrUpdateObject(sl);
            SetShowInfo("上传完成，正在获取更新数据...");
            sl = bs.GetUpdatedData(needDownload);
            foreach (object item in sl)
            {
                NHDBHelper.SaveOrUpdate(item);
            }
            SetShowInfo("更新数据已保存，正在获取新数据...");
            ssd.Clear();
            // ssd is reused to hold the local record IDs, so GetNewData can leave out records the
            // client already has.
            foreach (InspectionBasicInfo g in NeedUploadToServe)
            {
                ssd.Add(g.ID);
            }
            sl = bs.GetNewData(d1, d2, ssd);
            // A null or empty reply saves nothing.
            if (sl != null)
            {
                if (sl.Count > 0)
                {
                    foreach (object item in sl)
                    {
                        NHDBHelper.SaveOrUpdate(item);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler set here starts the sync.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSyncForm));
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(565, 306);
            this.memoEdit1.TabIndex = 1;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // DataSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.memoEdit1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "DataSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new System.EventHandler(this.SyncData_Click);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
