// Stand-in for the vendor's cloud sync service, which can't be had: a small program hosting the cloud sync
// contracts with ServiceHost (BasicHttp) on 127.0.0.1, storing what the clients upload in its own file.
using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using BRIRATEC.Sync;

namespace CloudServer
{
    internal static class Program
    {
        private static void Main()
        {
            string baseAddress = "http://127.0.0.1:" + ConfigurationManager.AppSettings["CloudServerPort"] + "/";
            string store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["CloudStoreFile"]);
            // Per window family: the path its client builds, its contract, the ID and compare properties its
            // keys carry and the reply markers it reads. The families whose names the client hides read them
            // through the same lookup (placeholders); TRPCJ's and YBCX's addresses are hidden, so no path is known for them.
            List<ServiceHost> hosts = new List<ServiceHost>
            {
                Host(baseAddress + "JYCXSync.svc", typeof(TORROVIKCloudSync.IAltCloudSync), new CloudSyncService(store, "JYCXSync.svc", "ID", "LastSyncDate", "Upload", "Download")),
                Host(baseAddress + "XCJCSync.asmx", typeof(TORROVIKCloudSync.ICloudSyncService2), new CloudSyncService(store, "XCJCSync.asmx", Hidden(10120), Hidden(1036), Hidden(68264), Hidden(68270))),
                Host(baseAddress + "NCPCJSync.svc", typeof(TORROVIKCloudSync.ICloudSyncService), new CloudSyncService(store, "NCPCJSync.svc", "ArchID", "ID", Hidden(68264), Hidden(68270))),
                Host(baseAddress + "JGDX.svc", typeof(NYZFCloudSync.ICloudSync), new CloudSyncService(store, "JGDX.svc", "ID", "Value", "True", "False")),
            };
            // The tree's own file service (NYZFSService.FileService) and the upload service stand-in, over NetTcp as
            // DataSync.DataSyncClient calls them (net.tcp://{FileServiceServer}/FileService.svc, {UploadServiceServer}/UploadService.svc;
            // Mono's NetTcp listens on one port per host).
            hosts.Add(TcpHost("net.tcp://127.0.0.1:" + ConfigurationManager.AppSettings["FileServicePort"] + "/FileService.svc", typeof(NYZFIService.IFileServcie), new ServiceHost(typeof(NYZFSService.FileService))));
            hosts.Add(TcpHost("net.tcp://127.0.0.1:" + ConfigurationManager.AppSettings["UploadServicePort"] + "/UploadService.svc", typeof(NYZFIService.IUploadService), new ServiceHost(new UploadService(store, int.Parse(ConfigurationManager.AppSettings["UploadPageSize"])))));
            Console.WriteLine("Store: " + store);
            Console.WriteLine("Press Enter to stop.");
            if (Console.ReadLine() == null)
            {
                // No console input (started in the background): serve until killed.
                Thread.Sleep(Timeout.Infinite);
            }
            foreach (ServiceHost host in hosts)
            {
                host.Close();
            }
        }

        private static string Hidden(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private static ServiceHost TcpHost(string address, Type contract, ServiceHost host)
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            binding.ReceiveTimeout = binding.SendTimeout = TimeSpan.FromMinutes(10);
            return Open(host, contract, binding, address);
        }

        private static ServiceHost Host(string address, Type contract, object service)
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            binding.ReceiveTimeout = binding.SendTimeout = TimeSpan.FromMinutes(10);
            return Open(new ServiceHost(service), contract, binding, address);
        }

        /// <summary>Opens the host on the contract's endpoint, with the cloud models as known types, and names its address.</summary>
        private static ServiceHost Open(ServiceHost host, Type contract, System.ServiceModel.Channels.Binding binding, string address)
        {
            CloudKnownTypes.Apply(host.AddServiceEndpoint(contract, binding, new Uri(address)));
            host.Open();
            Console.WriteLine(address);
            return host;
        }
    }
}
