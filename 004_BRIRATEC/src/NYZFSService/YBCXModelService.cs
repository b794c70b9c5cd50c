/*
 * Synchronises entity records between clients and the server database through NHDBHelper, after
 * checking each caller's serial number with Common.CheckSN. CheckUpdate compares client version
 * numbers with the stored ones and tags each differing record with 1 or 2. SaveOrUpdateObject
 * writes the objects a client sends. GetUpdatedData and GetNewData return empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NYZFModel;
using System.Data;
using System.Xml.Serialization;
using NYZFIService;
using AppCore;

namespace NYZFSService
{
    /// <summary>
    /// 实体数据操作
    /// </summary>
    public class YBCXModelService : IModelService
    {
        /// <summary>
        /// 检查实体数据状态
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <param name="ids">id列表</param>
        /// <returns>返回需要进行操作的id列表</returns>
        public List<string> CheckUpdate(string sn, List<string> ids)
        {
            if (!NYZFSService.Common.CheckSN(sn))
            {
                throw new System.ServiceModel.FaultException("SN非法");
            }
            List<string> updates = new List<string>();
            foreach (string id in ids)
            {
                // Each entry needs three '|'-separated fields: the cId, a value passed on to
                // GetObjectByPropertyName, and an integer version. Entries with any other field
                // count are skipped without error.
                string[] oneRecordInfo = id.Split('|');
                if (oneRecordInfo.Length == 3)
                {
                    var client = NHDBHelper.GetObjectByPropertyName("cId", oneRecordInfo[1], string.Format("cId='{0}'", oneRecordInfo[0].Replace("'", "''")));
                    if (client == null)
                    {
                        updates.Add(id + "|1");
                        continue;
                    }
                    // The found object must expose an int Ver property. The third field goes
                    // through Convert.ToInt32, so a non-numeric version throws FormatException.
                    int ver = (int)client.GetType().GetProperty("Ver").GetValue(client, null);
                    // Example: entry A1|X|5 gives A1|X|5|1 when the stored Ver is 3 or no record
                    // exists, A1|X|5|2 when Ver is 7, and nothing when Ver is 5.
                    if (Convert.ToInt32(oneRecordInfo[2]) > ver)
                    {
                        updates.Add(id + "|1");
                    }
                    if (Convert.ToInt32(oneRecordInfo[2]) < ver)
                    {
                        updates.Add(id + "|2");
                    }
                }
            }
            return updates;
        }

        /// <summary>
        /// 保存或更新对象
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <param name="objs">实体集合</param>
        public void SaveOrUpdateObject(string sn, List<object> objs)
        {
            if (!NYZFSService.Common.CheckSN(sn))
            {
               
                throw new System.ServiceModel.FaultException("SN非法");
            }
            foreach (var obj in objs)
            {

                // Matching is by simple type name only. For a client, its existing rows with the
                // same cId in the two related tables are deleted before the client is saved.
                if (obj.GetType().Name == "YBCXClients")
                {
                    string cId = obj.GetType().GetProperty("cId").GetValue(obj, null) as string;
                    string safeCId = cId == null ? null : cId.Replace("'", "''");
                    NHDBHelper.ExecuteNonQuery(string.Format("delete from YBCXCustomeServiceRecord where cId='{0}'", safeCId));
                    NHDBHelper.ExecuteNonQuery(string.Format("delete from YBCXDSBSJ where cId='{0}'", safeCId));
                }
                NHDBHelper.SaveOrUpdate(obj);
            }
        }

        /// <summary>
        /// 检索更新过的本地端产生的新数据
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <param name="ids">id列表</param>
        public List<object> GetUpdatedData(string sn, List<string> ids)
        {
            if (!NYZFSService.Common.CheckSN(sn))
            {

                throw new System.ServiceModel.FaultException("SN非法");
            }


            // Once the serial number passes, this returns a new empty list for any ids.
            return new List<object>();
           
        }

        /// <summary>
        /// 获取新数据
        /// </summary>
        /// <param name="sn">客户端许可证编号</param>
        /// <param name="d1">下载目录1</param>
        /// <param name="d2">下载目录2</param>
        /// <param name="ids">id列表</param>
        /// <returns></returns>
        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids)
        {
            // Returns a new empty list; none of the arguments, sn included, is read.
            return new List<object>();
        }
    }
}
