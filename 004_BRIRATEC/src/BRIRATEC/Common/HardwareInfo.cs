using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace BRIRATEC.Common
{
    /// <summary>
    /// Identifies this computer for the licence: "CPU-ID" + "-" + the network adapters' addresses
    /// joined by ':', the form that ClientManager.CheckMACList compares.
    /// </summary>
    public static class HardwareInfo
    {
        public static string GetHardwareInfo()
        {
            string[] macs = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a.Length > 0).ToArray();
            return GetCpuID() + "-" + string.Join(":", macs);
        }

        /// <summary>The processor's identification as the system reports it (vendor, family, model, stepping).</summary>
        public static string GetCpuID()
        {
            StringBuilder id = new StringBuilder();
            if (File.Exists("/proc/cpuinfo"))
            {
                string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
                foreach (string line in File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0 && keys.Contains(line.Substring(0, colon).Trim()))
                    {
                        id.Append(line.Substring(colon + 1).Trim());
                    }
                }
            }
            return id.Length > 0 ? id.ToString() : System.Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "";
        }
    }
}
