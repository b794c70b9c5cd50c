/*
 * Forwards every call unchanged to one INYTRPCJService channel on a sync peer. The base
 * constructor creates the channel once, and all methods share it. The methods come in triples per
 * record type, always in the same order: a call with id and version, an upload returning the
 * peer's bool, and a download by id. Twelve types are covered, and only CheckProductDoc also has a
 * date-range query. Nothing checks arguments or catches exceptions, so faults and the shared
 * binding's ten-minute timeouts reach the caller.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;

namespace BRIRATEC.SyncNet
{
    /// <summary>
    /// Client of a sync peer's INYTRPCJService (TRPCJ sync, 投入品同步), at the address SVProxyBase builds from the peer's IP.
    /// </summary>
    public class SyncServiceProxy : SV.SVProxyBase<INYTRPCJService>
    {
        public SyncServiceProxy(string ip)
            : base(ip)
        {
        }

        /// <summary>
        /// CheckProductDoc is the only type here with four calls. The date query between its upload
        /// and its download is the only one in this class, so listing new ids by date through this
        /// proxy works for this type alone.
        /// </summary>
        public CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckProductDoc(id, version, access_token);
        }

        /// <summary>
        /// The bool is the peer's reply returned unchanged. False raises nothing and is not
        /// retried, so callers have to test it.
        /// </summary>
        public bool UploadCheckProductDoc(CheckProductDoc model, string access_token)
        {
            return this.wcfService.UploadCheckProductDoc(model, access_token);
        }

        /// <summary>
        /// Returns the peer's list of strings for dt1 and dt2 exactly as sent. Their order and
        /// DateTimeKind are not checked here.
        /// </summary>
        public IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            return this.wcfService.CheckNewCheckProductDoc(dt1, dt2, access_token);
        }

        /// <summary>
        /// Replies may reach int.MaxValue bytes under the binding's maximal reader quotas, so a
        /// large document is not cut off by WCF's default 64 KB receive limit.
        /// </summary>
        public CheckProductDoc DownloadCheckProductDoc(string id, string access_token)
        {
            return this.wcfService.DownloadCheckProductDoc(id, access_token);
        }

        /// <summary>
        /// NcpSyncProxy also carries CheckProduct, CheckObjectForDoc, CheckDocument2,
        /// CheckDocument4, DocumentRecord and ServiceRecord under the same operation names. A
        /// change to one of these model classes therefore touches both contracts.
        /// </summary>
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckProduct(id, version, access_token);
        }

        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            return this.wcfService.UploadCheckProduct(model, access_token);
        }

        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            return this.wcfService.DownloadCheckProduct(id, access_token);
        }

        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckObjectForDoc(id, version, access_token);
        }

        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            return this.wcfService.UploadCheckObjectForDoc(model, access_token);
        }

        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            return this.wcfService.DownloadCheckObjectForDoc(id, access_token);
        }

        /// <summary>
        /// NcpSyncProxy, SyncServiceProxy2 and SyncServiceProxy3 carry none of these types:
        /// CHOUYANGDAN, CHOUYANGQRD, CheckDocument5, CheckDocument and CPQRTZSForCheck.
        /// </summary>
        public CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCHOUYANGDAN(id, version, access_token);
        }

        public bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token)
        {
            return this.wcfService.UploadCHOUYANGDAN(model, access_token);
        }

        public CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token)
        {
            return this.wcfService.DownloadCHOUYANGDAN(id, access_token);
        }

        public CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCHOUYANGQRD(id, version, access_token);
        }

        public bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token)
        {
            return this.wcfService.UploadCHOUYANGQRD(model, access_token);
        }

        public CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token)
        {
            return this.wcfService.DownloadCHOUYANGQRD(id, access_token);
        }

        /// <summary>
        /// Uses the same model class and operation names as NcpSyncProxy's NCPNYWTJYXYS calls, but
        /// reaches them through INYTRPCJService.
        /// </summary>
        public CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadNCPNYWTJYXYS(id, version, access_token);
        }

        public bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token)
        {
            return this.wcfService.UploadNCPNYWTJYXYS(model, access_token);
        }

        public CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadNCPNYWTJYXYS(id, access_token);
        }

        public CheckDocument5 CheckAndDownloadZZWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZZWTJYXYS(id, version, access_token);
        }

        public bool UploadZZWTJYXYS(CheckDocument5 model, string access_token)
        {
            return this.wcfService.UploadZZWTJYXYS(model, access_token);
        }

        public CheckDocument5 DownloadZZWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadZZWTJYXYS(id, access_token);
        }

        /// <summary>
        /// The FLWTJYXYS calls carry the plain CheckDocument type, while the numbered
        /// CheckDocument2, 4 and 5 go with the other operation names above and below.
        /// </summary>
        public CheckDocument CheckAndDownloadFLWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadFLWTJYXYS(id, version, access_token);
        }

        public bool UploadFLWTJYXYS(CheckDocument model, string access_token)
        {
            return this.wcfService.UploadFLWTJYXYS(model, access_token);
        }

        public CheckDocument DownloadFLWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadFLWTJYXYS(id, access_token);
        }

        public CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadXCPSYSLWTJYXYS(id, version, access_token);
        }

        public bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token)
        {
            return this.wcfService.UploadXCPSYSLWTJYXYS(model, access_token);
        }

        public CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            return this.wcfService.DownloadXCPSYSLWTJYXYS(id, access_token);
        }

        public DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZLJDCCJGTZD(id, version, access_token);
        }

        public bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token)
        {
            return this.wcfService.UploadZLJDCCJGTZD(model, access_token);
        }

        public DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            return this.wcfService.DownloadZLJDCCJGTZD(id, access_token);
        }

        public CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCPQRTZSForCheck(id, version, access_token);
        }

        public bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token)
        {
            return this.wcfService.UploadCPQRTZSForCheck(model, access_token);
        }

        public CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token)
        {
            return this.wcfService.DownloadCPQRTZSForCheck(id, access_token);
        }

        /// <summary>
        /// This ZFWS triple has no DownloadCheckZFWS list call, unlike SyncServiceProxy2 and
        /// SyncServiceProxy3, so here ServiceRecords can only be fetched by a known id.
        /// </summary>
        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZFWS(id, version, access_token);
        }

        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            return this.wcfService.UploadZFWS(model, access_token);
        }

        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadZFWS(id, access_token);
        }
    }
}
