/*
 * Declares a WCF service contract that passes NYZFModel records between caller and service. Each
 * of its nine record types gets three operations: a CheckAndDownload call that takes an id and an
 * int version, an Upload call that sends the whole model and returns a bool, and a Download call
 * that takes only an id. Every operation also carries an access_token string, so each call is
 * self-contained. Two further calls return plain string lists, one for a pair of DateTimes and one
 * for an id.
 */
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.SV
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so WCF builds the contract name from the
    /// interface name and uses its default namespace. Renaming the interface therefore changes what
    /// clients must bind to.
    /// </summary>
    [ServiceContract]
    public interface INCPCJService
    {
        /// <summary>
        /// ServiceKnownType on a single operation adds the named type to the serializer's known
        /// types for that operation alone. Every typed operation below repeats this with the model
        /// type it sends or returns.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductDoc))]
        ProductDoc CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument3))]
        CheckDocument3 CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        /// <summary>
        /// Upload calls send the entire model in the request and get back a single bool, with no
        /// other detail returned to the caller.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        bool UploadCheckProduct(CheckProduct model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductDoc))]
        bool UploadNCPSJYPWTD(ProductDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument3))]
        bool UploadNCPZLAQJDCCCYGZD(CheckDocument3 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);

        /// <summary>
        /// Carries no ServiceKnownType because its DateTime parameters and IList&lt;string&gt;
        /// result are types the serializer already knows.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token);

        /// <summary>
        /// Download calls mirror the CheckAndDownload calls above for the same types but send no
        /// version, so the request holds only the id and the token.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct DownloadCheckProduct(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductDoc))]
        ProductDoc DownloadNCPSJYPWTD(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument3))]
        CheckDocument3 DownloadNCPZLAQJDCCCYGZD(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);

        /// <summary>
        /// Returns strings for an id rather than a ServiceRecord, which is why it declares no known
        /// type while the other ServiceRecord operations do.
        /// </summary>
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);
    }
}
