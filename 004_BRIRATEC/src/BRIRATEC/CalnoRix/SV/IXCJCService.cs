/*
 * Declares a WCF contract for DocumentHeader, CheckObject, ProductForXCJC and ServiceRecord
 * records. Each of these four types has a CheckAndDownload call taking an id and an int version,
 * and an Upload call returning a bool. Download calls take only an id. CheckNewXCJCJBXX takes two
 * DateTimes and returns strings, and every call carries an access_token.
 */
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.SV
{
    [ServiceContract]
    public interface IXCJCService
    {
        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        DocumentHeader CheckAndDownloadXCJCJBXX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        bool UploadXCJCJBXX(DocumentHeader model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        bool UploadCheckObjectForXCJC(CheckObject model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        bool UploadProductForXCJC(ProductForXCJC model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);

        [OperationContract]
        IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2,string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        DocumentHeader DownloadXCJCJBXX(string id, string access_token);

        /// <summary>
        /// DownloadCheckObject lacks the ForXCJC suffix that the CheckAndDownload and Upload calls
        /// use for the same CheckObject type. IYBCXService declares the same name and signature.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// Returns a list of ProductForXCJC for one id, while the CheckAndDownload and Upload calls
        /// handle one product at a time. The known-type entry covers the list's element type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token);

        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);
    }
}
