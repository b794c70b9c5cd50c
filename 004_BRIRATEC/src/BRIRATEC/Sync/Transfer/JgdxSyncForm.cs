/*
 * Shows a progress log while synchronising institution records between the local database and a
 * remote service for a date range. Loading the form starts a worker thread that calls SyncData.
 * SyncData sends the remote a list of local record keys and values and splits the reply into
 * records to upload and records to download. It then uploads the first group, saves the second
 * group locally, and finally saves any new remote data for the range. Progress text reaches the
 * memo box through thshowInfo, so the worker thread never touches the control directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRIRATEC.Common;
using DevExpress.XtraEditors;
using System.Threading;

namespace BRIRATEC.Sync.Transfer
{
    public class JgdxSyncForm : DevExpress.XtraEditors.XtraForm
    {
        private RemoteSyncClient _JGDXSync;
        private BRIRATEC.Public.SetShowInfo delegateShow;
        private DateTime DataTime1;
        private DateTime DataTime2;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        public JgdxSyncForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one also creates the remote client and the
        /// message delegate that SyncData and thshowInfo depend on.
        /// </summary>
        public JgdxSyncForm(DateTime data1, DateTime data2,string ip)
        {
            InitializeComponent();
            DataTime1 = data1;
            _JGDXSync = new RemoteSyncClient(BRIRATEC.Public.SysPublicObj.DWInfo.DWID, BRIRATEC.Common.ClientManager.ServiceNumber,ip);
            delegateShow = new global::BRIRATEC.Public.SetShowInfo(ShowMessage);
            DataTime2 = data2;
        }

        void ShowMessage(string msg)
        {
            // Appends one line with CRLF to the memo box; it updates a control, so it must run on
            // the UI thread.
            memoEdit1.Text = memoEdit1.Text + msg + "\r\n";
        }

        void thshowInfo(string a)
        {
            // Called from the worker thread; the delegate is passed to InvokeWhileOpen so that
            // ShowMessage is invoked on the form.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(this, delegateShow, a);
        }

        private void JgdxSyncForm_Load(object sender, EventArgs e)
        {
            // The sync runs off the UI thread so the form can paint and show messages while the
            // remote calls are in progress.
            Thread t = new Thread(runDataSync);
            t.Start();
        }

        private void runDataSync()
        {
            try
            {
                // The dates are passed as DateTime.ToString() text, so their format follows the
                // current culture.
                SyncData(DataTime1.ToString(), DataTime2.ToString());
                thshowInfo("最后同步完成！");
            }
            catch (Exception ee)
            {
                // Both branches show the same fixed reconnect message, so every failure is
                // reported with that text.
                if (ee.Message=="远程服务器未响应该连接请求，将自动重连")
                    thshowInfo(ee.Message);
                else
                    thshowInfo("远程服务器未响应该连接请求，将自动重连");
            }
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        /// <param name="d1">开始时间</param>
        /// <param name="d2">结束时间</param>
        public void SyncData(string d1, string d2)
        {
            List<string> ids = new List<string>();
            List<string> Uids = new List<string>();
            List<string> Sids = new List<string>();
            List<object> datas = new List<object>();
            string m = "";
            string o = "";
            IList<NYZFModel.CheckObject> checks = NHDBHelper.GetAllBetweenDate<NYZFModel.CheckObject>(d1, d2);
            thshowInfo("开始机构代协校验数据...");

            List<string> para = new List<string>();
            foreach (NYZFModel.CheckObject co in checks)
            {
                // Each model name in XZJGModels is paired with every record of the check. For
                // example, model "A" with a record whose ID is "7" and Value is 3 gives "A|7|3".
                foreach (string dt in NYZFModel.ModelEnum.XZJGModels)
                {
                    IList<NYZFModel.InstitutionRecord> list = NHDBHelper.GetAll<NYZFModel.InstitutionRecord>("where checkid=?", co.ID);
                    if (list != null && list.Count > 0)
                    {
                        foreach (object obj in list)
                        {
                            if (obj == null)
                                continue;
                            m = (obj.GetType().GetProperty("ID")).GetValue(obj, null) as string;
                            o = (obj.GetType().GetProperty("Value")).GetValue(obj, null).ToString();
                            para.Add(dt + "|" + m + "|" + o);
                        }
                    }
                }
            }
            if (para.Count > 0)
            {
                // The remote reply replaces the list. Each entry is expected to gain a fourth
                // field.
                para = _JGDXSync.CheckUpdate(para);
            }

            string[] arry;
            foreach (string str in para)
            {
                arry = str.Split('|');
                // Only entries with four fields are used. For example, "A|7|3|True" goes to Uids
                // as "A|7|3", "False" goes to Sids, and any other value is dropped.
                if (arry.Length != 4)
                    continue;
                if (arry[3] == "True")
                {
                    Uids.Add(arry[0] + "|" + arry[1] + "|" + arry[2]);
                }
                if (arry[3] == "False")
                {
                    Sids.Add(arry[0] + "|" + arry[1] + "|" + arry[2]);
                }
            }
            thshowInfo("机构代协检验数据完成！");

            foreach (string str in Uids)
            {
                arry = str.Split('|');
                object o1 = null;
                if (arry.Length == 3)
                {
                    // The second field is the record ID. IDs that no longer exist locally are
                    // skipped.
                    o1 = NHDBHelper.FindById<NYZFModel.InstitutionRecord>(arry[1]);
                    if (o1 == null)
                        continue;
                    datas.Add(o1);
                }
            }
            _JGDXSync.SaveOrUpdateObject(datas);
            thshowInfo("数据保存成功！");

            // Sids is sent to the remote service, and each object it returns is saved into the
            // local database.
            datas = _JGDXSync.GetUpdatedData(Sids);
            foreach (object obj in datas)
            {
                NHDBHelper.SaveOrUpdate(obj);
            }
            thshowInfo("更新数据处理完毕！");

            foreach (var c in checks)
            {
                ids.Add(c.ID);
            }
            // All IDs of the check objects in the range go to the remote service along with the
            // date range. Returned objects are saved only when the list is non-null and not empty.
            datas = _JGDXSync.GetNewData(d1, d2, ids);
            if (datas != null && datas.Count > 0)//有新数据保存数据
            {
                foreach (object obj in datas)
                {
                    NHDBHelper.SaveOrUpdate(obj);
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JgdxSyncForm));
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
            // JgdxSyncForm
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
            this.Name = "JgdxSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机构代协同步";
            this.Load += new System.EventHandler(this.JgdxSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
