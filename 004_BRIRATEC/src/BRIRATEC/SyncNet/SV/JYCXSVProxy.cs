using System.Configuration;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// Client of the central sync server's IJYCXService (检验检测 data): the same calls as the peer
    /// proxy BRIRATEC.SyncNet.JYCXSVProxy, at the server whose IP is appSettings "CentralSyncServer".
    /// </summary>
    public class JYCXSVProxy : BRIRATEC.SyncNet.JYCXSVProxy
    {
        public JYCXSVProxy()
            : base(ConfigurationManager.AppSettings["CentralSyncServer"])
        {
        }
    }
}
