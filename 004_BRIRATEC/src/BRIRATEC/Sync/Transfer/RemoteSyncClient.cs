/*
 * Wraps a WCF channel to a remote ICloudSync service reached over plain HTTP. The constructor
 * builds the binding, endpoint and channel once. Each public method then forwards its arguments
 * over that same channel, with the stored dwid composite always sent as the first argument.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using System.ServiceModel;
using NYZFCloudSync;

namespace BRIRATEC.Sync.Transfer
{
    public class RemoteSyncClient
    {
        private EndpointAddress address;
        private ChannelFactory<ICloudSync> factory;
        private ICloudSync client;

        private string sn;
        private string dwid;

        public RemoteSyncClient(string dwid, string sn, string ip) {
            this.sn = "";
            this.dwid = "";
            
            // Security is off and the size quotas are raised to int.MaxValue, so large object
            // lists are not rejected by size limits; sends and receives may each take up to ten
            // minutes.
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Security.Mode = BasicHttpSecurityMode.None;
            
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);

            address = new EndpointAddress(string.Format("http://{0}/JGDX.svc", ip));
            factory = new ChannelFactory<ICloudSync>(binding);
            // This runs before CreateChannel, so the channel is built from the adjusted endpoint.
            CloudKnownTypes.Apply(factory.Endpoint);
            client = factory.CreateChannel(address);

            this.sn = sn;
            // The field holds the given dwid, then the Lookup3(9444) value, then sn. The service
            // receives this composite, not the raw dwid.
            this.dwid = dwid + Resources2.ResourceLookup.Lookup3(9444) + sn;
        }

        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                List<string> obj = new List<string>();
                return client.CheckUpdate(dwid, ids);
            }
            catch (Exception ex) {
                throw ex;
            }

        }
        public void SaveOrUpdateObject(List<object> objs)
        {
            client.SaveOrUpdateObject(dwid, objs);
        }
        /// <summary>
        /// The d1 and d2 values are passed through as strings without parsing or checks.
        /// </summary>
        public List<object> GetNewData(string d1, string d2,List<string> ids)
        {
            try
            {
                return client.GetNewData(dwid, d1, d2, ids);
            }
            catch (Exception ex) {
                throw ex;
            }

        }
        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return client.GetUpdatedData(dwid, ids);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
