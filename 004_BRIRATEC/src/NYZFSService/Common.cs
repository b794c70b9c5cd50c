/*
 * Checks whether a serial number is registered by looking it up as a code in tSystemDictionary;
 * the file and model services call it before any other work.
 */
using System;
using System.Linq;
using System.ServiceModel;
using AppCore;

namespace NYZFSService
{
    /// <summary>
    /// 公共服务方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 核对软件序列号
        /// 验证已激活该序列号的软件
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <returns></returns>
        public static bool CheckSN(string sn)
        {
            object sRegDate = null;
            string safeSn = sn == null ? null : sn.Replace("'", "''");
            sRegDate = NHDBHelper.ExecuteScalar(string.Format("select sValue from tSystemDictionary where sCode='{0}'", safeSn));
            // No matching row gives null; a found value is unboxed as int and must be above zero
            // for the check to pass.
            if (sRegDate != null && (int)sRegDate > 0)
            {
                return true;
            }
            return false;
        }
    }
}
