using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace BRIRATEC
{
    /// <summary>Small helpers the program calls as Utilities.</summary>
    internal static partial class Utilities
    {
        /// <summary>This machine's first IPv4 address on a working network interface, else the loopback address.</summary>
        public static IPAddress GetLocalIP()
        {
            foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (network.OperationalStatus != OperationalStatus.Up || network.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation address in network.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address.Address;
                    }
                }
            }
            return IPAddress.Loopback;
        }
    }
}
