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
            wcfService = new ChannelFactory<T>(SyncBinding.Create(), new EndpointAddress(SyncBinding.Address(ip, typeof(T)))).CreateChannel();
        }

        /// <summary>The central sync server, whose IP is appSettings "CentralSyncServer".</summary>
        protected SVProxyBase()
            : this(ConfigurationManager.AppSettings["CentralSyncServer"])
        {
        }
    }

    /// <summary>The binding and addresses the sync clients and the sync server share.</summary>
    public static class SyncBinding
    {
        public static BasicHttpBinding Create()
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.OpenTimeout = binding.CloseTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return binding;
        }

        /// <summary>appSettings "SyncServiceAddress" with the host's IP and the contract's name.</summary>
        public static string Address(string ip, Type contract)
        {
            return string.Format(ConfigurationManager.AppSettings["SyncServiceAddress"], ip, contract.Name);
        }
    }
}
