/*
 * Forwards each call unchanged to one IXCJCService channel made by the base constructor. The
 * channel is aimed at a sync peer by ip, or, through the XCJCSVProxy subclass, at the server named
 * in appSettings "CentralSyncServer". Four record types pass through: DocumentHeader, CheckObject,
 * ProductForXCJC and ServiceRecord. Each has a call taking id and version and an upload returning
 * the peer's bool, but the downloads by id differ in shape. Nothing is checked or caught, so
 * faults and ten-minute timeouts reach the caller.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;

namespace BRIRATEC.SyncNet
{
    /// <summary>
    /// Client of a sync peer's IXCJCService (XCJC sync, 现场检测同步), at the address SVProxyBase builds from the peer's IP.
    /// </summary>
    public class SyncServiceProxy2 : SV.SVProxyBase<IXCJCService>
    {
        /// <summary>
        /// The address comes from the ip and the contract name "IXCJCService" through appSettings
        /// "SyncServiceAddress". No connection is made until the first call.
        /// </summary>
        public SyncServiceProxy2(string ip)
            : base(ip)
        {
        }

        public DocumentHeader CheckAndDownloadXCJCJBXX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadXCJCJBXX(id, version, access_token);
        }

        public CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckObjectForXCJC(id, version, access_token);
        }

        public ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadProductForXCJC(id, version, access_token);
        }

        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZFWS(id, version, access_token);
        }

        public bool UploadXCJCJBXX(DocumentHeader model, string access_token)
        {
            return this.wcfService.UploadXCJCJBXX(model, access_token);
        }

        public bool UploadCheckObjectForXCJC(CheckObject model, string access_token)
        {
            return this.wcfService.UploadCheckObjectForXCJC(model, access_token);
        }

        public bool UploadProductForXCJC(ProductForXCJC model, string access_token)
        {
            return this.wcfService.UploadProductForXCJC(model, access_token);
        }

        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            return this.wcfService.UploadZFWS(model, access_token);
        }

        /// <summary>
        /// Only DocumentHeader has a date-range query in this class. The peer returns a list of
        /// strings for dt1 and dt2 as sent.
        /// </summary>
        public IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2,string access_token)
        {
            return this.wcfService.CheckNewXCJCJBXX(dt1, dt2, access_token);
        }

        public DocumentHeader DownloadXCJCJBXX(string id, string access_token)
        {
            return this.wcfService.DownloadXCJCJBXX(id, access_token);
        }

        /// <summary>
        /// The operation name has no ForXCJC suffix, unlike the matching call and upload.
        /// SyncServiceProxy3 uses the same name on IYBCXService.
        /// </summary>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            return this.wcfService.DownloadCheckObject(id, access_token);
        }

        /// <summary>
        /// CheckAndDownloadProductForXCJC returns one ProductForXCJC, but this call returns a list
        /// for a single id.
        /// </summary>
        public IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token)
        {
            return this.wcfService.DownloadProductForXCJC(id, access_token);
        }

        /// <summary>
        /// Returns strings rather than ServiceRecord objects. DownloadZFWS below fetches one record
        /// per id.
        /// </summary>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadCheckZFWS(id, access_token);
        }

        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadZFWS(id, access_token);
        }
    }
}
