using NHibernate;
using BRIRATEC.CalnoRix.SV;
using NYZFModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// 同步数据服务端
    /// </summary>
    public class NCPCJModelService : INCPCJService
    {
        /// <summary>
        /// 检测并下载农产品生产主体附属文档
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckNCPProductDoc item = NHDBHelper.FindById<CheckNCPProductDoc>(id);

                // A record is returned only when the stored Version is strictly greater than the
                // client's copy. With stored 3 and local 3 the result is null, and with stored 4
                // and local 3 the record is sent. Null therefore means either "no such id" or
                // "client is up to date"; the caller cannot tell these apart.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 CheckProduct
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckProduct item = NHDBHelper.FindById<CheckProduct>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 CheckObjectForDoc
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckObjectForDoc item = NHDBHelper.FindById<CheckObjectForDoc>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 CheckDocument2
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckDocument2 item = NHDBHelper.FindById<CheckDocument2>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 CheckDocument4
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckDocument4 item = NHDBHelper.FindById<CheckDocument4>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 ProductDoc
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public ProductDoc CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                ProductDoc item = NHDBHelper.FindById<ProductDoc>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 CheckDocument3
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public CheckDocument3 CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckDocument3 item = NHDBHelper.FindById<CheckDocument3>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 DocumentRecord
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                DocumentRecord item = NHDBHelper.FindById<DocumentRecord>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测并下载 ServiceRecord
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="version">本地文档版本</param>
        /// <param name="access_token">标识符</param>
        /// <returns></returns>
        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                ServiceRecord item = NHDBHelper.FindById<ServiceRecord>(id);

                // Same rule as the other check-and-download methods: null unless the stored
                // Version exceeds the local one.
                return (item != null && item.Version > version) ? item : null;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传农产品生产主体附属文档
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // SaveOrUpdate either inserts or overwrites by identity, so uploading the same
                // model twice leaves one row. Version is not compared here, so an upload carrying
                // an older Version still replaces the stored record.
                NHDBHelper.SaveOrUpdate<CheckNCPProductDoc>(model);

                // True is returned only after SaveOrUpdate returns; an exception from the save
                // reaches the client as a fault instead of false.
                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 CheckProduct
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<CheckProduct>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 CheckObjectForDoc
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 CheckDocument2
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<CheckDocument2>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 CheckDocument4
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<CheckDocument4>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 ProductDoc
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadNCPSJYPWTD(ProductDoc model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<ProductDoc>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 CheckDocument3
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadNCPZLAQJDCCCYGZD(CheckDocument3 model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<CheckDocument3>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 DocumentRecord
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<DocumentRecord>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 下载指定文书的 ServiceRecord 标识列表
        /// </summary>
        /// <param name="id">文书的标识</param>
        /// <param name="access_token">标识符</param>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            // The token is checked before any query runs; an invalid token raises a FaultException
            // so the client sees a SOAP fault rather than an empty list.
            if (NHDBHelper.CheckSN(access_token))
            {
                // An empty list, not null, is returned when no ServiceRecord has this DocID,
                // so callers can iterate without a null check.
                IList<string> list = new List<string>();

                // Only IDs are sent back; the client fetches each record separately, for example
                // through DownloadZFWS or CheckAndDownloadZFWS.
                foreach (ServiceRecord item in NHDBHelper.GetAll<ServiceRecord>("DocID", id))
                {
                    list.Add(item.ID);
                }

                return list;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 上传 ServiceRecord
        /// </summary>
        /// <param name="model">实体信息</param>
        /// <param name="access_token">标识符</param>
        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Inserts or overwrites with no Version comparison, as in the other upload
                // methods.
                NHDBHelper.SaveOrUpdate<ServiceRecord>(model);

                return true;
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 检测附属文档的变动情况
        /// </summary>
        /// <param name="dt1">时间段1</param>
        /// <param name="dt2">时间段2</param>
        /// <param name="access_token">标识符</param>
        public IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // The range bounds are passed through as given; whether dt1 and dt2 are inclusive,
                // and what happens when dt1 is later than dt2, is decided by GetAllBetweenDate.
                IList<CheckNCPProductDoc> list = NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(dt1, dt2);

                // Only IDs are returned, so the client pulls each changed document in a separate
                // call; an empty range yields an empty list.
                return (from item in list select item.ID).ToList();
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 下载农产品生产主体附属文档
        /// </summary>
        /// <param name="id">文档标识</param>
        /// <param name="access_token">标识符</param>
        public CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Unlike CheckAndDownloadNCPProductDoc, there is no version filter here, so the
                // record is returned whenever it exists.
                return NHDBHelper.FindById<CheckNCPProductDoc>(id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 CheckProduct
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Here id is matched against DocID, the notice's ID, not the primary key. Only a single object
                // is returned, even if several records share a notice.
                return NHDBHelper.GetObjectByProperty<CheckProduct>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 CheckObjectForDoc
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<CheckObjectForDoc>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 CheckDocument2
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<CheckDocument2>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 CheckDocument4
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<CheckDocument4>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 ProductDoc
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public ProductDoc DownloadNCPSJYPWTD(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<ProductDoc>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 CheckDocument3
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public CheckDocument3 DownloadNCPZLAQJDCCCYGZD(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<CheckDocument3>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按检验单下载 DocumentRecord
        /// </summary>
        /// <param name="id">检验单的标识</param>
        /// <param name="access_token">标识符</param>
        public DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Looks up by DocID and returns a single object.
                return NHDBHelper.GetObjectByProperty<DocumentRecord>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }

        /// <summary>
        /// 按文书下载 ServiceRecord
        /// </summary>
        /// <param name="id">文书的标识</param>
        /// <param name="access_token">标识符</param>
        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            //进行权限验证
            if (NHDBHelper.CheckSN(access_token))
            {
                // Returns one ServiceRecord for the document; DownloadCheckZFWS returns the IDs of
                // all of them.
                return NHDBHelper.GetObjectByProperty<ServiceRecord>("DocID", id);
            }
            else
            {
                throw new FaultException("无效的身份验证!");
            }
        }
    }
}
