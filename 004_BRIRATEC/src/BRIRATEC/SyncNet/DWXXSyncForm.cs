/*
 * Pulls the local unit's information, its users and its check objects from remote service proxies
 * and writes them to the local database through NHDBHelper, showing progress in a text box.
 * Loading the form starts a worker thread running SyncData, which works in a fixed order: the unit
 * record first, then paged users, then paged check objects, then a run of UPDATE statements that
 * write the unit ID into the dwmc column of many dictionary tables. Each progress line goes
 * through SetMess, which hands the text to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.Public;
namespace BRIRATEC.SyncNet
{
    public class DWXXSyncForm : DevExpress.XtraEditors.XtraForm
    {
        //日志显示
        private SetShowInfo setShowInfo=null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtInfo;
        public DWXXSyncForm()
        {
            InitializeComponent();
            // Created in the constructor so it exists before Load starts the worker that uses it.
            setShowInfo = new SetShowInfo(ShoInfo);
        }
        private void ShoInfo(string info)
        {
            // Runs on the UI thread; each message adds one CRLF-terminated row to the multiline
            // box.
            txtInfo.AppendText(info + "\r\n");
        }
        /// <summary>
        /// 输出日志信息
        /// </summary>
        /// <param name="info"></param>
        private void SetMess(string info)
        {
            // Invoke blocks the worker until the UI thread has appended the text, so messages
            // appear in call order. If the form is already closed, Invoke throws, which is why the
            // catch in SyncData guards its own SetMess call.
            txtInfo.Invoke(setShowInfo, new object[] { info });
        }
        private void DWXXSyncForm_Load(object sender, EventArgs e)
        {
            //启动一个线程处理下载
            Thread thread = new Thread(SyncData);
            // A new Thread is a foreground thread by default, so the process stays alive until
            // SyncData returns even if the form closes first.
            thread.Start();
        }
        #region 强制同步数据
        /// <summary>
        /// 同步数据
        /// </summary>
        public void SyncData()
        {
            // A failure at any step, whether from a service call, a save, or a SetMess on a closed
            // form, ends the whole sync. The later steps do not run, and the earlier saves are not
            // undone here.
            try
            {
                SyncNet.SV.DWXXSVProxy dwxxsv = new SyncNet.SV.DWXXSVProxy();
                SyncNet.SV.UserSVProxy user = new SyncNet.SV.UserSVProxy();
                SyncNet.SV.CheckObjectSVProxy checkObjSV = new SyncNet.SV.CheckObjectSVProxy();
                SetMess("开始同步单位信息");
                // The unit is fetched and saved first because its ID feeds every UPDATE below; if
                // the service returns null, reading DWMC throws and control goes to the catch.
                UnitInfo dw = dwxxsv.GetDWXX(ClientManager.ServiceNumber);
                NHDBHelper.SaveOrUpdate(dw);
                SetMess(dw.DWMC + "单位信息已同步");
                // Published globally only after the save succeeded.
                Public.SysPublicObj.DWInfo = dw;
                // Doubling single quotes lets the ID sit inside the quoted SQL literal, so a'b
                // becomes a''b.
                string dwId = Convert.ToString(dw.ID).Replace("'", "''");
                string updateSql = string.Format("update tbDWXX set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);
                SetMess("开始同步用户");
                int i = 1;
                // Pages are numbered from 1, and a fresh access token is requested for each call.
                // If pages 1 and 2 hold users and page 3 comes back empty or null, the loop makes
                // three calls and stops.
                IList<User> list = user.GetUser(i, SyncPublic.GetAccessToken());
                while (list != null && list.Count > 0)
                {
                    foreach (User u in list)
                    {
                        SetMess("正在同步用户[" + u.UserName + "]信息");
                        NHDBHelper.SaveOrUpdate(u);
                    }
                    i += 1;
                    list = user.GetUser(i, SyncPublic.GetAccessToken());
                }
                //检验对象同步
                i = 1;
                SetMess("开始同步检验对象");
                // Same paging rule as for users, restarting at page 1.
                IList<CheckObject> listco = checkObjSV.GetCheckObjects(i, SyncPublic.GetAccessToken());
                while (listco != null && listco.Count > 0)
                {
                    foreach (CheckObject checkObj in listco)
                    {
                        NHDBHelper.SaveOrUpdate(checkObj);
                        SetMess("正在同步检验对象[" + checkObj.QYMDMC + "]信息");  
                    }
                    i += 1;
                    listco = checkObjSV.GetCheckObjects(i, SyncPublic.GetAccessToken());
                }
                SetMess("开始同步检验项目");
                // These statements have no WHERE clause, so every row of each named table gets the
                // same dwmc value.
                updateSql = string.Format("update tbJYXMZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbGSZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbWXZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbXJZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbYJFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbYQZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbBZZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbWLBBZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbTSJYFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbSJLYZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbSJLYZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbSJLYZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbWGZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbSJJBZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbYQBDFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbFYDCZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJCJGXMZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYYJZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbCJBWZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbCYBWZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYCZZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYXMZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbBJDWZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYCJXMZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYCBFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbFYZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbWLFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbSJFFZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbCQLYZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);

                updateSql = string.Format("update tbJYLBZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);  

                updateSql = string.Format("update tbJYLBZD set dwmc='{0}'", dwId);
                NHDBHelper.ExecuteNonQuery(updateSql);
                SetMess("同步数据完成");
            }
            catch (Exception)
            {
                // Reporting the error can fail when the form is already disposed or its handle is
                // gone. Those two exception types are dropped so that the worker thread ends
                // quietly rather than raising an unhandled exception.
                try
                {
                    SetMess("同步发生异常");
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
        #endregion 

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release its controls and handle.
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
        /// Docks a multiline text box over the whole client area and fixes the window size by
        /// setting equal minimum and maximum sizes. It also wires Load to the handler that starts
        /// the sync.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DWXXSyncForm));
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.Location = new System.Drawing.Point(0, 0);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(565, 306);
            this.txtInfo.TabIndex = 0;
            // 
            // DWXXSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.txtInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 345);
            this.Name = "DWXXSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "同步单位信息";
            this.Load += new System.EventHandler(this.DWXXSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
