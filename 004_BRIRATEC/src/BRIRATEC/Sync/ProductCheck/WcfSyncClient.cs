/*
 * Wraps a WCF BasicHttp channel to a remote ITRPCJSync service so callers can check for updates,
 * push objects and pull new or updated data. The constructor builds the binding, endpoint and
 * channel once and fixes the session key. Each public method then passes that key plus its own
 * arguments to the matching service operation and returns the result unchanged, letting service
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFCloudSync;
namespace BRIRATEC.Sync.ProductCheck
{
    public class WcfSyncClient
    {

        EndpointAddress endpoint;
        ChannelFactory<ITRPCJSync> _ChannelFactory;
        ITRPCJSync serverService;
        private string SN = "";
        private string SessionID = "";
        #region 构造函数
        public WcfSyncClient(string dwid,string sn, string ip)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // WCF requires MaxBufferSize to equal MaxReceivedMessageSize under buffered transfer,
            // and both are set to 2147483647 (int.MaxValue) here.
            binding.MaxBufferSize = int.MaxValue;
            //一 调用方法所需时间 必须得到返回值 不建议过长
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            //一 接受调用方法返回值的时间。
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            // Reader quotas are raised so that large arrays and strings inside the exchanged lists
            // are not rejected during deserialization.
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.MaxBufferPoolSize = 2147483647;
            // No security mode is set, so messages travel over plain HTTP.
            binding.Security.Mode = BasicHttpSecurityMode.None;

            binding.MaxReceivedMessageSize = 2147483647;
            // string.Format puts ip into the placeholder of the looked-up address template.
            endpoint = new EndpointAddress(string.Format(Resources2.ResourceLookup.Lookup3(68694),ip));        //服务器地址
            _ChannelFactory = new ChannelFactory<ITRPCJSync>(binding);

            // Known types are applied to the factory endpoint before CreateChannel so the channel
            // built below includes them.
            CloudKnownTypes.Apply(_ChannelFactory.Endpoint);
            serverService = _ChannelFactory.CreateChannel(endpoint);
         
            SN = sn;
            // The key is dwid, then a looked-up string, then sn, and it is sent as the first
            // argument of every service call.
            SessionID = dwid + Resources2.ResourceLookup.Lookup3(9444) + sn;
        }
        #endregion
        #region 检查更新
       
        public List<string> CheckUpdate(List<string> ids)
        {
            List<string> returnList = new List<string>();
            try
            {
                returnList = serverService.CheckUpdate(SessionID, ids);
                return returnList;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion
        #region 保存或更新数据
        /// <summary>
        /// 保存或更新对象
        /// </summary>
        public void SaveOrUpdateObject(List<object> objs)
        {
            serverService.SaveOrUpdateObject(SessionID, objs);
        }
        #endregion

        #region 获取新数据
        /// <summary>
        /// 查询新数据
        /// </summary>
        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                // d1 and d2 are forwarded as given, with no parsing or checks.
                List<object> returnList = serverService.GetNewData(SessionID, d1, d2, ids);
                return returnList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询更新数据
        /// <summary>
        /// 取得更新记录对应的数据
        /// </summary>
        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                List<object> returnList = serverService.GetUpdatedData(SessionID,  ids);
                return returnList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
