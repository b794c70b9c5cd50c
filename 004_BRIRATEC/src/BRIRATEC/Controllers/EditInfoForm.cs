/*
 * Loads one case-file Record by its id into four text boxes. On OK it copies the edited texts
 * back, stamps the modify time and date, and saves the record through NHDBHelper, then closes with
 * OK. A failed save shows the error and leaves the dialog open, so the user can retry or cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.Common;

namespace BRIRATEC.Controllers
{
    /// <summary>
    /// The case-file list's details dialog: shows one case file (电子案卷, Record) by its id and saves
    /// its name, file number, file name and remark; OK means it was saved.
    /// </summary>
    public class EditInfoForm : XtraForm
    {
        private readonly NYZFModel.Record record;
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblTASKNAME;
        private TextEdit txtTASKNAME;
        private LabelControl lblDZDAH;
        private TextEdit txtDZDAH;
        private LabelControl lblWJMC;
        private TextEdit txtWJMC;
        private LabelControl lblBZ;
        private TextEdit txtBZ;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public EditInfoForm(string id)
        {
            InitializeComponent();
            // The id must name an existing Record, because the field reads below do not check for
            // a null result.
            record = NHDBHelper.FindById<NYZFModel.Record>(id);
            txtTASKNAME.Text = record.TASKNAME;
            txtDZDAH.Text = record.DZDAH;
            txtWJMC.Text = record.WJMC;
            txtBZ.Text = record.BZ;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                record.TASKNAME = txtTASKNAME.Text;
                record.DZDAH = txtDZDAH.Text;
                record.WJMC = txtWJMC.Text;
                record.BZ = txtBZ.Text;
                // MODIFY_TIME keeps the full date and time in the current culture, and MODIFY_DATE
                // only the short date.
                record.MODIFY_TIME = DateTime.Now.ToString();
                record.MODIFY_DATE = DateTime.Now.ToShortDateString();
                NHDBHelper.SaveOrUpdate(record);
                // This is set only once the save has gone through, and on a modal dialog it closes
                // the window with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
            this.lblTASKNAME = new LabelControl();
            this.txtTASKNAME = new TextEdit();
            this.lblDZDAH = new LabelControl();
            this.txtDZDAH = new TextEdit();
            this.lblWJMC = new LabelControl();
            this.txtWJMC = new TextEdit();
            this.lblBZ = new LabelControl();
            this.txtBZ = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblTASKNAME.Location = new Point(20, 23);
            this.lblTASKNAME.Name = "lblTASKNAME";
            this.lblTASKNAME.Text = "名称";
            this.txtTASKNAME.Location = new Point(110, 20);
            this.txtTASKNAME.Name = "txtTASKNAME";
            this.txtTASKNAME.Size = new Size(300, 21);
            this.txtTASKNAME.TabIndex = 0;
            this.lblDZDAH.Location = new Point(20, 53);
            this.lblDZDAH.Name = "lblDZDAH";
            this.lblDZDAH.Text = "电子档案号";
            this.txtDZDAH.Location = new Point(110, 50);
            this.txtDZDAH.Name = "txtDZDAH";
            this.txtDZDAH.Size = new Size(300, 21);
            this.txtDZDAH.TabIndex = 1;
            this.lblWJMC.Location = new Point(20, 83);
            this.lblWJMC.Name = "lblWJMC";
            this.lblWJMC.Text = "文件名称";
            this.txtWJMC.Location = new Point(110, 80);
            this.txtWJMC.Name = "txtWJMC";
            this.txtWJMC.Size = new Size(300, 21);
            this.txtWJMC.TabIndex = 2;
            this.lblBZ.Location = new Point(20, 113);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Text = "备注";
            this.txtBZ.Location = new Point(110, 110);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new Size(300, 21);
            this.txtBZ.TabIndex = 3;
            this.btnOK.Location = new Point(254, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(335, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 190);
            this.Controls.Add(this.lblTASKNAME);
            this.Controls.Add(this.txtTASKNAME);
            this.Controls.Add(this.lblDZDAH);
            this.Controls.Add(this.txtDZDAH);
            this.Controls.Add(this.lblWJMC);
            this.Controls.Add(this.txtWJMC);
            this.Controls.Add(this.lblBZ);
            this.Controls.Add(this.txtBZ);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditInfoForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "案卷信息";
            this.ResumeLayout(false);
        }
    }
}
