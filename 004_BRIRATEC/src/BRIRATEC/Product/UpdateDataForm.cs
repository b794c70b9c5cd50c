/*
 * Shows a window with one DownLoadUI row per requested file, chosen by a numeric type, and waits
 * for each row's DownloadCompletedEvent. The constructor parses the file list, stacks the rows in
 * scrollableControl1 and hooks each row to downloadCallback. downloadCallback collects finished
 * rows in listDw. Once their count reaches the file count, it calls UpdateData on each row in file
 * order if no download failed, then passes a result to clase through Invoke. A static busy flag is
 * set in the constructor and cleared on completion or error, and while it is set FormClosing
 * refuses to close the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Resources;

namespace BRIRATEC.Product
{
    public partial class UpdateDataForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Signature of clase, so downloadCallback can hand it to Invoke with a single object
        /// argument: a result string or an Exception.
        /// </summary>
        private delegate void ErrorCallback(object value);

        int type; //0 加载名 1 加载类名 2加载配置 3 语音库
        /// <summary>
        /// Rows that have reported completion, added in the order their events arrive rather than
        /// in file order.
        /// </summary>
        List<DownLoadUI> listDw;
        /// <summary>
        /// Starts true and becomes false at the first failed download; nothing in this class sets
        /// it back to true.
        /// </summary>
        Boolean isDownloadOver = true;
        ErrorCallback invoker;
        /// <summary>
        /// Being static, the flag is shared by every instance of this form.
        /// </summary>
        static Boolean isDownUpdateDataSucess = false;//全局变量用于记录是否有正在下载界面
        /// <summary>
        /// The names the rows were built from; its Length is the number of completions
        /// downloadCallback waits for.
        /// </summary>
        string[] files;
        #region 构造函数
        public UpdateDataForm()
        {
            InitializeComponent();
            this.isDownloadOver = true;
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="files"></param>
        /// <param name="type">加载上典类型</param>
        public UpdateDataForm(string[] files, int type)
        {
            // Created before the switch so that every later Invoke has a target.
            invoker = new ErrorCallback(clase);
            InitializeComponent();
            this.type = type;
            string value1 = string.Empty;
            DownLoadUI e1;
            DownLoadUI e2;
            DownLoadUI e3;
            // Any type other than 0 to 3 adds no rows and leaves files and listDw null.
            switch (type)
            {
                case 0://加载名
                    this.Text="下载中";
                    // Type 0 uses each array element as it is, one row per element.
                    this.files = files;
                    label1.Text = string.Format("正在加载名,共{0}个", this.files.Length);
                    isDownUpdateDataSucess = true;
                    listDw = new List<DownLoadUI>();
                    for (int i = 0; i < this.files.Length; i++)
                    {
                        e1 = new DownLoadUI(this.files[i], 0);
                        // Rows are 55 high and placed 56 apart, so the row for i = 2 sits at y = 2
                        // + 112 = 114, with a one-pixel gap between rows.
                        e1.Location = new Point(2, 2 + 56 * i);
                        e1.Size = new Size(scrollableControl1.Width - 5, 55);
                        e1.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(downloadCallback);
                        scrollableControl1.Controls.Add(e1);
                    }
                    break;
                case 1://加载类名
                    this.Text="正在加载类名...";
                    // Type 1 packs everything into files[0]: for "A,x,y" the class name is "A" and
                    // the rest, "x,y", splits into two rows; later array elements are ignored.
                    string className = files[0].Split(',')[0];
                    files[0] = files[0].Substring(files[0].IndexOf(',') + 1);
                    this.files = files[0].Split(',');
                    label1.Text = string.Format("正在加载,共{0}个", this.files.Length);
                    isDownUpdateDataSucess = true;
                    listDw = new List<DownLoadUI>();
                    for (int i = 0; i < this.files.Length; i++)
                    {
                        e2 = new DownLoadUI(this.files[i], type, className);
                        e2.Location = new System.Drawing.Point(2, 2 + 56 * i);
                        e2.Size = new System.Drawing.Size(scrollableControl1.Width - 5, 55);
                        e2.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(downloadCallback);
                        scrollableControl1.Controls.Add(e2);
                    }
                    break;
                case 2://加载配置
                    this.Text="正在加载配置...";
                    // Two leading fields are dropped: for "C,k,x,y" Config is "C", "k" is
                    // discarded and "x,y" gives two rows. If no comma remains, IndexOf returns -1
                    // and Substring(0) keeps the string whole.
                    string Config = files[0].Split(',')[0];
                    files[0] = files[0].Substring(files[0].IndexOf(',') + 1);
                    files[0] = files[0].Substring(files[0].IndexOf(',') + 1);
                    this.files = files[0].Split(',');
                    label1.Text = string.Format("正在加载,共{0}个", this.files.Length);
                    isDownUpdateDataSucess = true;
                    listDw = new List<DownLoadUI>();

                    for (int i = 0; i < this.files.Length; i++)
                    {
                        e3 = new DownLoadUI(this.files[i], type,Config);
                        e3.Location = new System.Drawing.Point(2, 2 + 56 * i);
                        e3.Size = new System.Drawing.Size(scrollableControl1.Width - 5, 55);
                        e3.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(downloadCallback);
                        scrollableControl1.Controls.Add(e3);
                    }
                    break;
                case 3://语音库
                    this.Text = "正在加载声纹...";
                    // Same parsing as type 2, with the first field passed to each row as value1.
                    value1 = files[0].Split(',')[0];
                    files[0] = files[0].Substring(files[0].IndexOf(',') + 1);
                    files[0] = files[0].Substring(files[0].IndexOf(',') + 1);
                    this.files = files[0].Split(',');
                    label1.Text = string.Format("正在加载,共{0}个", this.files.Length);
                    isDownUpdateDataSucess = true;
                    listDw = new List<DownLoadUI>();
                    for (int i = 0; i < this.files.Length; i++)
                    {
                        DownLoadUI d = new DownLoadUI(this.files[i], type, value1);
                        d.Location = new System.Drawing.Point(2, 2 + 56 * i);
                        d.Size = new System.Drawing.Size(scrollableControl1.Width - 5, 55);
                        d.DownloadCompletedEvent += new DownLoadUI.DownloadCompletedEventHandler(downloadCallback);
                        scrollableControl1.Controls.Add(d);
                    }
                    break;
                default:
                    this.Text = "下载中";
                    break;
            }
        }

        #endregion
        #region 回调
        void downloadCallback(object e,DownloadCompletedEventArgs args)
        {
            try
            {
                // Both successes and failures count toward completion.
                listDw.Add((DownLoadUI)e);
                if (!args.IsDownLoadSucceed)
                {
                    isDownloadOver = args.IsDownLoadSucceed;
                }
                // Acts only after every row has reported; with 3 files, the third event enters
                // this block.
                if (listDw.Count == files.Length)
                {
                    if (isDownloadOver)
                    {
                        // Looping over files first makes UpdateData run in the order the names
                        // were given, matching rows by downloadFileName.
                        foreach (string fileName in files)
                        {
                            foreach (var item in listDw)
                            {
                                if (fileName == item.downloadFileName)
                                {
                                    item.UpdateData();
                                }
                            }
                        }
                        // Cleared before Invoke so that FormClosing does not cancel the Close in
                        // clase.
                        isDownUpdateDataSucess = false;
                        this.Invoke(invoker, new Object[] { "下载成功" });
                    }
                    else
                    {
                        isDownUpdateDataSucess = false;
                        this.Invoke(invoker, new Object[] { "下载失败" });
                    }
                }
            }
            catch (Exception ex)
            {
                isDownUpdateDataSucess = false;
                // Any exception from the list or the row updates goes to clase, which shows it in
                // ShowErrorForm.
                this.Invoke(invoker, new Object[] { ex });
            }
        }

        void clase(object value)
        {
            // Compares the string form of value, so only the exact success text closes the form;
            // an Exception takes the second branch.
            if (Convert.ToString(value) == "下载成功")
            {
                isDownUpdateDataSucess = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("下载成功", "InformationMessage", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else if (value is Exception)
            {
                // Shown modally; this form stays open after the dialog is dismissed.
                new ShowErrorForm("下载失败", (Exception)value).ShowDialog();
            }
        }
        #endregion
        private void UpdateDataForm_Load(object sender, EventArgs e)
        {
        }
        #region 关闭
        private void UpdateDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDownUpdateDataSucess)
            {
                // Keeps the window open while the shared flag is set, whichever instance set it.
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("正在执行下载，请稍等...", "InformationMessage", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
