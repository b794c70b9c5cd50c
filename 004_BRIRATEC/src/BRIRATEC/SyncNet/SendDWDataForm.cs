/*
 * Uploads one local document draft, its product rows and its linked check object to a remote
 * service for a chosen unit, then creates or refreshes a local transfer log entry. The work starts
 * on a separate thread as soon as the form loads. SyncData runs on that thread and reports each
 * step through GetInfoA, which passes the text to the multiline box through the ShowInfo delegate.
 * A failed upload throws, which skips the remaining steps, and the worker turns that into a single
 * failure line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRIRATEC.Public;
using System.Resources;
using BRIRATEC.SyncNet.SV;
using NYZFModel;
using DevExpress.XtraEditors;

namespace BRIRATEC.SyncNet
{
    public class SendDWDataForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegate that GetInfoA invokes; only the two-argument constructor assigns it.
        /// </summary>
        SetShowInfo ShowInfo;
        private UnitInfo obj;
        private string jbxxID;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtSyncInfo;

        public SendDWDataForm()
        {
            InitializeComponent();
            obj = new UnitInfo();
            jbxxID = "";
        }
        public SendDWDataForm(UnitInfo obj, string jbxxID)
        {
            InitializeComponent();
            ShowInfo = new SetShowInfo(ShowInfoA);
            this.obj = obj;
            this.jbxxID = jbxxID;
            this.Text = "," + this.obj.DWMC + "(单位同步)";
        }
        private void ShowInfoA(string a)
        {
            this.txtSyncInfo.AppendText(a + "\r\n");
        }
        void GetInfoA(string a)
        {
            // Invoke runs the append on the UI thread, and the worker waits until the line has
            // been written.
            // If the form has already been closed there is nothing left to write to.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(txtSyncInfo, ShowInfo, a);
        }
        private void cmbBtn_Click(object sender, EventArgs e)
        {
            // A separate thread keeps the form responsive during the network calls. It is a
            // foreground thread by default, so it keeps the process alive until the uploads
            // finish.
            Thread th=new Thread(new ThreadStart(th_DoWork));
            th.Start();
        }
        void th_DoWork()
        {
           try
           {
               SyncData(jbxxID,obj.ID);
               GetInfoA("同步完成");
           }
           catch (Exception ex)
           {
               // Both branches write the same failure text, so any exception, including a database
               // error, is shown as a server failure and its details are not displayed.
               if (ex.Message=="服务器访问失败")
               {
                   GetInfoA(ex.Message);
               }
               else
               {
                   GetInfoA("服务器访问失败");
               }
           }
            
        }
        public void SyncData(string id,string dwid)
        {
            string newID = "";
            string newDsrID = "";
            Guid requestId;
            LOG log;
            YBCXSVProxy svp = new YBCXSVProxy();
            GetInfoA("开始同步");
            // The draft, its products and its check object are all read with their original keys
            // here, before those keys are replaced below.
            DocumentDraft ybcxjbxx = NHDBHelper.FindById<DocumentDraft>(id);
            IList<ProductForYBCX> SSFYlist = NHDBHelper.GetAll<ProductForYBCX>("from ProductForYBCX t where t.DocID=?", ybcxjbxx.ID);
            CheckObject check = NHDBHelper.FindById<CheckObject>(ybcxjbxx.DSRID);

            if (ybcxjbxx != null)
            {
                requestId = Guid.NewGuid();
                // A 36-character Guid string with four hyphens becomes a 32-character hex key.
                newID = requestId.ToString().Replace("-", "");
                requestId = Guid.NewGuid();
                newDsrID = requestId.ToString().Replace("-", "");
                // The fresh keys go onto the loaded objects so the server receives new records.
                // Each product is pointed at newID, and the check object takes newDsrID, which
                // preserves the links between the uploaded rows.
                ybcxjbxx.ID = newID;
                ybcxjbxx.DSRID = newDsrID;
                ybcxjbxx.DWID = dwid;

                GetInfoA("上传调查基本信息");
                if (!svp.UploadYBCXJBXX(ybcxjbxx, SyncPublic.GetAccessToken()))
                {
                    throw new Exception("服务器访问失败");
                }

                if (SSFYlist != null)
                {
                    if (SSFYlist.Count > 0)
                    {
                        GetInfoA("上传产品信息");
                        foreach (var pf in SSFYlist)
                        {
                            requestId = Guid.NewGuid();
                            pf.ID = requestId.ToString().Replace("-", "");
                            pf.DocID = newID;
                            pf.DWID = dwid;
                            // The loop stops at the first rejected product, so products before it
                            // may already be on the server.
                            if (!svp.UploadProductForYBCX(pf, SyncPublic.GetAccessToken()))
                            {
                                throw new Exception("服务器访问失败");
                            }
                        }
                    }
                }

                if (check != null)
                {
                    GetInfoA("上传司法鉴定信息中");
                    check.ID = newDsrID;
                    check.DWID = dwid;
                    if (!svp.UploadCheckObjectForYBCX(check, SyncPublic.GetAccessToken()))
                    {
                        throw new Exception("服务器访问失败");
                    }
                }
            }

            // An empty LOGID means no log row is linked yet, so one is created. Otherwise the
            // linked row is refreshed. If that stored ID matches no row, nothing is logged.
            if (string.IsNullOrEmpty(ybcxjbxx.LOGID))
            {
                requestId = Guid.NewGuid();
                log = new LOG();
                log.ID = requestId.ToString().Replace("-", "");
                // The case label is built from the draft fields. For example, "A" + "B" with NF
                // "N" and XH 7 gives "AB〔N〕7号".
                log.AH = ybcxjbxx.XZQHJC + ybcxjbxx.CFJGJC + "〔" + ybcxjbxx.NF + "〕" + ybcxjbxx.XH.ToString() + "号";
                log.AJMC = ybcxjbxx.AJMC;
                log.FROMDW = SysPublicObj.DWInfo.DWMC;
                log.FROMDWID = SysPublicObj.DWInfo.ID;
                log.TODW = obj.DWMC;
                log.TODWID = obj.ID;
                log.CREATEDBY = SysPublicObj.CurrentUser.UserName;
                log.CREATEDDATE = DateTime.Now;
                NHDBHelper.SaveOrUpdate(log);

                // The draft is reloaded by the original id because ybcxjbxx now carries newID. The
                // log link is stored on that local row.
                DocumentDraft jbxx = NHDBHelper.FindById<DocumentDraft>(id);
                jbxx.LOGID = log.ID;
                NHDBHelper.SaveOrUpdate(jbxx);
            }
            else
            {
                log = NHDBHelper.FindById<LOG>(ybcxjbxx.LOGID);
                if (log != null)
                {
                    log.AH = ybcxjbxx.XZQHJC + ybcxjbxx.CFJGJC + "〔" + ybcxjbxx.NF + "〕" + ybcxjbxx.XH.ToString() + "号";
                    log.AJMC = ybcxjbxx.AJMC;
                    log.FROMDWID = SysPublicObj.DWInfo.ID;
                    log.TODWID = obj.ID;
                    log.CREATEDBY = SysPublicObj.CurrentUser.UserName;
                    log.CREATEDDATE = DateTime.Now;
                    NHDBHelper.SaveOrUpdate(log);
                }
            }
            // This line is written whenever SyncData returns normally, and th_DoWork then adds its
            // own completion line.
            GetInfoA("数据上传完成");
        }

        #region form

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendDWDataForm));
            this.txtSyncInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtSyncInfo
            // 
            this.txtSyncInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSyncInfo.Location = new System.Drawing.Point(0, 0);
            this.txtSyncInfo.Multiline = true;
            this.txtSyncInfo.Name = "txtSyncInfo";
            this.txtSyncInfo.Size = new System.Drawing.Size(510, 350);
            this.txtSyncInfo.TabIndex = 0;
            // 
            // SendDWDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 350);
            this.Controls.Add(this.txtSyncInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendDWDataForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.cmbBtn_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
