/*
 * Defines the WCF contract for YBCX records built from DocumentDraft, CheckObject, ProductForYBCX
 * and ServiceRecord, laid out operation for operation like IXCJCService. Each type has a
 * check-and-download by id and Int32 version, and an upload that returns a bool. CheckNewYBCXJBXX
 * takes two DateTime values and returns strings, and the plain downloads take only an id. An
 * access token string is the last parameter of every operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    [ServiceContract]
    public interface IYBCXService
    {
        #region 下载数据

        /// <summary>
        /// DocumentDraft takes the place that DocumentHeader holds in IXCJCService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        DocumentDraft CheckAndDownloadYBCXJBXX(string id, int version, string access_token);

        /// <summary>
        /// Shares the CheckObject type with the XCJC and JYCX contracts, but under a YBCX-suffixed
        /// operation name.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        NYZFModel.CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token);

        /// <summary>
        /// A single ProductForYBCX comes back here, while DownloadProductForYBCX returns a list for
        /// one id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForYBCX))]
        NYZFModel.ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        #endregion

        #region 上传数据
        /// <summary>
        /// Uploads send the whole model as a serialized copy and get back only a bool.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        bool UploadYBCXJBXX(DocumentDraft model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        bool UploadCheckObjectForYBCX(NYZFModel.CheckObject model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForYBCX))]
        bool UploadProductForYBCX(NYZFModel.ProductForYBCX model, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);
        #endregion

        #region "获取最新的执法文书"
        /// <summary>
        /// Both DateTime values travel as xs:dateTime text, and their Kind decides whether an
        /// offset is written.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2, string access_token);
        #endregion

        #region "下载单个检验文书"
        [OperationContract]
        [ServiceKnownType(typeof(DocumentDraft))]
        /// <summary>
        /// 下载单个检验文书
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        DocumentDraft DownloadYBCXJBXX(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        /// 下载单个抽查对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        NYZFModel.CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// The known type names the list's element type, so each ProductForYBCX item can be
        /// serialized.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.ProductForYBCX))]
        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IList<NYZFModel.ProductForYBCX> DownloadProductForYBCX(string id, string access_token);

        [OperationContract]
        /// <summary>
        /// 下载照片
        /// </summary>
        /// <param name="id"></param>
        ///  /// <param name="access_token"></param>
        /// <returns></returns>
        IList<string> DownloadCheckZFWS(string id, string access_token);

        /// <summary>
        /// Returns the ServiceRecord itself for an id, while DownloadCheckZFWS returns a list of
        /// strings.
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
