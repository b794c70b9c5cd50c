/*
 * Synchronises inspection records, their check objects and their service records between the local
 * database and a remote service, logging progress in a text box. Loading the form starts DoSync on
 * a new thread, which runs SyncData with the constructor's keys and date range. SyncData first
 * reconciles each given key with the server by version, then downloads records the server reports
 * for the date range that are missing locally. Every log line goes through setinfo, which hands it
 * to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BRIRATEC.SyncNet
{
    public partial class JYCXSyncForm : DevExpress.XtraEditors.XtraForm
    {
        Public.SetShowInfo si;
        //要上传的数据
        Dictionary<String, String> data;
        //要下载的数据开始时间
        DateTime dt1;
        //全文下载截止时间
        DateTime dt2;
        /// <summary>
        /// Only the dictionary's keys are read by SyncData, as record IDs; its values are unused
        /// there. DoSync reads these fields, so they must be set before Load starts the thread, as
        /// done here.
        /// </summary>
        public JYCXSyncForm(Dictionary<String, String> dic, DateTime dt1, DateTime dt2)
        {
            InitializeComponent();
            //委托方法初始化
            si = new BRIRATEC.Public.SetShowInfo(setInfo);
            data = dic;
            this.dt1 = dt1;
            this.dt2 = dt2;
        }
        ///设置内容
        private void setInfo(String a)
        {
            // Runs on the UI thread through the si delegate; appending CRLF puts each message on
            // its own line.
            tbLog.AppendText(a + "\r\n");
        }
        ///委托方法
        private void setinfo(String a)
        {
            // Invoke marshals the text to the UI thread because DoSync runs on a worker thread;
            // appending directly from there would touch the TextBox off its owning thread. Once
            // the form is closed the line is dropped.
            BRIRATEC.Common.PublicObj.InvokeWhileOpen(tbLog, si, a);
        }
        //窗体加载
        private void JYCXSyncForm_Load(object sender, EventArgs e)
        {
            // Running the sync on its own thread lets Load return so the form can paint and show
            // log lines. Being a foreground thread, it is not stopped when the form closes.
            Thread t1 = new Thread(new ThreadStart(DoSync));
            t1.Start();
        }
        private void DoSync()
        {
            try
            {
                // Any exception ends the run at that point: remaining keys and the download phase
                // are skipped, and nothing here undoes uploads or saves already made.
                SyncData(data, dt1, dt2);
                setinfo("同步完毕！");
            }
            catch (Exception ex)
            {
                // Only a message equal to this one formatted text is shown as it is; every other
                // failure gets the generic connection hint, so its detail is not logged.
                if (ex.Message.ToString() == String.Format("\r\nFailed to collect Winmgmt data on {0,0}! ", "203.0.113.10"))
                {
                    setinfo(ex.Message.ToString());
                }
                else
                {
                    setinfo("操作失败,请检查是否可以连接服务器或者检查您的网络是否连接异常..." + "\r\n");
                }
            }
        }
        /// <summary>
        /// 执行具体同步操作
        /// </summary>
        /// <param name="dic">需要同步的单位代码和版本字典</param>
        public void SyncData(Dictionary<String, String> dic, DateTime dt1, DateTime dt2)
        {
            //实例化Webservice
            SV.JYCXSVProxy proxy = new SV.JYCXSVProxy();
            //这里的NHDBHelper是对数据库操作的一个类，直接调用即可
            setinfo("开始检查是否有需要上传和需要下载的检验检测数据");
            // Upload phase: for each key, the inspection record, then the check object found
            // through its DSRID, then the service records linked to the key are reconciled with
            // the server, in that order.
            foreach (KeyValuePair<String, String> jy in dic)
            {
                //1、根据主键查找检验检测数据
                NYZFModel.InspectionBasicInfo jyjbx = NHDBHelper.FindById<NYZFModel.InspectionBasicInfo>(jy.Key);
                // A key with no local record is skipped, and the remaining keys go on.
                if (jyjbx == null)
                    continue;
                setinfo(String.Format("开始同步检验检测数据:[{0}-{1}-{2}-{3}]", jyjbx.XZQHJC, jyjbx.CFJGJC, jyjbx.NF, jyjbx.XH));
                if (jyjbx!=null)
                {
                    setinfo(String.Format("开始检查检验检测数据[{0}-{1}-{2}-{3}]", jyjbx.XZQHJC, jyjbx.CFJGJC, jyjbx.NF, jyjbx.XH));
                    //1.1、对这条检疫数据与WebService检查并下载（如果有新版本的话）-有则更新或上传，没有新版本或没有则返回值为null
                    NYZFModel.InspectionBasicInfo newJYJBXX = proxy.CheckAndDownloadJYCXJBXX(jyjbx.ID, jyjbx.Version, SyncPublic.GetAccessToken());

                    // A null reply means the server has nothing newer, so the whole local record
                    // is pushed; a returned record is the server's newer copy and replaces the
                    // local one.
                    if (newJYJBXX == null)
                    {
                        //1.2、如果返回值是null，就直接把整体数据上传
                        setinfo(String.Format("开始上传检验检测数据[{0}-{1}-{2}-{3}]", jyjbx.XZQHJC, jyjbx.CFJGJC, jyjbx.NF, jyjbx.XH));
                        proxy.UploadJYCXJBXX(jyjbx, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        //1.3、如果webService返回了新版本，就更新本地的数据
                        setinfo(String.Format("开始更新检验检测数据[{0}-{1}-{2}-{3}]", jyjbx.XZQHJC, jyjbx.CFJGJC, jyjbx.NF, jyjbx.XH));
                        NHDBHelper.SaveOrUpdate(newJYJBXX);
                    }
                }
                //2、上传与这条检疫数据相关的检疫对象(因为我无法判断在服务器上该对象是否已经存在，所以不知道是先上传检疫对象，还是先上传检疫检测数据)
                NYZFModel.CheckObject checkObject = NHDBHelper.FindById<NYZFModel.CheckObject>(jyjbx.DSRID);
                //2.1、根据委托人主键查找是否有对应的委托人信息，如果没有的话就下载
                if (checkObject!=null)
                {
                    //2.1、对这条检疫对象相关信息与WebService检查并下载（如果有新版本的话）-有则更新或上传，没有新版本或没有则返回值为null
                    NYZFModel.CheckObject newCheckObject = proxy.CheckAndDownloadCheckObjectForJYCX(checkObject.ID, checkObject.Version, SyncPublic.GetAccessToken());
                    if (newCheckObject == null)
                    {
                        //2.2、如果返回值是null，就直接把整体数据上传
                        setinfo(String.Format("开始上传委托人信息"));
                        proxy.UploadCheckObjectForJYCX(checkObject, SyncPublic.GetAccessToken());

                    }
                    else
                    {
                        //2.3、如果webService返回了新版本，就更新本地的数据
                        setinfo(String.Format("开始更新委托人信息"));
                        NHDBHelper.SaveOrUpdate(newCheckObject);
                    }
                }
                else
                {
                    //3、也有可能webService服务器上有这条数据而本地还没有所以需要下载
                    NYZFModel.CheckObject cotswsj = proxy.DownloadCheckObject(jy.Key, SyncPublic.GetAccessToken());
                    if (cotswsj!=null)
                    {
                        NHDBHelper.SaveOrUpdate(cotswsj);
                    }
                }
                //4、上传与这条检疫数据相关的证书附录(已经更新的要通知对方已经更新,还没有的直接上传)
                //4.1、先从本地更新符合条件的数据
                IList<NYZFModel.ServiceRecord> zfws = NHDBHelper.GetAll<NYZFModel.ServiceRecord>("from ZFWS zfws where zfws.LinkGUID = ?",jy.Key);
                //4.2、定义服务器对应健与服务器有同样版本的键的映射
                List<String> localkey = new List<String>();
                // Each linked local service record is version-checked like the inspection record,
                // and its ID is then kept in localkey.
                foreach (NYZFModel.ServiceRecord zfw in zfws)
                {
                    NYZFModel.ServiceRecord newzfws = proxy.CheckAndDownloadZFWS(zfw.ID, zfw.Version, SyncPublic.GetAccessToken());
                    if (newzfws == null)
                    {
                        setinfo("开始上传证书附录"+zfw.WSMC);
                        proxy.UploadZFWS(zfw, SyncPublic.GetAccessToken());
                    }
                    else
                    {
                        setinfo("开始更新证书附录"+zfw.WSMC);
                        NHDBHelper.SaveOrUpdate(newzfws);
                    }
                    //检查更新证书附录以后，把相应的id放入本地的集合中方便与服务器对比下载
                    localkey.Add(zfw.ID);
                }
                //4.3、查找webservice数据库中关联此id的证书附录用于下载
                //循环得到需要下载的关于此机构的证书附录列表
                foreach (string wsfl in proxy.DownloadCheckZFWS(jy.Key, SyncPublic.GetAccessToken()))
                {
                    //如果此证书附录的主键存在于本地就不作操作，否则就下载
                    if (!localkey.Contains(wsfl))
                    {
                        //如果本地没有的话,就下载
                        NYZFModel.ServiceRecord wsy = proxy.DownloadZFWS(wsfl, SyncPublic.GetAccessToken());
                        // Only server IDs absent from localkey reach here; for example local Z1,
                        // Z2 against server Z1, Z3 downloads just Z3.
                        NHDBHelper.SaveOrUpdate(wsy);
                        setinfo("开始更新证书附录" + wsy.WSMC);
                    }
                }
            }
            setinfo("开始下载检验检测相关数据");
            //5、下载这个机构(也就是本地的DWXX)涉及的下载时间内容更新和新增的证书附录、检疫对象、检疫检测数据
            //5.1、检查服务器是否有这个机构涉及到此时间段的新的检疫检测数据
            IList<string> ids = proxy.CheckNewJYCXJBXX(this.dt1, this.dt2, SyncPublic.GetAccessToken());
            // The download phase runs once after all keys, using the constructor's dt1 and dt2; a
            // null or empty ID list skips it.
            if (ids != null && ids.Count > 0)
            {

                // The server's IDs minus every local inspection record dated in the same range;
                // server A, B, C with local A leaves B and C. List.Remove drops only the first
                // match, so an ID the server lists twice survives one removal.
                List<string> updatainfo = ids.ToList();
                //5.2、找到所有本地需要更新的数据
                foreach (NYZFModel.InspectionBasicInfo jybg in NHDBHelper.GetAllBetweenDate<NYZFModel.InspectionBasicInfo>(this.dt1, this.dt2))
                {
                    updatainfo.Remove(jybg.ID);
                }
                //5.3、遍历需要下载更新或者需要下载新增的数据
                foreach (string xzsj in updatainfo)
                {
                    //5.4、下载检验检测数据
                    setinfo("正在查找是否有可以下载的检验检测数据");
                    // Each remaining ID fetches an inspection record, then a check object and
                    // service records with the same ID; null replies for the first two are
                    // skipped.
                    NYZFModel.InspectionBasicInfo xzsj1 = proxy.DownloadJYCXJBXX(xzsj, SyncPublic.GetAccessToken());
                    if (xzsj1 != null)
                    {
                        setinfo(String.Format("开始下载检验检测数据[{0}-{1}-{2}-{3}]", xzsj1.XZQHJC, xzsj1.CFJGJC, xzsj1.NF, xzsj1.XH));
                        NHDBHelper.SaveOrUpdate(xzsj1);
                    }
                    //5.5、下载其对应的检疫对象数据并更新或者新增
                    setinfo("正在查找是否有可以下载的相关委托人信息");
                    NYZFModel.CheckObject xzsj2 = proxy.DownloadCheckObject(xzsj, SyncPublic.GetAccessToken());
                    if (xzsj2!=null)
                    {
                        NHDBHelper.SaveOrUpdate(xzsj2);
                    }
                    setinfo("正在查找是否有可以下载的相关证书附录");
                    //5.6、检查与这个检验检测数据关联的所有证书附录的ID集
                    IList<string> xzjl = proxy.DownloadCheckZFWS(xzsj, SyncPublic.GetAccessToken());
                    setinfo(String.Format("找到：[{0}]份需要下载的证书附录", xzjl.Count));
                    //5.7、遍历所有证书附录并更新或者新增
                    foreach (string xzjlgl in xzjl)
                    {
                        // Every service record the server lists for this ID is downloaded and
                        // saved, with no version comparison against local copies.
                        NHDBHelper.SaveOrUpdate(proxy.DownloadZFWS(xzjlgl, SyncPublic.GetAccessToken()));
                    }
                }
            }
            // Logged only when no exception occurred; DoSync then adds its own completion line.
            setinfo("同步完成");
        }
    }
}
