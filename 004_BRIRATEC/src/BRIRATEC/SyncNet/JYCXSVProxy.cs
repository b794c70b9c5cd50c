/*
 * A typed client for a peer's IJYCXService. Each method passes its arguments unchanged to
 * wcfService and returns the result as is, with the caller's access_token sent on every call. The
 * calls come in four kinds: CheckAndDownload calls send an ID and the caller's version, Upload
 * calls send a model and return the service's bool, Check calls return lists of strings, and
 * Download calls fetch by ID. No call catches errors, so communication or service faults reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;

namespace BRIRATEC.SyncNet
{
    /// <summary>
    /// Client of a sync peer's IJYCXService (JYCX sync, 检验数据同步), at the address SVProxyBase builds from the peer's IP.
    /// </summary>
    public class JYCXSVProxy : SV.SVProxyBase<IJYCXService>
    {
        /// <summary>
        /// SVProxyBase builds the service address from this IP and provides wcfService.
        /// </summary>
        public JYCXSVProxy(string ip)
            : base(ip)
        {
        }

        /// <summary>
        /// The version is handed to the service, and what comes back is decided there.
        /// </summary>
        public InspectionBasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadJYCXJBXX(id, version, access_token);
        }

        public NYZFModel.CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadCheckObjectForJYCX(id, version, access_token);
        }

        public bool UploadJYCXJBXX(InspectionBasicInfo model, string access_token)
        {
            return this.wcfService.UploadJYCXJBXX(model, access_token);
        }

        public bool UploadCheckObjectForJYCX(NYZFModel.CheckObject model, string access_token)
        {
            return this.wcfService.UploadCheckObjectForJYCX(model, access_token);
        }

        /// <summary>
        /// Both dates are forwarded exactly as given; the service decides how they bound the
        /// result.
        /// </summary>
        public IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            return this.wcfService.CheckNewJYCXJBXX(dt1, dt2, access_token);
        }

        public InspectionBasicInfo DownloadJYCXJBXX(string id, string access_token)
        {
            return this.wcfService.DownloadJYCXJBXX(id, access_token);
        }

        public NYZFModel.CheckObject DownloadCheckObject(string id, string access_token)
        {
            return this.wcfService.DownloadCheckObject(id, access_token);
        }

        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadCheckZFWS(id, access_token);
        }

        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            return this.wcfService.DownloadZFWS(id, access_token);
        }

        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return this.wcfService.CheckAndDownloadZFWS(id, version, access_token);
        }

        /// <summary>
        /// Returns the service's bool unchanged, so a false result is not turned into an exception.
        /// </summary>
        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            return this.wcfService.UploadZFWS(model, access_token);
        }
    }
}
