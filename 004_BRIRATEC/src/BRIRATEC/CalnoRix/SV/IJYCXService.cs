using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.CalnoRix.SV
{
    /// <summary>
    /// Same operations and signatures as BRIRATEC.SyncNet.SV.IJYCXService. The namespace is what
    /// tells the two contracts apart.
    /// </summary>
    [ServiceContract]
    public interface IJYCXService
    {
        #region 下载数据

        /// <summary>
        /// Sends the held version, and data comes back when the server's version differs.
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
        /// Version-check download for CheckObject.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        /// 校验版本号是否一致如果不一致则下载数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        NYZFModel.CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token);

        /// <summary>
        /// Version-check download for SubTemplate.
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
        /// Upload returning bool. The caller must check the result before treating the record as
        /// synced.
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
        /// Upload for CheckObject.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        /// 上传执法文书
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        bool UploadCheckObjectForJYCX(NYZFModel.CheckObject model, string access_token);

        /// <summary>
        /// Upload for SubTemplate.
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
        /// Id listing for records between dt1 and dt2.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token);
        #endregion

        #region "下载单个执法文书"
        /// <summary>
        /// Fetches the full InspectionBasicInfo by id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        /// <summary>
        /// 下载单个执法文书
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        InspectionBasicInfo DownloadJYCXJBXX(string id, string access_token);

        /// <summary>
        /// Plain download by id for CheckObject.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        /// 下载单个抽查对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        NYZFModel.CheckObject DownloadCheckObject(string id, string access_token);

        /// <summary>
        /// Returns strings for the id rather than a SubTemplate.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IList<string> DownloadCheckSubTemplate(string id, string access_token);

        /// <summary>
        /// Returns a list of strings for the given id.
        /// </summary>
        [OperationContract]
        /// <summary>
        /// 下载照片
        /// </summary>
        /// <param name="id"></param>
        ///  /// <param name="access_token"></param>
        /// <returns></returns>
        IList<string> DownloadCheckZFWS(string id, string access_token);

        /// <summary>
        /// Plain download by id for SubTemplate.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.SubTemplate))]
        /// <summary>
        /// 下载查验结果
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        NYZFModel.SubTemplate DownloadSubTemplate(string id, string access_token);



        /// <summary>
        /// Plain download by id, with no version check.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord DownloadZFWS(string id, string access_token);
        #endregion

        #region ZFWS
        /// <summary>
        /// Version-check download for ServiceRecord. The name must stay unique in this contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        /// <summary>
        /// Upload for ServiceRecord, returning bool.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ServiceRecord))]
        bool UploadZFWS(ServiceRecord model, string access_token);
        #endregion

    }
}
