/*
 * Declares a WCF contract for DocumentDraft, CheckObject, ProductForYBCX and ServiceRecord
 * records, parallel in shape to IXCJCService. Each of these four types has a CheckAndDownload call
 * taking an id and an int version, and an Upload call returning a bool. Download calls take only
 * an id. CheckNewYBCXJBXX takes two DateTimes and returns strings, and every call carries an
 * access_token.
 */
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.SV
{
    [ServiceContract]
    public interface IYBCXService
    {
        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        DocumentDraft CheckAndDownloadYBCXJBXX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        bool UploadYBCXJBXX(DocumentDraft model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        bool UploadCheckObjectForYBCX(CheckObject model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        bool UploadProductForYBCX(ProductForYBCX model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);

        [OperationContract]
        IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2,string access_token);
        
        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        DocumentDraft DownloadYBCXJBXX(string id, string access_token);

        /// <summary>
        /// As in IXCJCService, this Download name drops the ForYBCX suffix used by the other
        /// CheckObject calls here, so both contracts declare an identical DownloadCheckObject
        /// signature.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// Returns a list of ProductForYBCX for one id, whereas CheckAndDownload and Upload move a
        /// single product. The known type applies to the list's elements.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        IList<ProductForYBCX> DownloadProductForYBCX(string id, string access_token);

        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);
    }
}
