/*
 * Dialog that takes a service number, inserts it into tbl_ServiceNumberSetting with DEL_FG 0, then
 * appends it as a row to the caller grid's DataTable, so the caller's list shows it without a
 * reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using BRIRATEC.Common;
using attr = BRIRATEC.attribute.tbl_ServiceNumberSetting;

namespace BRIRATEC.CalnoRix
{
    /// <summary>
    /// 追加SN号: registers a sync peer's service number in tbl_ServiceNumberSetting and adds it to the
    /// server list of the sync window, where a peer answering "查找服务" with that number gets its address.
    /// </summary>
    public class AddSNForm : XtraForm
    {
        private GridControl grid;
        private LabelControl lblSN;
        private TextEdit txtSN;
        private SimpleButton btnOK;

        public AddSNForm(GridControl grid)
        {
            InitializeComponent();
            this.grid = grid;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sn = txtSN.Text.Trim();
            // Trimmed first, so blank input such as "  " returns here with nothing saved and the
            // dialog still open.
            if (sn.Length == 0)
            {
                return;
            }
            try
            {
                // The insert runs before the grid row is added, so if it throws, the catch shows
                // the error and the dialog stays open.
                NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, DEL_FG) values (@sn, 0)", "@sn", sn);
                DataTable dt = grid.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr[attr.EquipCode] = sn;
                dt.Rows.Add(dr);
                this.Close();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.lblSN = new LabelControl();
            this.txtSN = new TextEdit();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            this.lblSN.Location = new Point(12, 15);
            this.lblSN.Name = "lblSN";
            this.lblSN.Text = "SN号";
            this.txtSN.Location = new Point(60, 12);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new Size(200, 20);
            this.btnOK.Location = new Point(185, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(275, 80);
            this.Controls.Add(this.lblSN);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddSNForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "追加SN号";
            this.ResumeLayout(false);
        }
    }
}
