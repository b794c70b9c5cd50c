/*
 * Hosts a small progress-bar-and-label control that downloads one update file and then applies it
 * to the local installation. Loading the control starts a worker thread that picks a server URL by
 * update type (0 to 3) and starts an asynchronous WebClient download into the application folder.
 * When the download finishes, the file is moved into the DownLoad subfolder and
 * DownloadCompletedEvent is raised with a success flag. UpdateData reads the file from that
 * folder, so it belongs after a successful completion: depending on the same type it runs a
 * versioned SQL script, copies a table out of a downloaded database file or unzips an archive.
 * Script execution goes through CeBatchExecute, which runs the parsed statements in one
 * transaction and advances the bar through UpdateProgressBar, while background threads change the
 * UI only through Control.Invoke with the two private delegates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using System.Net;

using DevExpress.XtraEditors;
using BRIRATEC.Common;
using BRIRATEC.Public;
using BRIRATEC.Common.SqlScript;

using System.Data.SqlServerCe;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
namespace BRIRATEC.Product
{
    /// <summary>
    /// 下载更新文件
    /// </summary>
    public class DownLoadUI : DevExpress.XtraEditors.XtraUserControl
    {
        // 进度条同步委托
        private delegate void ProgressBarPositionHandler(int value);

        // 标签文本同步委托
        private delegate void LabelTextHandler(string value);

        // 下载进度条事件定义
        public delegate void DownloadCompletedEventHandler(object sender, DownloadCompletedEventArgs e);
        /// <summary>
        /// Raised from the download completion handler, which runs off the UI thread, so
        /// subscribers that touch controls must marshal the call themselves; the arguments carry
        /// the file name and true on success or false on a download error.
        /// </summary>
        public event DownloadCompletedEventHandler DownloadCompletedEvent;
        // 下载文件名
        public string downloadFileName = "";

        // 标签文本同步变量
        private LabelTextHandler lbHandler;

        // 进度条同步变量
        private ProgressBarPositionHandler pbHandler;


        /// <summary>
        /// 获取一个更新数据的总记录数
        /// </summary>
        private int rowCount = 0;
        /// <summary>
        /// 当前进度格内已执行的记录数
        /// </summary>
        private int rowIndex = 0;

        /// <summary>
        /// 进度条每前进一格所需执行的记录数
        /// </summary>
        private int jdt_count = 0;

        /// <summary>
        /// Progress bar position reached during script execution; it rises by one each time
        /// rowIndex reaches jdt_count and is capped at 100.
        /// </summary>
        private int jdtIndex = 0;


        /// <summary>
        /// 更新服务器
        /// </summary>
        private static bool updateWS = false;

        /// <summary>
        /// 正在得到更新信息
        /// </summary>
        private static bool isUpdate = false;


        /// <summary>
        /// 更新类型：0 - 3
        /// </summary>
        private int type = 0;

        /// <summary>
        /// 脚本版本
        /// </summary>
        private string dbVersion = "";

        //构造函数
        public DownLoadUI(string fileName, int type)
        {
            // The delegates bound here let the worker thread and the WebClient callbacks update
            // the label and the progress bar through Invoke.
            InitializeComponent();
            this.downloadFileName = fileName;
            this.type = type;
            // 标签文本同步委托
            lbHandler = new LabelTextHandler(SetLabelText);
            // 进度条同步委托
            pbHandler = new ProgressBarPositionHandler(SetPosition);
        }


        //构造函数
        public DownLoadUI(string fileName, int type, string version)
        {
            InitializeComponent();
            this.downloadFileName = fileName;
            this.type = type;
            // 标签文本同步委托
            lbHandler = new LabelTextHandler(SetLabelText);
            // 进度条同步委托
            pbHandler = new ProgressBarPositionHandler(SetPosition);
            // Only this constructor sets dbVersion, which UpdateData records as the new version
            // for types 1 and 2; with the other constructor those saves keep the field's initial
            // value.
            dbVersion = version;
        }

        private void DownLoadUI_Load(object sender, EventArgs e)
        {
            labelControl1.Text = downloadFileName;

            // The worker thread only starts the asynchronous download and posts a status text;
            // progress and completion arrive later through the WebClient events.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(DownloadFile));

            thread.Start();
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownloadFile()
        {
            // 初始化WebClient
            WebClient webClient = new WebClient();
            //定义一个事件，当下载完成时
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            //定义一个事件，当下载过程中
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            //定义下载地址
            string tempFileName = "";
            string filePath = null;
            // Type picks the source: type 0 fetches downloadFileName plus
            // ClientManager.TempFileType from the SoftType subfolder of UpdateDataUrl, while types
            // 1, 2 and 3 fetch the plain name from UpdateFLFGYJFileUrl, UpdateFLFGYWFileUrl and
            // UpdateWSUrl.
            if (this.type == 0)
            {
                // 下载临时文件
                tempFileName = downloadFileName + ClientManager.TempFileType;
                filePath = ClientManager.UpdateDataUrl + ClientManager.SoftType + "/" + tempFileName;
            }
            if (this.type == 1)
            {
                tempFileName = downloadFileName;
                filePath = ClientManager.UpdateFLFGYJFileUrl + downloadFileName;
            }
            if (this.type == 2)
            {
                tempFileName = downloadFileName;
                filePath = ClientManager.UpdateFLFGYWFileUrl + downloadFileName;
            }
            // 更新服务器库
            if (this.type == 3)
            {
                tempFileName = downloadFileName;
                filePath = ClientManager.UpdateWSUrl + downloadFileName;
            }

            // The local name is passed as the user state so that the completion handler can find
            // the same file in the startup folder, either to delete a failed download or to move a
            // finished one.
            webClient.DownloadFileAsync(new Uri(filePath), Application.StartupPath + "/" + tempFileName, tempFileName);

            // Invoke blocks this worker until the UI thread has set the label.
            this.Invoke(lbHandler, "正在下载文件 " + downloadFileName);
        }

        /// <summary>
        /// 文件下载进度条数据更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100 and maps straight to the bar position; Invoke
            // is needed because this event is raised outside the UI thread.
            this.Invoke(pbHandler, e.ProgressPercentage);
        }



        /// <summary>
        /// 后台下载线程完成之后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On failure the partly written file is removed so it cannot be applied later, the
            // label reports the error and subscribers get a false flag; nothing is moved into
            // DownLoad.
            if (e.Error != null)
            {
                // 删除下载失败的文件
                string errorPath = Application.StartupPath + "/" + (e.UserState as string);
                if (File.Exists(errorPath))
                {
                    File.Delete(errorPath);
                }
                this.Invoke(lbHandler, "文件下载错误：");

                // 触发下载失败后的事件
                if (this.DownloadCompletedEvent != null)
                {
                    this.DownloadCompletedEvent(this, new DownloadCompletedEventArgs(downloadFileName, false));
                }
                return;
            }

            this.Invoke(lbHandler, downloadFileName + " 下载成功");

            // 把下载的文件移动到更新目录
            string fileName = e.UserState as string;
            string tempPath = Application.StartupPath + "/" + fileName;
            string updateDirectory = Application.StartupPath + "/DownLoad";
            string updatePath = updateDirectory + "/" + fileName;
            if (!Directory.Exists(updateDirectory))
            {
                Directory.CreateDirectory(updateDirectory);
            }
            // File.Move throws if the destination exists, so a copy left by an earlier download is
            // removed first.
            if (File.Exists(updatePath))
            {
                File.Delete(updatePath);
            }
            File.Move(tempPath, updatePath);
            File.Delete(tempPath);

            // 触发下载完成后的事件
            if (this.DownloadCompletedEvent != null)
            {
                this.DownloadCompletedEvent(this, new DownloadCompletedEventArgs(downloadFileName, true));
            }
        }


        /// <summary>
        /// 标签同步
        /// </summary>
        /// <param name="value"></param>
        private void SetLabelText(string value)
        {
            this.labelControl1.Text = value;
        }

        /// <summary>
        /// 进度条同步
        /// </summary>
        /// <param name="value"></param>
        private void SetPosition(int value)
        {
            this.progressBarControl1.Position = value;
        }


        /// <summary>
        /// 手动更新下载数据
        /// </summary>
        public void UpdateData()
        {
            // Applies the file that a completed download left in the DownLoad folder. Every branch
            // reads from that folder, so callers must wait for a successful
            // DownloadCompletedEvent, and the control must have a handle because status updates go
            // through Invoke.
            string tempFileName = "";
            try
            {
                this.Invoke(lbHandler, "更新文件 " + this.downloadFileName);
                if (this.type == 0)
                {
                    // 下载临时文件
                    tempFileName = Application.StartupPath + "/DownLoad/" + downloadFileName + ClientManager.TempFileType;

                    // The script file carries its own version; if it is not newer than
                    // ClientManager.localDbVersion, for example server 1.2.0 against local 1.2.0,
                    // the update stops here and the downloaded file stays in place.
                    string serverDbVersion = (string)ClientManager.CheckUpdataFileVersion(tempFileName);
                    if (new Version(serverDbVersion) <= new Version(ClientManager.localDbVersion))
                    {
                        this.Invoke(lbHandler, "文件已经是最新");
                        return;
                    }
                    isUpdate = true;
                    // Runs against DBHelper's database; the version is saved only after the whole
                    // script has committed, so a failed script leaves the old version recorded.
                    this.CeBatchExecute(ClientManager.GetUpdateScript(tempFileName), DBHelper.connectionString);
                    //保存本地数据库版本号
                    ClientManager.newDbVersion = serverDbVersion;
                    ClientManager.SaveDbVersion();

                }
                if (this.type == 1)
                {
                    //T_FLFG_FILE 更新
                    tempFileName = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdate = true;
                    if (File.Exists(tempFileName) && File.Exists(tempFileName))
                    {
                        // Existing rows are cleared before the copy so that the table ends up
                        // holding the downloaded rows.
                        NHDBHelper.ExecuteNonQuery("DELETE FROM T_FLFG_FILE");
                        NHDBHelper.ExecuteNonQuery("DELETE FROM T_FLFG_FILE");

                        // The downloaded file is itself a SQL Server CE database and is opened
                        // directly as the data source.
                        using (SqlCeConnection myConn = new SqlCeConnection("Data Source = " + tempFileName + ";"))
                        {
                            SqlCeCommand sqlSel = (SqlCeCommand)myConn.CreateCommand();
                            sqlSel.CommandText = "SELECT * FROM T_FLFG_FILE";
                            SqlCeDataAdapter sda = new SqlCeDataAdapter((SqlCeCommand)sqlSel);
                            DataTable dt = new DataTable();
                            sda.Fill(dt);
                            UpdateWSDB.InsertDataTable(dt, "T_FLFG_FILE");

                            // A second pass selects only CONTENT, renamed to FILECONTENT, and
                            // passes that table to the same insert helper.
                            dt = new DataTable();
                            sda.SelectCommand.CommandText = "SELECT CONTENT AS FILECONTENT FROM T_FLFG_FILE";

                            sda.Fill(dt);

                            UpdateWSDB.InsertDataTable(dt, "T_FLFG_FILE");
                        }
                        BRIRATEC.Common.ClientManager.SaveFLFGYJVersion(this.dbVersion);
                        BRIRATEC.Common.ClientManager.FLFGYJVersion = this.dbVersion;
                    }
                }
                if (this.type == 2)
                {
                    tempFileName = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdate = true;
                    // The archive is unpacked over the application folder and then deleted; its
                    // version is recorded only after extraction succeeds.
                    if (File.Exists(tempFileName))
                    {
                        //解压文件
                        FastZip fz = new FastZip();
                        //调用ExtractZip函数解压文件
                        fz.ExtractZip(tempFileName, Application.StartupPath, "");
                        //删除文件
                        File.Delete(tempFileName);
                        BRIRATEC.Common.ClientManager.SaveFLFGYWVersion(this.dbVersion);
                        BRIRATEC.Common.ClientManager.FLFGYWVersion = this.dbVersion;
                    }
                }

                if (type == 3)
                {
                    //更新服务器库
                    tempFileName = Application.StartupPath + "/DownLoad/" + downloadFileName;
                    isUpdate = true;
                    if (File.Exists(tempFileName))
                    {
                        string serverDbVersion = (string)ClientManager.CheckUpdataFileVersion(tempFileName);
                        // This is the same newer-version check as for type 0, but against
                        // ClientManager.WSDBVersion, and the script then runs against NHDBHelper's
                        // database instead of DBHelper's.
                        if (new Version(serverDbVersion) <= new Version(ClientManager.WSDBVersion))
                        {
                            this.Invoke(lbHandler, "文件已经是最新");
                            return;
                        }

                        this.CeBatchExecute(ClientManager.GetUpdateScript(tempFileName), NHDBHelper.connectionString);
                        ClientManager.SaveWSDBVersion(serverDbVersion);
                    }
                }

                // Reached only when no branch returned early or threw; the applied file is then
                // removed.
                isUpdate = false;
                this.Invoke(lbHandler, downloadFileName + " 更新成功");

                //删除文件
                if (File.Exists(tempFileName))
                {
                    File.Delete(tempFileName);
                }
            }
            catch (Exception ex)
            {
                // The shared static flag is reset before rethrowing, so a failed apply does not
                // leave it set for other instances.
                isUpdate = false;
                throw ex;
            }
        }

        /// <summary>
        /// Parses a script with CeScript and runs every parsed statement after the first, advancing
        /// the progress bar after each one; a null or empty script throws before any connection is
        /// opened.
        /// </summary>
        public void CeBatchExecute(string sql, string connectionString)
        {
            TextReader tr = null;
            System.Data.SqlServerCe.SqlCeConnection conn = null;
            try
            {
                if (sql == null || sql.Length == 0)
                {
                    throw new Exception("sql不能为null");
                }
                tr = new StringReader(sql);
                //-- parse the script before going any further, this
                //-- initializes the public members we need
                CeScript parsed = new CeScript(tr);
                parsed.Parse();
                tr.Close();
                // rowCount is the number of statements that will run, since index 0 is skipped,
                // and jdt_count is how many statements make one bar step: 250 statements give 250
                // / 100 = 2 per step, while 100 or fewer give one per step.
                this.rowCount = parsed.Results.Count - 1;
                if (this.rowCount > 100)
                {
                    this.jdt_count = this.rowCount / 100;
                }
                else
                {
                    this.jdt_count = 1;
                }
                conn = new SqlCeConnection(connectionString);
                SqlCeCommand cmd = (SqlCeCommand)conn.CreateCommand();
                conn.Open();

                // use a transaction just because we can
                System.Data.SqlServerCe.SqlCeTransaction trans = (System.Data.SqlServerCe.SqlCeTransaction)conn.BeginTransaction();
                // A single transaction covers the whole script, so if any statement fails, all
                // earlier ones are rolled back and the database keeps its previous state.
                try
                {
                    for (int i = 1; i < parsed.Results.Count; i++)
                    {
                        cmd.Transaction = trans;
                        cmd.CommandText = parsed.Results[i];
                        cmd.ExecuteNonQuery();
                        //显示进度条
                        this.UpdateProgressBar();
                    }
                    trans.Commit();

                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    trans.Dispose();

                }
            }
            catch (Exception ex)
            {
                // Errors from parsing, connecting or the rolled-back batch all reset isUpdate
                // before they reach UpdateData.
                isUpdate = false;
                throw ex;

            }
            finally
            {
                // 关闭数据库连接
                if (conn != null)
                {
                    // Closing in finally releases the connection whether the batch committed,
                    // rolled back or failed to start.
                    conn.Close();
                }
                if (tr != null)
                {
                    tr.Close();
                }
            }
        }

        #region update progressBar

        /// <summary>
        /// Called once per executed statement: rowCount counts down the statements left, each
        /// jdt_count statements move the bar one point up to 100, and the last statement forces
        /// 100. With 50 statements and jdt_count 1, the bar reads 1 to 49 and then jumps to 100 on
        /// the fiftieth; with 150 statements and jdt_count 1, it reaches 100 early and is held
        /// there.
        /// </summary>
        private void UpdateProgressBar()
        {
            this.rowCount--;
            if (this.rowCount > 0)
            {
                this.rowIndex++;
                if (this.rowIndex >= this.jdt_count)
                {
                    this.rowIndex = 0;
                    this.jdtIndex++;
                    if (this.jdtIndex > 100)
                    {
                        this.jdtIndex = 100;
                    }
                    this.Invoke(this.pbHandler, this.jdtIndex);
                }
            }
            else
            {
                this.jdtIndex = 100;
                this.Invoke(this.pbHandler, this.jdtIndex);
            }
        }

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer-created components before the base control's own resources.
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
        /// Places the progress bar above the status label; the Load handler wired here starts the
        /// download, so showing the control is enough to begin.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(3, 3);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(463, 21);
            this.progressBarControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // DownLoadUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Name = "DownLoadUI";
            this.Size = new System.Drawing.Size(470, 55);
            this.Load += new System.EventHandler(this.DownLoadUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion


    }
}
