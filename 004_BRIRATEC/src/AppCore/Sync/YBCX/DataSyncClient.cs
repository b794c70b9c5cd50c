/*
 * Wraps a WCF ISyncService channel over an unsecured BasicHttpBinding so callers can check for
 * updates, push objects, and pull new or updated data from a server at a given ip. The constructor
 * builds the binding, the endpoint and the channel once. It also composes an identifier from the
 * unit id and serial number. Each public method forwards that identifier plus its own arguments to
 * the matching service operation and returns the result unchanged, with exceptions reaching the
 * caller.
 */
using NYZFCloudSync;
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace AppCore.Sync.YBCX
{
    public class DataSyncClient
    {
        EndpointAddress endpoint;


        ChannelFactory<ISyncService> channelFactory;
        ISyncService client;
        string bjbm = "";
        string sgbm = "";
        public DataSyncClient(string dwid, string sn,string ip)
        {

           var binding = new BasicHttpBinding();
            binding.Security.Mode = BasicHttpSecurityMode.None; //指定通信安全模式为"不使用任何安全"
            binding.MaxReceivedMessageSize = 2147483647;//最大信息尺寸
            binding.MaxBufferSize = Int32.MaxValue;//最大缓冲区尺寸
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;//最大数组长度
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;//通信信道上所传输的最大字符串内容长度
            binding.MaxBufferPoolSize = 2147483647;//最大缓冲池尺寸
            binding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);//接收操作超时时间
            binding.SendTimeout = new System.TimeSpan(0, 10, 0);
            // The address template is a Base64 resource decoded by GZIP.StrDecodeFromBase64, with
            // ip as the only string.Format argument.
            endpoint = new EndpointAddress(string.Format(GZIP.StrDecodeFromBase64(JALVETIXService.Properties.SEResource.DecodeBase64), ip));
            channelFactory = new ChannelFactory<ISyncService>(binding);
            // This runs on the factory's endpoint before CreateChannel, so the channel is created
            // after this call.
            BRIRATEC.Sync.CloudKnownTypes.Apply(channelFactory.Endpoint);
            client = channelFactory.CreateChannel(endpoint);
            bjbm = sn;
            // Every service call sends this as its first argument; for example, dwid "A01" and sn
            // "7" give "A01bj7".
            sgbm = dwid + "bj" + sn;
        }

        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                List<string> datas = new List<string>();
                return client.CheckUpdate(sgbm, ids);
            }
            catch (System.Exception ex)
            {

                throw ex;
            }

        }

        public void SaveOrUpdateObject(List<object> objs)
        {
            client.SaveOrUpdateObject(sgbm, objs);
        }

        /// <summary>
        /// The d1 and d2 strings and the ids are passed to the service unchanged.
        /// </summary>
        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                return client.GetNewData(sgbm, d1, d2, ids);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
           public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return client.GetUpdatedData(sgbm, ids);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
    }

}
