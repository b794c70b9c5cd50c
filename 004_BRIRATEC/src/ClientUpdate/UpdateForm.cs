/*
 * A fixed-size dialog that shows the client's service number read-only and, when its one button is
 * clicked, runs ClientManager.OnlineUpdateToPayVersion. It reports the outcome through lblStatus
 * and a message box. The Load handler must run before any click, because it creates the delegate
 * that the click path calls. A true result closes the application, and any exception is shown in
 * an error dialog.
 */
using System;
namespace ClientUpdate
{
	internal class UpdateForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Stays null until UpdateForm_Load assigns it.
		/// </summary>
		private global::ClientUpdate.UpdateForm.StatusTextSetter statusTextSetter;
		private global::System.ComponentModel.IContainer components;
		private global::DevExpress.XtraEditors.SimpleButton btnUpdate;
		private global::DevExpress.XtraEditors.LabelControl lblServiceNumber;
		private global::DevExpress.XtraEditors.TextEdit txtServiceNumber;
		private global::DevExpress.XtraEditors.LabelControl lblStatus;
		private global::DevExpress.XtraEditors.LabelControl lblProgress;
		private global::DevExpress.XtraEditors.LabelControl lblPeriod;
		private global::DevExpress.XtraEditors.LabelControl lblUpdatedTo;
		private global::System.Windows.Forms.Label lblNote;

		public UpdateForm()
		{
			this.InitializeComponent();
		}

		private void UpdateForm_Load(object a, global::System.EventArgs b)
		{
			// Created on Load rather than in the constructor. Every status update in
			// btnUpdate_Click goes through this delegate.
			this.statusTextSetter = new global::ClientUpdate.UpdateForm.StatusTextSetter(this.SetStatusText);
			lblStatus.Text = "新建立省外(14位):";
			txtServiceNumber.Text = BRIRATEC.Common.ClientManager.ServiceNumber;
		}

		private void SetStatusText(string a)
		{
			this.lblStatus.Text = a;
		}

		private void btnUpdate_Click(object a, global::System.EventArgs b)
		{
			try
			{
				// Click handlers run on the UI thread, so Invoke here calls SetStatusText at once,
				// before the update call starts.
				base.Invoke(this.statusTextSetter, new object[]
				{
					"正在补全身份证地区信息..."
				});
				// On false, the user gets a message box and the application keeps running.
				if (!BRIRATEC.Common.ClientManager.OnlineUpdateToPayVersion())
				{
					base.Invoke(this.statusTextSetter, new object[]
					{
						"完成,更新提示:本月内系统还会自动更新!"
					});
					global::DevExpress.XtraEditors.XtraMessageBox.Show("完成,更新提示:本月内系统还会自动更新!", "提示", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				else
				{
					base.Invoke(this.statusTextSetter, new object[]
					{
						"完成,更新提示:本月内系统还会自动更新!"
					});
					global::DevExpress.XtraEditors.XtraMessageBox.Show("完成,更新提示:本月内系统还会自动更新,是否需要关闭系统并重启动!", "提示", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
					// Runs only after the modal message box is dismissed, then closes every open
					// form.
					global::System.Windows.Forms.Application.Exit();
				}
			}
			catch (global::System.Exception ex)
			{
				base.Invoke(this.statusTextSetter, new object[]
				{
					"完成,更新提示:本月内系统还会自动更新!"
				});
				// ShowDialog blocks until the error form closes, and the exception is passed to it
				// for display.
				new global::BRIRATEC.ShowErrorForm("完成,更新提示:本月内系统还会自动更新!", ex).ShowDialog();
			}
		}

		protected override void Dispose(bool a)
		{
			// The designer components are released only on an explicit dispose, not from a
			// finalizer.
			if (a && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(a);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ClientUpdate.UpdateForm));
			this.btnUpdate = new global::DevExpress.XtraEditors.SimpleButton();
			this.lblServiceNumber = new global::DevExpress.XtraEditors.LabelControl();
			this.txtServiceNumber = new global::DevExpress.XtraEditors.TextEdit();
			this.lblStatus = new global::DevExpress.XtraEditors.LabelControl();
			this.lblProgress = new global::DevExpress.XtraEditors.LabelControl();
			this.lblPeriod = new global::DevExpress.XtraEditors.LabelControl();
			this.lblUpdatedTo = new global::DevExpress.XtraEditors.LabelControl();
			this.lblNote = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)this.txtServiceNumber.Properties).BeginInit();
			base.SuspendLayout();
			this.btnUpdate.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnUpdate.Appearance.Font = new global::System.Drawing.Font("Tahoma", 15.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnUpdate.Appearance.Options.UseFont = true;
			this.btnUpdate.Image = (global::System.Drawing.Image)resourceManager.GetObject("LHpZyDMxy2kBUi7FCqf.XxBckf3HLWyQN2u5Z12");
			this.btnUpdate.Location = new global::System.Drawing.Point(245, 196);
			this.btnUpdate.Name = "cancel";
			this.btnUpdate.Size = new global::System.Drawing.Size(97, 52);
			this.btnUpdate.TabIndex = 0;
			this.btnUpdate.Text = "退  出";
			this.btnUpdate.Click += new global::System.EventHandler(this.btnUpdate_Click);
			this.lblServiceNumber.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblServiceNumber.Location = new global::System.Drawing.Point(11, 21);
			this.lblServiceNumber.Name = "lblTitle";
			this.lblServiceNumber.Size = new global::System.Drawing.Size(76, 23);
			this.lblServiceNumber.TabIndex = 1;
			this.lblServiceNumber.Text = "系统成功号:";
			this.txtServiceNumber.Location = new global::System.Drawing.Point(86, 18);
			this.txtServiceNumber.Name = "txtUserName";
			this.txtServiceNumber.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txtServiceNumber.Properties.Appearance.Options.UseFont = true;
			this.txtServiceNumber.Properties.ReadOnly = true;
			this.txtServiceNumber.Size = new global::System.Drawing.Size(269, 30);
			this.txtServiceNumber.TabIndex = 2;
			this.lblStatus.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblStatus.Location = new global::System.Drawing.Point(11, 65);
			this.lblStatus.Name = "labelControl3";
			this.lblStatus.Size = new global::System.Drawing.Size(253, 23);
			this.lblStatus.TabIndex = 3;
			this.lblStatus.Text = "新建立省外(14位):";
			this.lblProgress.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblProgress.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.lblProgress.Location = new global::System.Drawing.Point(27, 163);
			this.lblProgress.Name = "labelControl4";
			this.lblProgress.Size = new global::System.Drawing.Size(173, 23);
			this.lblProgress.TabIndex = 10;
			this.lblProgress.Text = "(补充地区信息进度)";
			this.lblPeriod.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblPeriod.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.lblPeriod.Location = new global::System.Drawing.Point(16, 103);
			this.lblPeriod.Name = "lblNowTime";
			this.lblPeriod.Size = new global::System.Drawing.Size(212, 23);
			this.lblPeriod.TabIndex = 11;
			this.lblPeriod.Text = "统计时间段:2019-02-25至2019-08-15";
			this.lblUpdatedTo.Appearance.Font = new global::System.Drawing.Font("Tahoma", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblUpdatedTo.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.lblUpdatedTo.Location = new global::System.Drawing.Point(16, 134);
			this.lblUpdatedTo.Name = "lblNowTime";
			this.lblUpdatedTo.Size = new global::System.Drawing.Size(205, 23);
			this.lblUpdatedTo.TabIndex = 12;
			this.lblUpdatedTo.Text = "软件更新至：2019-08-015";
			this.lblNote.AutoSize = true;
			this.lblNote.Font = new global::System.Drawing.Font("Tahoma", 15.75f);
			this.lblNote.Location = new global::System.Drawing.Point(91, 264);
			this.lblNote.Name = "label15";
			this.lblNote.Size = new global::System.Drawing.Size(264, 25);
			this.lblNote.TabIndex = 9;
			this.lblNote.Text = "（本产品为TXT转XML方式制作）";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(384, 312);
			base.Controls.Add(this.lblProgress);
			base.Controls.Add(this.lblPeriod);
			base.Controls.Add(this.lblUpdatedTo);
			base.Controls.Add(this.lblNote);
			base.Controls.Add(this.lblStatus);
			base.Controls.Add(this.txtServiceNumber);
			base.Controls.Add(this.lblServiceNumber);
			base.Controls.Add(this.btnUpdate);
			base.Icon = (global::System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MaximumSize = new global::System.Drawing.Size(400, 351);
			base.MinimizeBox = false;
			base.MinimumSize = new global::System.Drawing.Size(400, 351);
			base.Name = "支付版身份证转换工具_新";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "支付版身份证转换工具";
			base.Load += new global::System.EventHandler(this.UpdateForm_Load);
			((global::System.ComponentModel.ISupportInitialize)this.txtServiceNumber.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Its signature matches SetStatusText.
		/// </summary>
		private delegate void StatusTextSetter(string value);
	}
}
