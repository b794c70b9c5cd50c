using System;
using System.Configuration;
using System.ServiceModel;
using System.Xml;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// Base of the sync clients: wcfService is a channel of contract T over BasicHttp (no security, large
    /// messages, ten-minute timeouts). The address is appSettings "SyncServiceAddress" with {0} = the
    /// peer's IP and {1} = the contract's name, e.g. http://{0}:8731/{1} gives http://127.0.0.1:8731/IYBCXService.
    /// </summary>
    public class SVProxyBase<T>
    {
        protected T wcfService;

        protected SVProxyBase(string ip)
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.OpenTimeout = binding.CloseTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            string address = string.Format(ConfigurationManager.AppSettings["SyncServiceAddress"], ip, typeof(T).Name);
            wcfService = new ChannelFactory<T>(binding, new EndpointAddress(address)).CreateChannel();
        }
    }
}
