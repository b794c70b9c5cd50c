/*
 * Implements the sampling sync service, in the same pattern as the on-site inspection service but
 * with DocumentDraft as the base record and ProductForYBCX as the product type. Every operation
 * first validates access_token through NHDBHelper.CheckSN and then uses NHDBHelper for one model
 * type. Uploads persist records with SaveOrUpdate. CheckNewYBCXJBXX lists draft IDs in a date
 * range. Those IDs then drive the downloads of the draft, its check object (through DSRID), its
 * products and its service record IDs. The CheckAndDownload variants return a record only when the
 * stored Version is newer than the caller's.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using NYZFModel;

namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// 样本采样业务接口实现
    /// </summary>
    public class YBCXModelService : BRIRATEC.CalnoRix.SV.IYBCXService
    {
        /// <summary>
        /// 上传检查对象
        /// </summary>
        /// <param name="model">检查对象</param>
        /// <param name="access_token">令牌</param>
        /// <returns>成功/失败</returns>
        public bool UploadCheckObjectForYBCX(CheckObject model, string access_token)
        {
            // A failed token check raises a FaultException carrying the message to the WCF client,
            // and the model is not saved.
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // True is returned whenever SaveOrUpdate returns, and there is no false branch. An
            // exception from the helper propagates to the caller.
            NHDBHelper.SaveOrUpdate(model);
            return true;

        }

        /// <summary>
        /// 上传样本产品信息
        /// </summary>
        /// <param name="model">产品信息</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>成功|失败</returns>
        public bool UploadProductForYBCX(ProductForYBCX model, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Each product is saved on its own; linking it to a draft is not done here.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 上传样本基本信息
        /// </summary>
        /// <param name="model">基本信息</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>成功|失败</returns>
        public bool UploadYBCXJBXX(DocumentDraft model, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Drafts saved here are what CheckNewYBCXJBXX finds by date and DownloadYBCXJBXX
            // returns by ID.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 上传样本执法文书
        /// </summary>
        /// <param name="model">执法文书</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>成功|失败</returns>
        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Records saved here appear in DownloadCheckZFWS's ID list and are fetched
            // individually by DownloadZFWS.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 查询新样本基本信息（由服务器返回新的样本基本信息ID列表）
        /// </summary>
        /// <param name="dt1">上次查询日期</param>
        /// <param name="dt2">本次查询日期</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>ID列表</returns>
        public IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The two dates go unchanged to GetAllBetweenDate, which decides whether the ends of
            // the range are included.
            IList<DocumentDraft> all = NHDBHelper.GetAllBetweenDate<DocumentDraft>(dt1, dt2);
            IList<String> list = new List<string>();
            // Only draft IDs are collected, in the helper's order. An empty range gives an empty
            // list, not null.
            foreach(var item in all)
            {
                list.Add(item.ID);
            }
            return list;
        }

        /// <summary>
        /// 下载样本基本信息
        /// </summary>
        /// <param name="id">样本基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>样本基本信息</returns>
        public DocumentDraft DownloadYBCXJBXX(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The lookup result is returned as is, so an unknown id yields the helper's miss
            // value, null per the check in DownloadCheckObject.
            DocumentDraft ret = NHDBHelper.FindById<DocumentDraft>( id );
            return ret;
        }

        /// <summary>
        /// 下载检查对象
        /// </summary>
        /// <param name="id">样本基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>检查对象</returns>
        public NYZFModel.CheckObject DownloadCheckObject(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The id names a draft, and the check object is found through the draft's DSRID rather
            // than by id directly.
            DocumentDraft draft = NHDBHelper.FindById<DocumentDraft>(id);
            // Without this guard, reading draft.DSRID on a missing draft would throw a
            // NullReferenceException.
            if(null == draft)
            {
                return null;
            }
            CheckObject ret = NHDBHelper.FindById<CheckObject>( draft.DSRID );
            return ret;
        }

        /// <summary>
        /// 下载样本产品信息列表
        /// </summary>
        /// <param name="id">样本基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>样本产品信息列表</returns>
        public IList<NYZFModel.ProductForYBCX> DownloadProductForYBCX(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The same Lookup3 value and draft id are passed here as in DownloadCheckZFWS below,
            // and the helper's list is returned directly.
            IList<ProductForYBCX> ret = NHDBHelper.GetAll<ProductForYBCX>( Resources2.ResourceLookup.Lookup3(22282) , id );
            return ret;
        }

        /// <summary>
        /// 查询样本执法文书ID列表
        /// </summary>
        /// <param name="id">样本对象ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>执法文书ID列表</returns>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Whole ServiceRecord objects are loaded, but only their IDs are returned. Each ID is
            // then used with DownloadZFWS or CheckAndDownloadZFWS.
            IList<ServiceRecord> list2 = NHDBHelper.GetAll<ServiceRecord>( Resources2.ResourceLookup.Lookup3(22282) , id );
            List<string> list = new List<string>();
            foreach(ServiceRecord item in list2)
            {
                list.Add(item.ID);
            }
            return list;
        }

        /// <summary>
        /// 下载执法文书
        /// </summary>
        /// <param name="id">执法文书ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>执法文书</returns>
        public NYZFModel.ServiceRecord DownloadZFWS(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // No null check is made, so an unknown id returns whatever FindById produces.
            ServiceRecord ret = NHDBHelper.FindById<ServiceRecord>(id);
            return ret;
        }
        /// <summary>
        /// 下载检查对象（由服务器确认版本）
        /// </summary>
        /// <param name="id">检查对象ID</param>
        /// <param name="version">版本</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>检查对象</returns>
        public NYZFModel.CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Here the id is the check object's own ID, unlike DownloadCheckObject, which takes a
            // draft ID.
            CheckObject ret = NHDBHelper.FindById<CheckObject>(id);
            // Only a stored Version strictly above the caller's is returned. With client version
            // 1, a stored version of 1 gives null and a stored version of 2 gives the object. A
            // missing record also gives null, so callers cannot tell the two cases apart.
            if(null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
        /// <summary>
        /// 下载样本产品信息（由服务器确认版本）
        /// </summary>
        /// <param name="id">产品信息ID</param>
        /// <param name="version">版本</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>产品信息</returns>
        public NYZFModel.ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            ProductForYBCX ret = NHDBHelper.FindById<ProductForYBCX>(id);
            // The product is returned under the same strict rule: client version 4 against stored
            // 4 is null, and against stored 6 the product is returned.
            if(null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
        /// <summary>
        /// 下载基本信息（由服务器确认版本）
        /// </summary>
        /// <param name="id">基本信息ID</param>
        /// <param name="version">版本</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>基本信息</returns>
        public NYZFModel.DocumentDraft CheckAndDownloadYBCXJBXX(string id, int version, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            DocumentDraft ret = NHDBHelper.FindById<DocumentDraft>(id);
            // Null means either no draft with this id or one whose stored Version does not exceed
            // the caller's.
            if(null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
        /// <summary>
        /// 下载执法文书（由服务器确认版本）
        /// </summary>
        /// <param name="id">执法文书ID</param>
        /// <param name="version">版本</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>执法文书</returns>
        public NYZFModel.ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            ServiceRecord ret = NHDBHelper.FindById<ServiceRecord>(id);
            // The service record follows the same newer-only rule, returning null when the stored
            // Version is less than or equal to version.
            if(null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
    }
}
