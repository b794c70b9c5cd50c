/*
 * Builds a WCF client channel to an HTTP service at the given host and forwards the sync calls
 * through it. The constructor sets up a BasicHttpBinding with no security, very large message and
 * reader limits and ten-minute timeouts. It then creates one channel that every method shares.
 * Each call sends the combined unit key XZQH first, followed by its own arguments.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TORROVIKCloudSync;

namespace App.Sync.Cloud
{
    public class CloudSyncClient
    {
        /// <summary>
        /// 终结点
        /// </summary>
        private EndpointAddress endPoint;
        /// <summary>
        /// 信道工厂
        /// </summary>
        private ChannelFactory<ICloudSyncService2> sfDataSync;
        /// <summary>
        /// 云查询引用的WebService接口
        /// </summary>
        private ICloudSyncService2 _xCXCJCSync;

        /// <summary>
        /// 平台SN
        /// </summary>
        string orgSN = "";

        /// <summary>
        /// 单位ID与SN组合
        /// </summary>
        string XZQH = "";

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="dwid">单位ID</param>
        /// <param name="sn">SN号</param> 
        /// <param name="ip">服务地址</param>
        public CloudSyncClient(string dwid, string sn, string ip)
        {
            orgSN = "";
            XZQH = "";

            //WCF适配HTTP配置
            BasicHttpBinding bind = new BasicHttpBinding();

            //关键：
            //设置WCF微软适配HTTP传输消息中
            //最大接受字节数Byte（默认65536Byte）
            bind.MaxReceivedMessageSize = 2147483647;

            // Together with the receive timeout below, this gives large transfers up to ten
            // minutes before a call fails.
            bind.SendTimeout = System.TimeSpan.FromMinutes(10);

            //设置安全模式：None
            bind.Security.Mode = BasicHttpSecurityMode.None;

            //设置传输消息中BufferPool内存池的最大大小
            bind.MaxBufferPoolSize =  2147483647;

            //设置传输消息中BufferManager的MaxBufferSize缓冲区大小（默认65536Byte）、
            bind.MaxBufferSize = int.MaxValue;

            //设置传输消息中单个数据块的最多可包含对象数（默认值：16384）
            //设置大件传输（搬大砖）时，比如传输几十M图片，将该值调大
            bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // Long strings in a reply would otherwise hit the reader's default quota and fail
            // deserialization.
            bind.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            bind.ReceiveTimeout = new System.TimeSpan(0, 10, 0);

            endPoint = new EndpointAddress(string.Format("http://{0}/XCJCSync.asmx", ip));
            orgSN = sn;
            // The key is dwid, then a resource-looked-up string, then sn; it is built once here
            // and stays fixed for this instance.
            XZQH = dwid + Resources2.ResourceLookup.Lookup3(9444) + sn;
            sfDataSync = new ChannelFactory<ICloudSyncService2>(bind);
            // This runs before CreateChannel, so the endpoint changes are in place when the
            // factory first opens.
            BRIRATEC.Sync.CloudKnownTypes.Apply(sfDataSync.Endpoint);
            // No code here recreates this channel, so all later calls depend on it.
            this._xCXCJCSync = sfDataSync.CreateChannel(this.endPoint);
        }


        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                return this._xCXCJCSync.CheckUpdate(XZQH, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This call has no try/catch, so service failures reach the caller directly.
        /// </summary>
        public void SaveOrUpdateObject(List<object> objs)
        {
            this._xCXCJCSync.SaveOrUpdateObject(XZQH, objs);
        }


        /// <summary>
        /// d1 and d2 are passed through as strings, and the service decides how to read them.
        /// </summary>
        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                return this._xCXCJCSync.GetNewData(XZQH, d1, d2, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return this._xCXCJCSync.GetUpdatedData(XZQH, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
