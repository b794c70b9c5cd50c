using System.Configuration;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// Client of the central sync server's IXCJCService (现场检查同步 to the cloud): the same calls as the peer
    /// proxy SyncServiceProxy2, at the server whose IP is appSettings "CentralSyncServer".
    /// </summary>
    public class XCJCSVProxy : SyncServiceProxy2
    {
        public XCJCSVProxy()
            : base(ConfigurationManager.AppSettings["CentralSyncServer"])
        {
        }
    }
}
