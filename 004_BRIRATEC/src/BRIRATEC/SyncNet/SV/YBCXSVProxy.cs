using System.Configuration;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// Client of the central sync server's IYBCXService (一般程序 cases): the same calls as the peer
    /// proxy SyncServiceProxy3, at the server whose IP is appSettings "CentralSyncServer".
    /// </summary>
    public class YBCXSVProxy : SyncServiceProxy3
    {
        public YBCXSVProxy()
            : base(ConfigurationManager.AppSettings["CentralSyncServer"])
        {
        }
    }
}
