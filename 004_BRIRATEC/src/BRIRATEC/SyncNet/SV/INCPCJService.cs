/*
 * Defines a WCF contract for nine model types: CheckNCPProductDoc, CheckProduct,
 * CheckObjectForDoc, CheckDocument2, CheckDocument4, ProductDoc, CheckDocument3, DocumentRecord
 * and ServiceRecord. Each type has three operations: a check-and-download that takes a string id
 * and an Int32 version, an upload that takes the model and returns a bool, and a plain download
 * that takes only the id. CheckNewCheckNCPProductDoc is the only operation here that takes two
 * DateTime values. It and DownloadCheckZFWS are the only operations that return lists of strings.
 * Every operation takes an access token string as its last parameter.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// No Name is set on ServiceContract or OperationContract, so WCF uses the interface and method
    /// names as the contract and operation names. Renaming either one changes what existing clients
    /// call.
    /// </summary>
    [ServiceContract]
    public interface INCPCJService
    {
        #region 下载数据

        /// <summary>
        /// ServiceKnownType registers CheckNCPProductDoc with the serializer for this operation.
        /// Each operation below that returns or takes a model type pairs it with a known type in
        /// the same way.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckNCPProductDoc))]
        /// <summary>
        /// 检测农产品例行抽检
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token);

        /// <summary>
        ///检测抽检产品
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProduct))]
        NYZFModel.CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);

        /// <summary>
        /// CheckObjectForDoc is a separate type from the CheckObject that the XCJC, YBCX and JYCX
        /// contracts exchange.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObjectForDoc))]
        /// <summary>
        ///抽检对象公共
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token);

        /// <summary>
        /// INYTRPCJService declares an operation with this same name and signature. The two belong
        /// to separate contracts, so changing one leaves the other's wire shape as it is.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        /// <summary>
        ///检测农产品委托检验
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        /// <summary>
        ///检测现场食用农产品快速检测结果
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);

        /// <summary>
        /// Among the contracts in this set, only this one exchanges ProductDoc.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductDoc))]
        /// <summary>
        /// 检测食用农产品问题记录单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        ProductDoc CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token);

        /// <summary>
        /// CheckDocument3 also appears only on this contract, while CheckDocument2 and
        /// CheckDocument4 are shared with INYTRPCJService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument3))]
        /// <summary>
        /// 检测农产品质量安全监督抽查异常情况告知单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        CheckDocument3 CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token);

        /// <summary>
        /// DocumentRecord and all three of its operations are repeated with the same signatures on
        /// INYTRPCJService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        /// <summary>
        /// 检测质量安全监督抽查检验结果通知单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);

        /// <summary>
        /// This ServiceRecord check-and-download sits with the downloads, while its upload has its
        /// own region further down. The same signature appears on the JYCX, XCJC, YBCX and NYTRPCJ
        /// contracts.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        #endregion

        #region 上传数据
        /// <summary>
        /// Upload operations return only a bool, so a caller learns success or failure but no
        /// reason and no new version number.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckNCPProductDoc))]
        /// <summary>
        ///检测农产品例行抽检
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCheckNCPProductDoc(NYZFModel.CheckNCPProductDoc model, string access_token);

        /// <summary>
        /// The model is serialized into the request message. The service therefore receives its own
        /// copy, and nothing it changes on that copy reaches the caller's object.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProduct))]
        /// <summary>
        ///检测抽检产品
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCheckProduct(NYZFModel.CheckProduct model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObjectForDoc))]
        /// <summary>
        ///抽检对象公共
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCheckObjectForDoc(NYZFModel.CheckObjectForDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        /// <summary>
        ///检测农产品委托检验
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token);

        /// <summary>
        /// Its counterparts CheckAndDownloadXCPSYSLWTJYXYS and DownloadXCPSYSLWTJYXYS exchange the
        /// same CheckDocument4 type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ProductDoc))]
        /// <summary>
        /// 检测食用农产品问题记录单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadNCPSJYPWTD(ProductDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument3))]
        /// <summary>
        /// 检测农产品质量安全监督抽查异常情况告知单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadNCPZLAQJDCCCYGZD(CheckDocument3 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        /// <summary>
        /// 检测质量安全监督抽查检验结果通知单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token);
        #endregion

        #region 检测站数据集
        /// <summary>
        /// UploadZFWS completes the ServiceRecord set, whose downloads are CheckAndDownloadZFWS,
        /// DownloadZFWS and DownloadCheckZFWS.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        /// <summary>
        /// 检测站数据集
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadZFWS(ServiceRecord model, string access_token);

        #endregion

        /// <summary>
        /// DateTime values cross the wire as xs:dateTime text, so the Kind of dt1 and dt2 decides
        /// whether a time-zone offset is written with them.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token);
        /// <summary>
        /// Unlike CheckAndDownloadNCPProductDoc, this download takes no version, only the id and
        /// the token.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckNCPProductDoc))]
        NYZFModel.CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token);
        /// <summary>
        /// The plain downloads from here on match the check-and-download operations one for one.
        /// Each returns the same type for an id but has no version argument.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProduct))]
        NYZFModel.CheckProduct DownloadCheckProduct(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObjectForDoc))]
        NYZFModel.CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);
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
        /// <summary>
        /// Returns the full ServiceRecord, whereas DownloadCheckZFWS below returns only a list of
        /// strings for the same id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);
        /// <summary>
        /// Has no ServiceKnownType because its reply is a list of plain strings, which the
        /// serializer handles without registration.
        /// </summary>
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);
    }
}
