/*
 * Implements the on-site inspection sync service. Every operation first validates access_token
 * with NHDBHelper.CheckSN and then reads or writes one model type through NHDBHelper. The upload
 * methods persist a CheckObject, ProductForXCJC, DocumentHeader or ServiceRecord with
 * SaveOrUpdate. A client can list the IDs of headers in a date range with CheckNewXCJCJBXX. It can
 * then use each ID to fetch the header, its check object (through the header's DSRID), its product
 * list and its service record IDs. The CheckAndDownload methods return a record only when the
 * stored Version is newer than the one the client already holds.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using NYZFModel;

namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// 现场检查同步接口实现
    /// </summary>
    public class XCJCModelService : BRIRATEC.CalnoRix.SV.IXCJCService
    {
        /// <summary>
        /// 上传检查对象
        /// </summary>
        /// <param name="model">检查对象</param>
        /// <param name="access_token">令牌</param>
        /// <returns>成功/失败</returns>
        public bool UploadCheckObjectForXCJC(CheckObject model, string access_token)
        {
            // A rejected token throws a FaultException, so a WCF client receives a fault carrying
            // this message instead of a false result, and nothing is saved.
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The method has no false path: once SaveOrUpdate returns, true is reported, and if
            // the helper throws, the exception reaches the caller without a result.
            NHDBHelper.SaveOrUpdate(model);
            return true;

        }

        /// <summary>
        /// 上传现场检查产品信息
        /// </summary>
        /// <param name="model">产品信息</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>成功|失败</returns>
        public bool UploadProductForXCJC(ProductForXCJC model, string access_token)
        {
            // This is the same token gate as the other operations, and it runs before any database
            // access.
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The product row is written on its own, with nothing here tying it to a header or
            // check object.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 上传现场检查基本信息
        /// </summary>
        /// <param name="model">基本信息</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>成功|失败</returns>
        public bool UploadXCJCJBXX(DocumentHeader model, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Headers saved here are the records that CheckNewXCJCJBXX later finds by date and
            // that DownloadXCJCJBXX returns by ID.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 上传现场检查执法文书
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
            // Records saved here are listed by DownloadCheckZFWS and fetched one at a time by
            // DownloadZFWS.
            NHDBHelper.SaveOrUpdate(model);
            return true;
        }

        /// <summary>
        /// 查询新现场检查基本信息（由服务器返回新的现场检查基本信息ID列表）
        /// </summary>
        /// <param name="dt1">上次查询日期</param>
        /// <param name="dt2">本次查询日期</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>ID列表</returns>
        public IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // dt1 and dt2 are passed straight through, so how the range boundaries are treated is
            // decided by GetAllBetweenDate.
            IList<DocumentHeader> all = NHDBHelper.GetAllBetweenDate<DocumentHeader>(dt1, dt2);
            IList<String> list = new List<string>();
            // IDs are copied in the order the helper returned the headers. No matching headers
            // yields an empty list rather than null, and the client then fetches each header with
            // DownloadXCJCJBXX.
            foreach(var item in all)
            {
                list.Add(item.ID);
            }
            return list;
        }
        
        /// <summary>
        /// 下载现场检查基本信息
        /// </summary>
        /// <param name="id">现场检查基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>现场检查基本信息</returns>
        public DocumentHeader DownloadXCJCJBXX(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The helper's result is returned unchanged, including null for an unknown id, which
            // DownloadCheckObject relies on below.
            DocumentHeader ret = NHDBHelper.FindById<DocumentHeader>( id );
            return ret;
        }

        /// <summary>
        /// 下载检查对象
        /// </summary>
        /// <param name="id">现场检查基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>检查对象</returns>
        public NYZFModel.CheckObject DownloadCheckObject(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // This is a two-step lookup: the id names a header, and the check object is keyed by
            // that header's DSRID.
            DocumentHeader header = NHDBHelper.FindById<DocumentHeader>(id);
            // Returning here avoids dereferencing header.DSRID on a missing header, which would
            // throw a NullReferenceException.
            if(null == header)
            {
                return null;
            }
            CheckObject ret = NHDBHelper.FindById<CheckObject>( header.DSRID );
            return ret;
        }

        /// <summary>
        /// 下载现场检查产品信息列表
        /// </summary>
        /// <param name="id">现场检查基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>产品信息列表</returns>
        public IList<NYZFModel.ProductForXCJC> DownloadProductForXCJC(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // This call passes the same Lookup3 value and header id as DownloadCheckZFWS, and the
            // helper's list is returned as is.
            IList<ProductForXCJC> ret = NHDBHelper.GetAll<ProductForXCJC>( Resources2.ResourceLookup.Lookup3(22282) , id );
            return ret;
        }

        /// <summary>
        /// 查询现场检查执法文书ID列表
        /// </summary>
        /// <param name="id">现场检查基本信息ID</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>执法文书ID列表</returns>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            if(!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // Full ServiceRecord objects are loaded but only their IDs leave the service. The
            // client then calls DownloadZFWS or CheckAndDownloadZFWS for each ID.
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
            // No existence check is made, so a miss returns whatever FindById gives back.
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
        public NYZFModel.CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException("令牌验证失败");
            }
            // The id here is the check object's own ID, not a header ID as in DownloadCheckObject.
            CheckObject ret = NHDBHelper.FindById<CheckObject>(id);
            // A strictly greater server Version is required. If the client holds version 3, a
            // stored version of 3 returns null and a stored version of 5 returns the object. A
            // missing record also returns null, so null never distinguishes "absent" from "up to
            // date".
            if (null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
        /// <summary>
        /// 下载现场检查产品信息（由服务器确认版本）
        /// </summary>
        /// <param name="id">产品信息ID</param>
        /// <param name="version">版本</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns>产品信息</returns>
        public NYZFModel.ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            ProductForXCJC ret = NHDBHelper.FindById<ProductForXCJC>(id);
            // The version rule matches the check object's: client version 2 against stored 2 gives
            // null, and against stored 4 gives the product.
            if (null == ret || ret.Version <= version)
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
        public NYZFModel.DocumentHeader CheckAndDownloadXCJCJBXX(string id, int version, string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            DocumentHeader ret = NHDBHelper.FindById<DocumentHeader>(id);
            // A null result covers both an unknown id and a header whose stored Version is not
            // above the caller's.
            if (null == ret || ret.Version <= version)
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
            if (!NHDBHelper.CheckSN(access_token))
            {
                return null;
            }
            ServiceRecord ret = NHDBHelper.FindById<ServiceRecord>(id);
            // The service record is returned only when its stored Version exceeds the caller's
            // version, using the same rule as the other CheckAndDownload methods.
            if (null == ret || ret.Version <= version)
            {
                return null;
            }
            return ret;
        }
    }
}
