/*
 * Pulls data from a remote ICheckUsed service over BasicHttpBinding and writes it into the local
 * store through NHDBHelper. The constructor builds the one channel that every method uses. GetDWXX
 * sends sn unchanged, while GetUsers and GetCheckObject send dwid and sn joined by an underscore.
 * GetCheckObject fetches two tables and hands each to checkSave, which runs one statement built
 * from the table name before saving the objects. Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NYZFCloudSync;
using NYZFModel;

namespace BRIRATEC.Sync
{
    public class GetOrUpload
    {
        EndpointAddress address = null;
        ChannelFactory<ICheckUsed> chanFactory = null;
        ICheckUsed ic;
        string dwxs = "";
        /// <summary>
        /// Holds dwid and sn joined by an underscore, e.g. "12" and "A1" give "12_A1".
        /// </summary>
        string dwid = "";
        public GetOrUpload(string ip, string dwid, string sn)
        {
            // The ip is substituted into the format string returned for 966.
            address = new EndpointAddress(String.Format(BaseClass.LoadResString(966), ip));
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
            // Message size, buffer and reader quotas are raised to int.MaxValue so large user
            // lists or table results are not rejected by the default WCF limits.
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            basicHttpBinding.SendTimeout = new TimeSpan(0, 10, 00);
            basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 10, 00);
            basicHttpBinding.MaxBufferSize = int.MaxValue;
            basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            chanFactory = new ChannelFactory<ICheckUsed>(basicHttpBinding);
            // Runs before CreateChannel, because the factory opens on first channel creation and
            // later endpoint changes no longer apply.
            CloudKnownTypes.Apply(chanFactory.Endpoint);
            ic = chanFactory.CreateChannel(address);

            this.dwxs = sn;
            this.dwid = dwid + "_" + sn;
        }
        /// <summary>
        /// 取服务器单位信息
        /// </summary>
        public void GetDWXX()
        {
            try
            {
                // A result that is not a UnitInfo throws InvalidCastException here.
                UnitInfo rrr = (UnitInfo)ic.GetDWXX(dwxs);
                if (rrr != null)
                {
                    IList<UnitInfo> KLKKL = NHDBHelper.GetAll<UnitInfo>();
                    UnitInfo dwxx;
                    // Only the first local row is updated; when there is none, a new row is
                    // created.
                    if (KLKKL != null && KLKKL.Count > 0)
                        dwxx = KLKKL[0];
                    else
                        dwxx = new UnitInfo();
                    dwxx.CFJGJC = rrr.CFJGJC;
                    dwxx.CZ = rrr.CZ;
                    dwxx.DH = rrr.DH;
                    // The remote ID goes into DWID, so the local row's own key is left alone.
                    dwxx.DWID = rrr.ID;
                    dwxx.DWMC = rrr.DWMC;
                    dwxx.DZ = rrr.DZ;
                    dwxx.EMAIL = rrr.EMAIL;
                    dwxx.LXR = rrr.LXR;
                    dwxx.QZ1 = rrr.QZ1;
                    dwxx.QZ2 = rrr.QZ2;
                    dwxx.XZQHJC = rrr.XZQHJC;
                    dwxx.YB = rrr.YB;
                    NHDBHelper.SaveOrUpdate<UnitInfo>(dwxx);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 取服务器人员信息
        /// </summary>
        public void GetUsers()
        {
            try
            {
                IList<User> users = ic.GetUsers(dwid);//获取平台的人员库
                // A null or empty remote list leaves the local USERS table untouched.
                if (users != null && users.Count > 0)
                {
                    NHDBHelper.ExecuteScalar("delete from USERS");//删除本地人员库
                    foreach (User user in users)
                    {
                        NHDBHelper.Save<User>(user);//保存从台上获取的人员到本地
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 远程同步获取相关

        /// <summary>
        /// 返回远程服务上符合条件的库类对象
        /// </summary>
        public void GetCheckObject()
        {
            try
            {
                // The same table name goes to the service and to checkSave, so the statement run
                // there matches the fetched table.
                IList<object> CheckObject = ic.GetCheckObject(dwid, "CWFS_GRZD");//个人账本
                checkSave(CheckObject, "CWFS_GRZD");
                CheckObject = ic.GetCheckObject(dwid, "CWFS_DWZD");
                checkSave(CheckObject, "CWFS_DWZD");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <param name="objs">对象</param>
        /// <param name="model">表名</param>
        public void checkSave(IList<object> objs, string model)
        {
            // True until the statement built from model has run, so it runs at most once per call.
            bool a = true;

            if (objs != null && Convert.ToInt32(objs.Count) > 0)
            {
                foreach (var o in objs)
                {
                    string name = o.GetType().Name;
                    // Triggers only on an object whose runtime type name equals model; e.g.
                    // "CWFS_GRZD" with a first CWFS_GRZD object runs it once.
                    if (model == name && a)
                    {
                        NHDBHelper.ExecuteScalar(string.Format(BaseClass.LoadResString(975), model));
                        a = false;
                    }
                    // Every object is saved, whether or not its type name matched.
                    NHDBHelper.Save(o);
                }
            }
        }
        #endregion
    }
}
