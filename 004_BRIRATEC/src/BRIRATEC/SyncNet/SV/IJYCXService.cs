using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// WCF takes each operation's name and action from the method name, so renaming a method here
    /// breaks calls unless the other side is renamed to match. Every operation in this contract
    /// takes access_token as its last parameter.
    /// </summary>
    [ServiceContract]
    public interface IJYCXService
    {
        #region 下载数据

        /// <summary>
        /// Sends the locally held version with the id. Per the summary below, data comes back only
        /// when the server's version differs.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        /// <summary>
        /// 校验版本号是否一致如果不一致则下载数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        InspectionBasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token);

        /// <summary>
        /// 校验版本号是否一致如果不一致则下载数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        NYZFModel.CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token);

        /// <summary>
        /// Same version-check pattern as the other CheckAndDownload operations, applied to
        /// SubTemplate.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.SubTemplate))]
        /// <summary>
        /// 校验版本号是否一致如果不一致则下载数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.SubTemplate CheckAndDownloadSubTemplate(string id, int version, string access_token);
        #endregion

        #region 上传数据
        /// <summary>
        /// The bool result is the only signal of whether the upload was accepted, so callers must
        /// check it before treating the record as synced.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        /// <summary>
        /// 上传执法文书
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadJYCXJBXX(InspectionBasicInfo model, string access_token);

        /// <summary>
        /// 上传执法文书
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        bool UploadCheckObjectForJYCX(NYZFModel.CheckObject model, string access_token);

        /// <summary>
        /// ServiceKnownType lets the serializer recognise SubTemplate on the wire. Keep it if the
        /// declared type changes.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.SubTemplate))]
        /// <summary>
        /// 上传执法文书
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadSubTemplate(NYZFModel.SubTemplate model, string access_token);
        #endregion

        #region "获取最新的执法文书"

        /// <summary>
        /// Returns only id strings for records in the dt1–dt2 range. Each full record is then
        /// fetched by id with DownloadJYCXJBXX.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token);

        #endregion

        #region "下载单个检验文书"

        /// <summary>
        /// 下载单个检验文书
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        InspectionBasicInfo DownloadJYCXJBXX(string id, string access_token);

        /// <summary>
        /// 下载单个抽查对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        NYZFModel.CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        IList<string> DownloadCheckSubTemplate(string id, string access_token);

        /// <summary>
        /// 下载照片
        /// </summary>
        /// <param name="id"></param>
        ///  /// <param name="access_token"></param>
        /// <returns></returns>
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);

        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.SubTemplate))]
        NYZFModel.SubTemplate DownloadSubTemplate(string id, string access_token);



        /// <summary>
        /// Downloads by id alone, with no version check, unlike CheckAndDownloadZFWS below.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);
        #endregion

        #region ZFWS
        /// <summary>
        /// WCF contracts cannot overload by name, so each operation name here must stay unique
        /// within this interface.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        /// <summary>
        /// ServiceRecord uploads share the same bool-result convention as the other uploads.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);
        #endregion

    }
}
