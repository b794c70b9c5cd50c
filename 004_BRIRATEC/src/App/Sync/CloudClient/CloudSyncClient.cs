/*
 * Builds a WCF client for the sync service at NCPCJSync.svc on the given host, using the same
 * binding setup and unit key as the other client. Construction creates the channel once.
 * CheckUpdate, SaveOrUpdateObject, GetNewData and GetUpdatedData each prepend the stored key to
 * their arguments before calling the service.
 */
using TORROVIKCloudSync;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace App.Sync.CloudClient
{
    public class CloudSyncClient
    {
        #region // Field

        private EndpointAddress address;
        private ChannelFactory<ICloudSyncService> channelFactory;
        private ICloudSyncService server;
        private string sn = "";
        private string dwid = "";
        #endregion

        public CloudSyncClient(string dwid, string sn, string ip)
        {
            BasicHttpBinding httpBinding;
            // The key joins the unit id and serial number with a looked-up resource string between
            // them, and it is fixed for the client's lifetime.
            this.dwid = dwid + (string)Resources2.ResourceLookup.Lookup3(9444) + sn;
            this.address = new EndpointAddress(string.Format("http://{0}/NCPCJSync.svc", ip));
            this.sn = sn;
            httpBinding = new BasicHttpBinding();
            httpBinding.Security.Mode = BasicHttpSecurityMode.None;

            httpBinding.MaxBufferSize = int.MaxValue;
            httpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            httpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // 2147483647 equals int.MaxValue, so a reply of any size that fits in an int is
            // accepted.
            httpBinding.MaxReceivedMessageSize = 2147483647;
            httpBinding.MaxBufferPoolSize = 2147483647;
            httpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            // TimeSpan(0, 10, 0) is ten minutes, which covers slow bulk transfers.
            httpBinding.SendTimeout = new TimeSpan(0, 10, 0);

            this.channelFactory = new ChannelFactory<ICloudSyncService>(httpBinding);
            BRIRATEC.Sync.CloudKnownTypes.Apply(this.channelFactory.Endpoint);
            this.server = channelFactory.CreateChannel(this.address);
        }
        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                List<string> retData = new List<string>();
                return ((ISyncService)this.server).CheckUpdate(this.dwid, ids);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// This call has no try block, so service and cast exceptions reach the caller directly.
        /// </summary>
        public void SaveOrUpdateObject(List<object> objs)
        {
            ((ISyncService)this.server).SaveOrUpdateObject(this.dwid, objs);
        }
        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                // The two string bounds, d1 and d2, are passed to the service unchanged, with the
                // key first.
                return ((ISyncService)this.server).GetNewData(this.dwid, d1, d2, ids);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return ((ISyncService)this.server).GetUpdatedData(this.dwid, ids);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
