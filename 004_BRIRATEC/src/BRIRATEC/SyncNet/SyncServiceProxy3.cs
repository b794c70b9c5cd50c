/*
 * Forwards each call unchanged to one IYBCXService channel created by the base constructor. The
 * channel is aimed at a sync peer by ip, or, through the YBCXSVProxy subclass, at the server in
 * appSettings "CentralSyncServer". It mirrors SyncServiceProxy2, with DocumentDraft and
 * ProductForYBCX in place of that class's header and product types, next to CheckObject and
 * ServiceRecord. No argument is checked and no exception caught, so faults and the binding's
 * ten-minute timeouts surface to the caller.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;

namespace BRIRATEC.SyncNet
{
    /// <summary>
    /// Client of a sync peer's IYBCXService (YBCX sync, 样本数据同步), at the address SVProxyBase builds from the peer's IP.
    /// </summary>
    public class SyncServiceProxy3 : SV.SVProxyBase<IYBCXService>
    {
        /// <summary>
        /// The channel address is appSettings "SyncServiceAddress" filled with the ip and
        /// "IYBCXService". Nothing is contacted until the first call.
        /// </summary>
        public SyncServiceProxy3(string ip)
            : base(ip)
        {
        }

        public DocumentDraft CheckAndDownloadYBCXJBXX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadYBCXJBXX(id, version, access_token);
        }

        public CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckObjectForYBCX(id, version, access_token);
        }

        public ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadProductForYBCX(id, version, access_token);
        }

        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZFWS(id, version, access_token);
        }

        public bool UploadYBCXJBXX(DocumentDraft model, string access_token)
        {
            return this.wcfService.UploadYBCXJBXX(model, access_token);
        }

        public bool UploadCheckObjectForYBCX(CheckObject model, string access_token)
        {
            return this.wcfService.UploadCheckObjectForYBCX(model, access_token);
        }

        public bool UploadProductForYBCX(ProductForYBCX model, string access_token)
        {
            return this.wcfService.UploadProductForYBCX(model, access_token);
        }

        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            return this.wcfService.UploadZFWS(model, access_token);
        }

        /// <summary>
        /// The only date-range query here, for DocumentDraft. Both dates go to the peer as given
        /// and a list of strings comes back.
        /// </summary>
        public IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2,string access_token)
        {
            return this.wcfService.CheckNewYBCXJBXX(dt1, dt2, access_token);
        }

        public DocumentDraft DownloadYBCXJBXX(string id, string access_token)
        {
            return this.wcfService.DownloadYBCXJBXX(id, access_token);
        }

        /// <summary>
        /// Same operation name as in SyncServiceProxy2, but sent over IYBCXService. Unlike the
        /// upload, it has no ForYBCX suffix.
        /// </summary>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            return this.wcfService.DownloadCheckObject(id, access_token);
        }

        /// <summary>
        /// Returns a list for one id, while CheckAndDownloadProductForYBCX returns a single
        /// ProductForYBCX.
        /// </summary>
        public IList<ProductForYBCX> DownloadProductForYBCX(string id, string access_token)
        {
            return this.wcfService.DownloadProductForYBCX(id, access_token);
        }

        /// <summary>
        /// Returns only strings; each ServiceRecord itself needs a separate DownloadZFWS call.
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
