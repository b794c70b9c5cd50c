/*
 * Implements the SV.IJYCXService contract, letting clients exchange four record kinds
 * (InspectionBasicInfo, CheckObject, SubTemplate and ServiceRecord) with storage reached through
 * NHDBHelper. Every method validates access_token with NHDBHelper.CheckSN before it touches any
 * data. The CheckAndDownload methods return a record only when its stored Version is newer than
 * the caller's, so a client can sync incrementally. The Download methods return records
 * unconditionally, and the ID-list methods return only IDs, which pair with the by-id fetches. The
 * Upload methods save or update whatever model is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// Has no fields, so each call stands alone and every read and write goes through NHDBHelper.
    /// </summary>
    public class JYCXModelService : SV.IJYCXService
    {
        /// <summary>
        /// 下载检查对象
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token)
        {
            CheckObject model = null;
            // Unlike the other three CheckAndDownload methods, a failed token check here throws a
            // FaultException rather than returning null.
            if (!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("授权码无效");
            }
            model = NHDBHelper.FindById<CheckObject>(id);
            // Version gate: if the stored Version is 5, a caller passing 4 gets the record, while
            // a caller passing 5 or 6 gets null. So null means the record is missing or the
            // caller's copy is already current.
            if (model != null && model.Version > version)
            {
                return model;
            }
            return null;
        }
        /// <summary>
        /// 下载基本信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public InspectionBasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token)
        {
            InspectionBasicInfo model = null;
            if (!NHDBHelper.CheckSN(access_token))
            {
                // An invalid token also yields null, so the caller cannot tell it apart from a
                // missing or up-to-date record.
                return null;
            }
            model = NHDBHelper.FindById<InspectionBasicInfo>(id);
            // Same strict greater-than comparison: equal versions count as current and return
            // null.
            if (model != null && model.Version > version)
            {
                return model;
            }
            return null;
        }
        /// <summary>
        /// 下载子流程
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public SubTemplate CheckAndDownloadSubTemplate(string id, int version, string access_token)
        {
            SubTemplate model = null;
            if (!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            model = NHDBHelper.FindById<SubTemplate>(id);
            // Only a stored Version strictly above the caller's version returns the SubTemplate.
            if (model != null && model.Version > version)
            {
                return model;
            }
            return null;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            ServiceRecord model = null;
            if (!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            model = NHDBHelper.FindById<ServiceRecord>(id);
            // Same gate for ServiceRecord: a missing record and an unchanged one both give null.
            if (model != null && model.Version > version)
            {
                return model;
            }
            return null;
        }
        /// <summary>
        /// Returns the IDs of the InspectionBasicInfo records that GetAllBetweenDate finds between
        /// dt1 and dt2, which the client can then fetch one by one.
        /// </summary>
        public IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            
                if (NHDBHelper.CheckSN(access_token))
                {
                    IList<InspectionBasicInfo> jycxs = NHDBHelper.GetAllBetweenDate<InspectionBasicInfo>(dt1, dt2);
                    // If nothing falls in the range, the result is an empty list, not null.
                    IList<string> l = new List<string>();
                    foreach (var jycx in jycxs)
                    {
                        l.Add(jycx.ID);
                    }
                    return l;
                   
                   

                }
                else
                {
                    throw new FaultException("授权码无效");
                }
           

        }
        /// <summary>
        /// 下载检查对象
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Does two lookups. It first reads the InspectionBasicInfo with this id, and that
                // record's DSRID names the CheckObject returned. So id is an InspectionBasicInfo
                // id, not a CheckObject id.
                return NHDBHelper.FindById<CheckObject>(NHDBHelper.FindById<InspectionBasicInfo>(id).DSRID);
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }

        public IList<string> DownloadCheckSubTemplate(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                IList<string> list = new List<string>();
                // Selects the SubTemplate rows whose templateid equals id, binding id through the
                // ? placeholder. Only their IDs are returned, and the list is empty when none
                // match.
                foreach (var f in NHDBHelper.GetAll<SubTemplate>("select * from subtemplate where templateid=?", id))
                {
                    list.Add(f.ID);
                }
                return list;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }

        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                IList<string> list = new List<string>();
                // Same pattern for ServiceRecord: it finds the rows in zfws whose ywid equals id
                // and returns their IDs.
                foreach (var f in NHDBHelper.GetAll<ServiceRecord>("select * from zfws where ywid=?", id))
                {
                    list.Add(f.ID);
                }
                return list;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 下载基本信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public InspectionBasicInfo DownloadJYCXJBXX(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // No version check here: the record comes back whatever its Version, which makes
                // this the unconditional counterpart of CheckAndDownloadJYCXJBXX.
                return NHDBHelper.FindById<InspectionBasicInfo>(id);
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 下载子流程
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public SubTemplate DownloadSubTemplate(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Returns the SubTemplate regardless of Version, unlike
                // CheckAndDownloadSubTemplate.
                return NHDBHelper.FindById<SubTemplate>(id);
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 上传检查对象
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadCheckObjectForJYCX(CheckObject model, string access_token)
        {

            if (NHDBHelper.CheckSN(access_token))
            {
                // The model is stored as sent, including its Version, and that stored Version is
                // what later CheckAndDownload calls compare against. This method itself never
                // returns false: it either returns true or throws.
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 上传基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadJYCXJBXX(InspectionBasicInfo model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Same save path for InspectionBasicInfo. An uploaded Version decides whether
                // clients that later call CheckAndDownloadJYCXJBXX receive the record.
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 上传SUBTEMPLATE
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadSubTemplate(SubTemplate model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Saves the SubTemplate as given. Its templateid value is what
                // DownloadCheckSubTemplate later filters on.
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 上传文书
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Saves the ServiceRecord as given. Its ywid value is what DownloadCheckZFWS later
                // filters on.
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
        /// <summary>
        /// 下载文书信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Fetches the ServiceRecord by id with no version comparison, the unconditional
                // counterpart of CheckAndDownloadZFWS.
                return NHDBHelper.FindById<ServiceRecord>(id);
            }
            else
            {
                throw new FaultException("授权码无效");
            }
        }
    }
}
