/*
 * Defines a WCF contract for another group of document types, arranged in regions by model type.
 * Each group has three operations: CheckAndDownload takes an id, an Int32 version and a token and
 * returns the model; Upload takes the model and the token and returns a bool; Download takes an id
 * and the token and returns the model. Only the CheckProductDoc group adds a listing operation
 * over two DateTime values, and only the ServiceRecord group adds DownloadCheckZFWS, which returns
 * strings. Several groups repeat INCPCJService operations with identical names and signatures.
 * CheckProductDoc, CHOUYANGDAN, CHOUYANGQRD, CheckDocument5, CheckDocument and CPQRTZSForCheck are
 * exchanged only here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// No Name overrides are set, so the interface and method names are also the wire names. WCF
    /// rejects two operations with the same name on one contract, so any overload would need its
    /// own OperationContract Name.
    /// </summary>
    [ServiceContract]
    public interface INYTRPCJService
    {
        #region 方法签名
        #region 检测农药添加物
        /// <summary>
        /// CheckProductDoc is a different model type from the CheckNCPProductDoc that INCPCJService
        /// handles, even though the operation names follow the same pattern.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProductDoc))]
        //检测农药添加物例行抽查单
        NYZFModel.CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token);

        /// <summary>
        ///检测农产品例行抽检
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProductDoc))]
        bool UploadCheckProductDoc(NYZFModel.CheckProductDoc model, string access_token);

        /// <summary>
        /// This is the only listing operation on this contract. Both DateTime values are written as
        /// xs:dateTime, so their Kind decides whether an offset is sent.
        /// </summary>
        [OperationContract]
        /// <summary>
        ///检测农产品例行抽检
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token);
        /// <summary>
        /// Returns one CheckProductDoc for an id and has no version argument, unlike
        /// CheckAndDownloadCheckProductDoc above.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProductDoc))]
        /// <summary>
        /// 检测农产品例行抽检后下载数据集
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CheckProductDoc DownloadCheckProductDoc(string id, string access_token);


        /// <summary>
        /// CheckProduct's three operations here match those on INCPCJService in name and signature,
        /// but they belong to a separate contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckProduct))]
        /// <summary>
        ///检测抽检产品
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);

        /// <summary>
        /// The model is serialized into the request, so the service works on a copy, and the bool
        /// reply is all that comes back.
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
        [ServiceKnownType(typeof(NYZFModel.CheckProduct))]
        NYZFModel.CheckProduct DownloadCheckProduct(string id, string access_token);


        /// <summary>
        /// The CheckObjectForDoc group, which also shares names and signatures with INCPCJService.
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
        [ServiceKnownType(typeof(NYZFModel.CheckObjectForDoc))]
        NYZFModel.CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);
        #endregion

        #region 产品区域监督抽查
        /// <summary>
        /// CHOUYANGDAN, and the CHOUYANGQRD group after it, are exchanged only by this contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGDAN))]
        /// <summary>
        /// 品区域监督抽查
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token);

        /// <summary>
        /// Only the model and the token are sent; no version travels with an upload.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGDAN))]
        /// <summary>
        /// 品区域监督抽查
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCHOUYANGDAN(NYZFModel.CHOUYANGDAN model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGDAN))]
        /// <summary>
        /// 品区域监督抽查
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token);
        #endregion

        #region 产品区域监督抽查确认单
        /// <summary>
        /// The check-and-download takes an id plus an Int32 version, while the upload below takes
        /// the whole model instead of an id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGQRD))]
        /// <summary>
        /// 产品区域监督抽查确认单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGQRD))]
        /// <summary>
        /// 产品区域监督抽查确认单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCHOUYANGQRD(NYZFModel.CHOUYANGQRD model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CHOUYANGQRD))]
        NYZFModel.CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token);
        #endregion

        #region 检测农产品委托检验
        /// <summary>
        /// The CheckDocument2 group, identical in names and signatures to the one on INCPCJService.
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
        [ServiceKnownType(typeof(CheckDocument2))]
        /// <summary>
        ///检测农产品委托检验
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token);
        #endregion
        #region 司法鉴定机构委托检验
        /// <summary>
        /// CheckDocument5 is handled only by this contract, under the ZZWTJYXYS operation suffix.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        /// <summary>
        ///司法鉴定机构委托检验
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        CheckDocument5 CheckAndDownloadZZWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        /// <summary>
        ///司法鉴定机构委托检验
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadZZWTJYXYS(CheckDocument5 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        CheckDocument5 DownloadZZWTJYXYS(string id, string access_token);
        #endregion

        #region 生鲜乳委托检验
        /// <summary>
        /// CheckDocument and its three operations also appear only on this contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument CheckAndDownloadFLWTJYXYS(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        /// <summary>
        ///生鲜乳委托检验
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadFLWTJYXYS(CheckDocument model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument DownloadFLWTJYXYS(string id, string access_token);
        #endregion

        #region 食用农产品快速检验结果委托检验协议书
        /// <summary>
        /// The CheckDocument4 group, repeated with the same signatures on INCPCJService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token);
        #endregion

        #region 质量计量争议仲裁检测结果通知单
        /// <summary>
        /// The DocumentRecord group, also repeated on INCPCJService with identical signatures.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token);
        #endregion

        #region 检测者确认通知单
        /// <summary>
        /// The CPQRTZSForCheck group, found only on this contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CPQRTZSForCheck))]
        NYZFModel.CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CPQRTZSForCheck))]
        bool UploadCPQRTZSForCheck(NYZFModel.CPQRTZSForCheck model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CPQRTZSForCheck))]
        NYZFModel.CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token);
        #endregion

        #region 检测站数据集
        /// <summary>
        /// In the ServiceRecord group, DownloadZFWS returns the full record, while
        /// DownloadCheckZFWS returns a list of strings for the same id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        /// <summary>
        /// 检测站数据集
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        ServiceRecord DownloadZFWS(string id, string access_token);
        /// <summary>
        /// Needs no ServiceKnownType because the reply is a list of plain strings.
        /// </summary>
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);
        /// <summary>
        /// As with the other uploads, the result is only a bool.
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
        /// <summary>
        /// Has the same signature as CheckAndDownloadZFWS on INCPCJService and the other document
        /// contracts, but each declaration is bound to its own contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        /// <summary>
        /// 检测站数据集
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        #endregion
        #endregion

    }
}
