/*
 * Lists the service-number rows of tbl_ServiceNumberSetting whose delete flag is 0 or null, finds
 * each one's IP by UDP broadcast on port 32600, and opens a sync form for the focused row's IP and
 * the chosen date range. Send_GF broadcasts this client's ServiceNumber; the Recv thread hands
 * each received datagram to HandleData on the UI thread, which writes the sender's IP into
 * matching rows and answers other peers' queries. CanSync reads that IP back before any sync form
 * opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BRIRATEC;
using BRIRATEC.Common;
using DevExpress.XtraEditors.Controls;
using attr = BRIRATEC.attribute.tbl_ServiceNumberSetting;

namespace BRIRATEC.CalnoRix
{
    public partial class NYZFCalnoRixForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by CanSync from the focused row's LAST_SYNC_DT value; each sync handler reads it
        /// right after CanSync returns true.
        /// </summary>
        private string serviceIP;//子服务IP
        private System.Threading.Thread th;
        /// <summary>
        /// Static, so it is bound to port 32600 once and shared by every instance; HandleData's
        /// replies go out through it, so they leave from port 32600.
        /// </summary>
        static UdpClient udpc = new UdpClient(32600);

        /// <summary>
        /// Broadcast address on port 32600, target of both the query in Send_GF and the replies in
        /// HandleData.
        /// </summary>
        IPEndPoint tempRemoteEP;
        public NYZFCalnoRixForm()
        {
            InitializeComponent();
            tempRemoteEP = new IPEndPoint(IPAddress.Broadcast, 32600);
        }

        private void NYZFCalnoRixForm_Load(object sender, EventArgs e)
        {
            DataTable dt = NHDBHelper.ExecuteSelect("select * from " + ClientManager.NYZFSYSTEMDATANAME + ".[dbo].[tbl_ServiceNumberSetting] where isnull(DEL_FG,0)=0");

            dteYBEnd.DateTime = DateTime.Now.Date;
            // Default range runs from the first of January of the current year to today.
            dteYBStart.DateTime = DateTime.Parse(DateTime.Now.Year + "-01-01");
            // Closing only hides the form, so once started this background thread keeps listening
            // while the form is hidden.
            if (th == null)
            {
                th = new System.Threading.Thread(Recv);
                th.IsBackground = true;
                th.Start();

            }
            gridControl1.DataSource = dt;
        }

        private void Send_GF(object sender, EventArgs e)
        {

            string sendbuf = ClientManager.ServiceNumber;
            byte[] ini = Encoding.ASCII.GetBytes(sendbuf);
            // This unbound socket sends from an ephemeral source port rather than 32600;
            // HandleData uses that port to tell a query from a reply.
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            s.SendTo(ini, tempRemoteEP);
            s.Close();

        }
        /// <summary>
        /// Loops forever; any exception from Receive or Invoke is dropped and the loop waits for
        /// the next datagram.
        /// </summary>
        private void Recv()
        {
            string recv;
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 32600);
            while (true)
            {
                try
                {
                    byte[] data = udpc.Receive(ref RemoteIpEndPoint); //当接收不到任务时，程序将。阻塞在这里。
                    recv = Encoding.ASCII.GetString(data) + ":" + RemoteIpEndPoint.ToString();
                    // Invoke runs HandleData on the UI thread because it changes the DataTable
                    // bound to the grid.
                    this.Invoke(new BRIRATEC.Public.SetShowInfo(HandleData), new object[] { recv });
                }
                catch (Exception) { }
            }
        }

        private void HandleData(string recv)
        {
            string[] arr = recv.Split(':');

            foreach (DataRow dr in (gridControl1.DataSource as DataTable).Rows)
            {
                if (dr[attr.EquipCode].ToString() == arr[0])
                {
                    if (!string.IsNullOrEmpty(arr[1]))
                    {
                        // The IP goes into LAST_SYNC_DT, shown under the service IP caption and
                        // read by CanSync; every row with that EquipCode is updated.
                        dr[attr.LAST_SYNC_DT] = arr[1];
                    }
                }
            }

            // Replies only when the payload is not this client's own number and the source port is
            // not 32600: a query from Send_GF comes from an ephemeral port and is answered, while
            // a reply sent through udpc comes from 32600 and is not, so peers do not answer each
            // other's answers endlessly.
            if (arr[0] != ClientManager.ServiceNumber && arr[arr.Length - 1] != tempRemoteEP.Port.ToString())
            {
                string sendbuf = ClientManager.ServiceNumber;
                byte[] ini = Encoding.ASCII.GetBytes(sendbuf);
                udpc.EnableBroadcast = true;
                udpc.Send(ini, ini.Length, tempRemoteEP);
            }

        }

        /// <summary>
        /// Opens SyncForm for the focused server; the four sync handlers below repeat these steps
        /// with a different form each.
        /// </summary>
        private void btnYBCX_SyncClick(object sender, EventArgs e)
        {
            if (!CanSync())
            {
                PublicObj.ShowMsg("请选择一个服务器");
                return;
            }
            try
            {
                string serviceIP = this.serviceIP;
                DateTime ybStartDt = dteYBStart.DateTime.Date;
                // Adding a day makes the end an exclusive bound at the midnight after the chosen
                // end date, so that whole day is inside the range.
                DateTime ybEndDt = dteYBEnd.DateTime.Date.AddDays(1);

                SyncForm frm = new SyncForm(serviceIP, ybStartDt, ybEndDt);
                frm.Show();



            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }

        }
        private void btnXcjc_SyncClick(object sender, EventArgs e)
        {

            if (!CanSync())
            {
                PublicObj.ShowMsg("请选择一个服务器");
                return;
            }
            try
            {
                string serviceIP = this.serviceIP;
                DateTime ybStartDt = dteYBStart.DateTime.Date;
                DateTime ybEndDt = dteYBEnd.DateTime.Date.AddDays(1);

                DataSyncForm2 frm = new DataSyncForm2(serviceIP, ybStartDt, ybEndDt);
                frm.Show();



            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnjky_SyncClick(object sender, EventArgs e)
        {
            if (!CanSync())
            {
                PublicObj.ShowMsg("请选择一个服务器");
                return;
            }
            try
            {
                string serviceIP = this.serviceIP;
                DateTime ybStartDt = dteYBStart.DateTime.Date;
                DateTime ybEndDt = dteYBEnd.DateTime.Date.AddDays(1);

                DataSyncForm frm = new DataSyncForm(serviceIP, ybStartDt, ybEndDt);
                frm.Show();



            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnAZC_SyncClick(object sender, EventArgs e)
        {
            if (!CanSync())
            {
                PublicObj.ShowMsg("请选择一个服务器");
                return;
            }
            try
            {
                string serviceIP = this.serviceIP;
                DateTime ybStartDt = dteYBStart.DateTime.Date;
                DateTime ybEndDt = dteYBEnd.DateTime.Date.AddDays(1);

                NYTRPSyncForm frm = new NYTRPSyncForm(serviceIP, ybStartDt, ybEndDt);
                frm.Show();



            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btnCPCX_SyncClick(object sender, EventArgs e)
        {
            if (!CanSync())
            {
                PublicObj.ShowMsg("请选择一个服务器");
                return;
            }
            try
            {
                string serviceIP = this.serviceIP;
                DateTime ybStartDt = dteYBStart.DateTime.Date;
                DateTime ybEndDt = dteYBEnd.DateTime.Date.AddDays(1);

                NcpSyncForm frm = new NcpSyncForm(serviceIP, ybStartDt, ybEndDt);
                frm.Show();



            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        /// <summary>
        /// Returns true only when a focused row exists and its LAST_SYNC_DT text is non-empty; it
        /// also stores that text in serviceIP, empty or not. Errors are shown and give false.
        /// </summary>
        bool CanSync()
        {

            try
            {
                object obj = gridView1.GetFocusedRow();

                if (obj != null)
                {
                    DataRowView srFocusedRow = obj as DataRowView;
                    if (srFocusedRow != null)
                    {

                        // Until a broadcast reply arrives for this row, this is whatever value the
                        // row was loaded with.
                        serviceIP = srFocusedRow[attr.LAST_SYNC_DT].ToString();

                        if (!string.IsNullOrEmpty(serviceIP))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
            return false;

        }
        /// <summary>
        /// 追加SN号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSN_Click(object sender, EventArgs e)
        {

            new AddSNForm(gridControl1).ShowDialog();
        }

        /// <summary>
        /// After confirmation, runs the formatted command through NHDBHelper, then removes the
        /// focused server's row from the bound table.
        /// </summary>
        private void btnXQYtoPC_Click(object sender, EventArgs e)
        {

            try
            {
                object obj = gridView1.GetFocusedRow();

                if (obj != null)
                {
                    DataRowView srFocusedRow = obj as DataRowView;
                    if (srFocusedRow != null)
                    {

                        string serName = srFocusedRow[attr.EquipCode].ToString();
                        if (XtraMessageBox.Show(string.Format("你确认要清空当前服务器[{0}]的数据吗？", serName), "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Single quotes in the name are doubled before it is placed in the
                            // command text.
                            NHDBHelper.ExecuteNonQuery(string.Format("删除序号等于[{0}]的服务器信息", serName.Replace("'", "''")));
                            DataTable dt = gridControl1.DataSource as DataTable;
                            DataRow selectedRow = null;
                            // If several rows share the EquipCode, the last one found is the one
                            // removed.
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr[attr.EquipCode].ToString() == serName)
                                {
                                    selectedRow = dr;
                                }
                            }

                            dt.Rows.Remove(selectedRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        private void btnWDXX_TBClick(object sender, EventArgs e)
        {
            try
            {
                object obj = gridView1.GetFocusedRow();
                if (obj != null)
                {
                    DataRowView srFocusedRow = obj as DataRowView;
                    if (srFocusedRow != null)
                    {
                        string serName = srFocusedRow[attr.EquipCode].ToString();
                        string serIP = srFocusedRow[attr.LAST_SYNC_DT].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Cancelling the close and hiding keeps the form, its grid data and the receive thread
        /// alive for the next time it is shown.
        /// </summary>
        private void NYZFCalnoRixForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
