/*
 * Lets the user pick a sampling date range and open one of six upload windows for it. Each button
 * handler turns the two date editors into a half-open range: the begin day at midnight up to, but
 * not including, midnight after the end day. It then passes that range and the Flag string to the
 * chosen window. Flag is read from app settings at Load. Nothing else here changes it, so every
 * window opened after loading gets the same value.
 */
using DevExpress.XtraEditors;
using BRIRATEC.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRATEC.Sync
{
	public class SyncForm : XtraForm
	{
		/// <summary>
		/// Passed unchanged as the third constructor argument to every upload window.
		/// </summary>
		private string Flag;


		
		public SyncForm()
		{
            // This also subscribes the Load handler, which later overwrites Flag and fills the
            // date editors built here.
            InitializeComponent();

			this.Flag = "";
		}

		private void frmSync_Load(object sender, EventArgs e)
		{
            // The end editor defaults to today at midnight. The handlers add a day, so today
            // itself is inside the range.
            this.dtpEndDateTime.DateTime = DateTime.Now.Date;
            // Parses the current year joined with "-11-11" as a date. Before that day of the year,
            // the default begin date comes after the default end date.
            this.dtpBeginDateTime.DateTime = DateTime.Parse(DateTime.Now.Year + "-11-11");
			// Flag is "" after construction and the cloud sync server's address (settings) once the form
			// has loaded. Every upload window gets whichever value is set when its button is clicked.
			this.Flag = System.Configuration.ConfigurationManager.AppSettings["CloudSyncServer"];
		}

        /// <summary>
        /// This is the only handler that catches errors and reports them through
        /// PublicObj.ShowError. Its window is also the only one opened with Show, which does not
        /// block. The others use ShowDialog and let exceptions propagate.
        /// </summary>
        private void btnYBCXSync_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: a begin of day D at 09:00 becomes D at 00:00. An end of day E at 15:30
                // becomes E+1 at 15:30, then E+1 at 00:00, so all of day E is covered.
                DateTime startTime = this.dtpBeginDateTime.DateTime;
                DateTime beginTime = startTime.Date;
                startTime = this.dtpEndDateTime.DateTime;
                startTime = startTime.AddDays(1);
                DateTime endTime = startTime.Date;
                (new Sync.YBCX.YbcxSyncForm(beginTime, endTime, this.Flag)).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// ShowDialog blocks this form until the upload window closes.
        /// </summary>
        private void btnXCJCSync_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpBeginDateTime.DateTime;
            DateTime beginTime = startTime.Date;
            startTime = this.dtpEndDateTime.DateTime;
            startTime = startTime.AddDays(1);
            DateTime endTime = startTime.Date;
            (new global::App.Sync.Cloud.XcjcSyncForm(beginTime, endTime, this.Flag)).ShowDialog();
        }

        private void btnJYCXSync_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpBeginDateTime.DateTime;
            DateTime beginTime = startTime.Date;
            startTime = this.dtpEndDateTime.DateTime;
            startTime = startTime.AddDays(1);
            DateTime endTime = startTime.Date;
            (new global::App.Sync.AltCloudClient.DataSyncForm(beginTime, endTime, this.Flag)).ShowDialog();
        }

        private void btnNCPCJSync_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpBeginDateTime.DateTime;
            DateTime beginTime = startTime.Date;
            startTime = this.dtpEndDateTime.DateTime;
            startTime = startTime.AddDays(1);
            DateTime endTime = startTime.Date;
            (new global::App.Sync.CloudClient.NcpcjSyncForm(beginTime, endTime, this.Flag)).ShowDialog();
        }

        private void btnTRPCJSync_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpBeginDateTime.DateTime;
            DateTime beginTime = startTime.Date;
            startTime = this.dtpEndDateTime.DateTime;
            startTime = startTime.AddDays(1);
            DateTime endTime = startTime.Date;
            (new Sync.ProductCheck.TRPCJSyncForm(beginTime, endTime, this.Flag)).ShowDialog();
        }


        private void btnJGDXSync_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpBeginDateTime.DateTime;
            DateTime beginTime = startTime.Date;
            startTime = this.dtpEndDateTime.DateTime;
            startTime = startTime.AddDays(1);
            DateTime endTime = startTime.Date;
            (new Sync.Transfer.JgdxSyncForm(beginTime, endTime, this.Flag)).ShowDialog();
        }

        /// <summary>
        /// Frees the designer container only if one was created, then the base form's resources.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncForm));
            this.lblDateTip = new DevExpress.XtraEditors.LabelControl();
            this.dtpBeginDateTime = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.dtpEndDateTime = new DevExpress.XtraEditors.DateEdit();
            this.btnYBCXSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnXCJCSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnJYCXSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnNCPCJSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnTRPCJSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnJGDXSync = new DevExpress.XtraEditors.SimpleButton();
            this.dtpBeginDateTime.Properties.CalendarTimeProperties.BeginInit();
            this.dtpBeginDateTime.Properties.BeginInit();
            this.dtpEndDateTime.Properties.CalendarTimeProperties.BeginInit();
            this.dtpEndDateTime.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // lblDateTip
            // 
            this.lblDateTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblDateTip.Location = new System.Drawing.Point(13, 13);
            this.lblDateTip.Name = "lblDateTip";
            this.lblDateTip.Size = new System.Drawing.Size(76, 23);
            this.lblDateTip.TabIndex = 0;
            this.lblDateTip.Text = "抽样日期：";
            // 
            // dtpBeginDateTime
            // 
            this.dtpBeginDateTime.EditValue = null;
            this.dtpBeginDateTime.Location = new System.Drawing.Point(13, 43);
            this.dtpBeginDateTime.Name = "dtpBeginDateTime";
            this.dtpBeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBeginDateTime.Size = new System.Drawing.Size(151, 20);
            this.dtpBeginDateTime.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.label1.Location = new System.Drawing.Point(171, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "至";
            // 
            // dtpEndDateTime
            // 
            this.dtpEndDateTime.EditValue = null;
            this.dtpEndDateTime.Location = new System.Drawing.Point(199, 43);
            this.dtpEndDateTime.Name = "dtpEndDateTime";
            this.dtpEndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndDateTime.Size = new System.Drawing.Size(144, 20);
            this.dtpEndDateTime.TabIndex = 3;
            // 
            // btnYBCXSync
            // 
            this.btnYBCXSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.btnYBCXSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnYBCXSync.Appearance.Options.UseFont = true;
            this.btnYBCXSync.Appearance.Options.UseForeColor = true;
            this.btnYBCXSync.Location = new System.Drawing.Point(204, 206);
            this.btnYBCXSync.Name = "btnYBCXSync";
            this.btnYBCXSync.Size = new System.Drawing.Size(152, 44);
            this.btnYBCXSync.TabIndex = 4;
            this.btnYBCXSync.Text = "抽检信息";
            this.btnYBCXSync.Click += new System.EventHandler(this.btnYBCXSync_Click);
            // 
            // btnXCJCSync
            // 
            this.btnXCJCSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.btnXCJCSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnXCJCSync.Appearance.Options.UseFont = true;
            this.btnXCJCSync.Appearance.Options.UseForeColor = true;
            this.btnXCJCSync.Location = new System.Drawing.Point(204, 147);
            this.btnXCJCSync.Name = "btnXCJCSync";
            this.btnXCJCSync.Size = new System.Drawing.Size(152, 44);
            this.btnXCJCSync.TabIndex = 5;
            this.btnXCJCSync.Text = "现场检查";
            this.btnXCJCSync.Click += new System.EventHandler(this.btnXCJCSync_Click);
            // 
            // btnJYCXSync
            // 
            this.btnJYCXSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.btnJYCXSync.Appearance.Options.UseFont = true;
            this.btnJYCXSync.Location = new System.Drawing.Point(204, 86);
            this.btnJYCXSync.Name = "btnJYCXSync";
            this.btnJYCXSync.Size = new System.Drawing.Size(152, 44);
            this.btnJYCXSync.TabIndex = 6;
            this.btnJYCXSync.Text = "进货查验";
            this.btnJYCXSync.Click += new System.EventHandler(this.btnJYCXSync_Click);
            // 
            // btnNCPCJSync
            // 
            this.btnNCPCJSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.btnNCPCJSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNCPCJSync.Appearance.Options.UseFont = true;
            this.btnNCPCJSync.Appearance.Options.UseForeColor = true;
            this.btnNCPCJSync.Location = new System.Drawing.Point(13, 86);
            this.btnNCPCJSync.Name = "btnNCPCJSync";
            this.btnNCPCJSync.Size = new System.Drawing.Size(151, 44);
            this.btnNCPCJSync.TabIndex = 8;
            this.btnNCPCJSync.Text = "农残测试";
            this.btnNCPCJSync.Click += new System.EventHandler(this.btnNCPCJSync_Click);
            // 
            // btnTRPCJSync
            // 
            this.btnTRPCJSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.btnTRPCJSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTRPCJSync.Appearance.Options.UseFont = true;
            this.btnTRPCJSync.Appearance.Options.UseForeColor = true;
            this.btnTRPCJSync.Location = new System.Drawing.Point(13, 147);
            this.btnTRPCJSync.Name = "btnTRPCJSync";
            this.btnTRPCJSync.Size = new System.Drawing.Size(151, 44);
            this.btnTRPCJSync.TabIndex = 9;
            this.btnTRPCJSync.Text = "投入品查验";
            this.btnTRPCJSync.Click += new System.EventHandler(this.btnTRPCJSync_Click);
            // 
            // btnJGDXSync
            // 
            this.btnJGDXSync.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.btnJGDXSync.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnJGDXSync.Appearance.Options.UseFont = true;
            this.btnJGDXSync.Appearance.Options.UseForeColor = true;
            this.btnJGDXSync.Location = new System.Drawing.Point(13, 206);
            this.btnJGDXSync.Name = "btnJGDXSync";
            this.btnJGDXSync.Size = new System.Drawing.Size(151, 44);
            this.btnJGDXSync.TabIndex = 10;
            this.btnJGDXSync.Text = "监管单位";
            this.btnJGDXSync.Click += new System.EventHandler(this.btnJGDXSync_Click);
            // 
            // SyncForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.btnJGDXSync);
            this.Controls.Add(this.btnTRPCJSync);
            this.Controls.Add(this.btnNCPCJSync);
            this.Controls.Add(this.btnJYCXSync);
            this.Controls.Add(this.btnXCJCSync);
            this.Controls.Add(this.btnYBCXSync);
            this.Controls.Add(this.dtpEndDateTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpBeginDateTime);
            this.Controls.Add(this.lblDateTip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 301);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 301);
            this.Name = "NYZFSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据上传";
            this.Load += new System.EventHandler(this.frmSync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginDateTime.Properties.CalendarTimeProperties)).EndInit();
            this.dtpBeginDateTime.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDateTime.Properties.CalendarTimeProperties)).EndInit();
            this.dtpEndDateTime.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The shown InitializeComponent never assigns this, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabelControl lblDateTip;

		private DateEdit dtpBeginDateTime;

		private LabelControl label1;

		private DateEdit dtpEndDateTime;

		private SimpleButton btnYBCXSync;

        private SimpleButton btnXCJCSync;

        private SimpleButton btnJYCXSync;

        private SimpleButton btnNCPCJSync;

        private SimpleButton btnTRPCJSync;

        private SimpleButton btnJGDXSync;
    }
}
