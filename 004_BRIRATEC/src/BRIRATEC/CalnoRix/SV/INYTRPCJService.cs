/*
 * Declares a second WCF service contract over NYZFModel records, with one region for each record
 * type. Each region offers a CheckAndDownload call that takes an id and an int version, an Upload
 * call that sends the whole model and returns a bool, and a Download call that takes only an id.
 * Several operations repeat, with identical signatures, ones in INCPCJService, such as those for
 * CheckProduct, CheckObjectForDoc, CheckDocument2, CheckDocument4, DocumentRecord and
 * ServiceRecord. CheckProductDoc, CHOUYANGDAN, CHOUYANGQRD, CheckDocument5, CheckDocument and
 * CPQRTZSForCheck are not in INCPCJService. Every call carries an access_token.
 */
using NYZFModel;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.SV
{
    /// <summary>
    /// Matching operation names do not make this contract interchangeable with INCPCJService,
    /// because WCF tells contracts apart by contract name. A client proxy built for one cannot
    /// reach the other's operations.
    /// </summary>
    [ServiceContract]
    public interface INYTRPCJService
    {
        #region 产品安全委托检验单
        /// <summary>
        /// Unlike DownloadCheckProductDoc below, this call also sends an int version, so the
        /// request carries both the id and the version to the service.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        bool UploadCheckProductDoc(CheckProductDoc model, string access_token);

        /// <summary>
        /// Takes two DateTimes and returns plain strings, so no known type is needed. No other
        /// operation in this contract has DateTime parameters.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        CheckProductDoc DownloadCheckProductDoc(string id, string access_token);
        #endregion 产品安全委托检验单

        #region 产品检验料样物证
        /// <summary>
        /// From this region on, each region except the last holds exactly three operations, and
        /// each of them names the region's model type as its known type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        bool UploadCheckProduct(CheckProduct model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct DownloadCheckProduct(string id, string access_token);
        #endregion 产品检验料样物证

        #region 检查处理基本信息
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);
        #endregion 检查处理基本信息

        #region 农药产品抽样单
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token);
        #endregion 农药产品抽样单

        #region 农药产品抽样确认单
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token);
        #endregion 农药产品抽样确认单

        #region 农产品农业投入品检验行业委托单
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument2))]
        CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token);
        #endregion 农产品农业投入品检验行业委托单

        #region 种子委托检验样品
        /// <summary>
        /// CheckDocument5 is made known only on these three operations. It is absent from the
        /// interface-level known-type lists in IModelService and IUploadService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        CheckDocument5 CheckAndDownloadZZWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        bool UploadZZWTJYXYS(CheckDocument5 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument5))]
        CheckDocument5 DownloadZZWTJYXYS(string id, string access_token);
        #endregion 种子委托检验样品

        #region 肥料委托检验样品
        /// <summary>
        /// CheckDocument, like CheckDocument5, appears in neither interface-level known-type list
        /// of IModelService or IUploadService, so these per-operation entries are its only
        /// declarations shown.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument CheckAndDownloadFLWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        bool UploadFLWTJYXYS(CheckDocument model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument DownloadFLWTJYXYS(string id, string access_token);
        #endregion 肥料委托检验样品

        #region 新产品/酸料委托检验样
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument4))]
        CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token);
        #endregion 新产品/酸料委托检验样

        #region 农畜产品抽样终止通知单
        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(DocumentRecord))]
        DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token);
        #endregion 农畜产品抽样终止通知单

        #region 产品确认通知单
        /// <summary>
        /// CPQRTZSForCheck is also listed at interface level in IModelService and IUploadService,
        /// but this contract declares it per operation, the same way as the other regions.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token);
        #endregion 产品确认通知单

        #region 执法文书
        /// <summary>
        /// ServiceRecord is absent from the interface-level lists in IModelService and
        /// IUploadService, so these operations carry their own known-type entries for it.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);

        /// <summary>
        /// Returns strings for an id instead of a ServiceRecord, which is why it has no known type
        /// while the three calls above do.
        /// </summary>
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);
        #endregion 执法文书
    }
}
