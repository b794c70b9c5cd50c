/*
 * Defines the WCF contract for XCJC records built from DocumentHeader, CheckObject, ProductForXCJC
 * and ServiceRecord. Each type has a check-and-download by id and Int32 version, and an upload
 * that returns a bool. CheckNewXCJCJBXX takes two DateTime values and returns strings, and the
 * plain downloads take only an id. Every operation ends with an access token string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    [ServiceContract]
    public interface IXCJCService
    {
        #region 下载数据
        /// <summary>
        /// In the matching position, the YBCX contract uses DocumentDraft and the JYCX contracts
        /// use InspectionBasicInfo.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        DocumentHeader CheckAndDownloadXCJCJBXX(string id, int version, string access_token);

        /// <summary>
        /// The CheckObject check-and-download carries an XCJC suffix, yet the plain download,
        /// DownloadCheckObject, has the same name as on the YBCX and JYCX contracts.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        NYZFModel.CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token);

        /// <summary>
        /// Returns a single ProductForXCJC, while DownloadProductForXCJC further down returns a
        /// list of them for an id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForXCJC))]
        NYZFModel.ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        #endregion

        #region 上传数据
        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        bool UploadXCJCJBXX(DocumentHeader model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        bool UploadCheckObjectForXCJC(NYZFModel.CheckObject model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForXCJC))]
        bool UploadProductForXCJC(NYZFModel.ProductForXCJC model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);
        #endregion

        #region "获取最新的执法文书"
        /// <summary>
        /// The DateTime values are serialized as xs:dateTime, so their Kind decides whether an
        /// offset goes with them.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2, string access_token);
        #endregion

        #region "下载单个检验文书"
        [OperationContract]
        [ServiceKnownType(typeof(DocumentHeader))]
        /// <summary>
        /// 下载单个检验文书
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        DocumentHeader DownloadXCJCJBXX(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        /// 下载单个抽查对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        NYZFModel.CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// ServiceKnownType names the element type ProductForXCJC so the serializer can handle the
        /// items of the returned list.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForXCJC))]
        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IList<NYZFModel.ProductForXCJC> DownloadProductForXCJC(string id, string access_token);

        [OperationContract]
        /// <summary>
        /// 下载照片
        /// </summary>
        /// <param name="id"></param>
        ///  /// <param name="access_token"></param>
        /// <returns></returns>
        IList<string> DownloadCheckZFWS(string id, string access_token);

        /// <summary>
        /// DownloadZFWS returns the ServiceRecord itself, whereas DownloadCheckZFWS above returns
        /// only strings for the id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        /// <summary>
        /// 下载执法文书
        /// </summary>
        /// <param name="id"></param>
        ///  /// <param name="access_token"></param>
        /// <returns></returns>
        ServiceRecord DownloadZFWS(string id, string access_token);
        #endregion
    }
}
