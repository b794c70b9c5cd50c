/*
 * Forwards each call unchanged to one INCPCJService channel on a sync peer. The base constructor
 * builds the channel once per instance over the shared BasicHttp binding, and every method reuses
 * it, so an instance talks to one address for its whole life. The methods cover nine record types,
 * each with a call taking an id and a version, an upload returning the peer's bool, and a download
 * by id. One more call queries by a pair of dates. No method checks arguments or catches anything,
 * so WCF exceptions and the binding's ten-minute timeouts reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;

namespace BRIRATEC.SyncNet
{
    /// <summary>
    /// Client of a sync peer's INCPCJService (NCPCJ sync, 抽检数据同步), at the address SVProxyBase builds from the peer's IP.
    /// </summary>
    public class NcpSyncProxy : SV.SVProxyBase<INCPCJService>
    {
        public NcpSyncProxy(string ip)
            : base(ip)
        {
        }

        /// <summary>
        /// The id, version and token go to the peer exactly as given. What the version selects, and
        /// when the reply is empty, is decided by the peer and not here.
        /// </summary>
        public CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadNCPProductDoc(id, version, access_token);
        }

        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckProduct(id, version, access_token);
        }

        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckObjectForDoc(id, version, access_token);
        }

        public CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadNCPNYWTJYXYS(id, version, access_token);
        }

        public CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadXCPSYSLWTJYXYS(id, version, access_token);
        }

        public ProductDoc CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadNCPSJYPWTD(id, version, access_token);
        }

        public CheckDocument3 CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadNCPZLAQJDCCCYGZD(id, version, access_token);
        }

        public DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZLJDCCJGTZD(id, version, access_token);
        }

        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZFWS(id, version, access_token);
        }

        /// <summary>
        /// The bool is the peer's answer, passed back as is. A false is not turned into an
        /// exception and nothing retries, so the caller must check it.
        /// </summary>
        public bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token)
        {
            return this.wcfService.UploadCheckNCPProductDoc(model, access_token);
        }

        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            return this.wcfService.UploadCheckProduct(model, access_token);
        }

        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            return this.wcfService.UploadCheckObjectForDoc(model, access_token);
        }

        public bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token)
        {
            return this.wcfService.UploadNCPNYWTJYXYS(model, access_token);
        }

        public bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token)
        {
            return this.wcfService.UploadXCPSYSLWTJYXYS(model, access_token);
        }

        public bool UploadNCPSJYPWTD(ProductDoc model, string access_token)
        {
            return this.wcfService.UploadNCPSJYPWTD(model, access_token);
        }

        public bool UploadNCPZLAQJDCCCYGZD(CheckDocument3 model, string access_token)
        {
            return this.wcfService.UploadNCPZLAQJDCCCYGZD(model, access_token);
        }

        public bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token)
        {
            return this.wcfService.UploadZLJDCCJGTZD(model, access_token);
        }

        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            return this.wcfService.UploadZFWS(model, access_token);
        }

        /// <summary>
        /// Sends both dates as given and returns the peer's list of strings. Nothing here checks
        /// that dt1 comes before dt2 or what DateTimeKind they carry.
        /// </summary>
        public IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            return this.wcfService.CheckNewCheckNCPProductDoc(dt1, dt2, access_token);
        }

        /// <summary>
        /// Replies are read with the binding's int.MaxValue size limit and maximal reader quotas,
        /// so a large record is not refused by WCF's default 64 KB receive limit.
        /// </summary>
        public CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token)
        {
            return this.wcfService.DownloadCheckNCPProductDoc(id, access_token);
        }

        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            return this.wcfService.DownloadCheckProduct(id, access_token);
        }

        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            return this.wcfService.DownloadCheckObjectForDoc(id, access_token);
        }

        public CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadNCPNYWTJYXYS(id, access_token);
        }

        public CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadXCPSYSLWTJYXYS(id, access_token);
        }

        public ProductDoc DownloadNCPSJYPWTD(string id, string access_token)
        {
            return this.wcfService.DownloadNCPSJYPWTD(id, access_token);
        }

        public CheckDocument3 DownloadNCPZLAQJDCCCYGZD(string id, string access_token)
        {
            return this.wcfService.DownloadNCPZLAQJDCCCYGZD(id, access_token);
        }

        public DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            return this.wcfService.DownloadZLJDCCJGTZD(id, access_token);
        }

        /// <summary>
        /// ServiceRecord travels under the ZFWS operation names in SyncServiceProxy,
        /// SyncServiceProxy2 and SyncServiceProxy3 as well, so changing that model class affects
        /// all four contracts.
        /// </summary>
        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadZFWS(id, access_token);
        }
    }
}
