using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using BRIRATEC.CalnoRix.Service;
using BRIRATEC.CalnoRix.SV;
using BRIRATEC.SyncNet.SV;

namespace BRIRATEC.SyncServer
{
    /// <summary>
    /// The LAN sync server: hosts the five sync services (CalnoRix/Service) and the user, party and unit
    /// services (this folder) over BasicHttp at the addresses
    /// the client proxies build (SyncBinding: appSettings "SyncServiceAddress" with this machine's address,
    /// "CentralSyncServer", and the contract's name). Its database is its own file (appSettings "DatabaseFile").
    /// The hosts open before the database is touched.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Type[,] services =
            {
                { typeof(JYCXModelService), typeof(IJYCXService) },
                { typeof(NCPCJModelService), typeof(INCPCJService) },
                { typeof(TRPCJModelService), typeof(INYTRPCJService) },
                { typeof(XCJCModelService), typeof(IXCJCService) },
                { typeof(YBCXModelService), typeof(IYBCXService) },
                { typeof(UserService), typeof(IUserService) },
                { typeof(CheckObjectService), typeof(ICheckObjectService) },
                { typeof(DWXXService), typeof(IDWXXService) },
            };
            BasicHttpBinding binding = SyncBinding.Create();
            List<ServiceHost> hosts = new List<ServiceHost>();
            for (int i = 0; i < services.GetLength(0); i++)
            {
                string address = SyncBinding.Address(ConfigurationManager.AppSettings["CentralSyncServer"], services[i, 1]);
                ServiceHost host = new ServiceHost(services[i, 0]);
                host.AddServiceEndpoint(services[i, 1], binding, new Uri(address));
                // The services reject a bad token with FaultException("令牌验证失败"), whose text the sync windows
                // show; Mono passes a fault's text to the client only with this set.
                host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                host.Open();
                hosts.Add(host);
                Console.WriteLine(address);
            }
            Console.WriteLine("Database: " + NHDBHelper.connectionString);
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
    }
}
