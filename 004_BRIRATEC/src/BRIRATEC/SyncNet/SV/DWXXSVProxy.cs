/*
 * Wraps the unit-information service so callers can fetch one unit or the full list, passing an
 * access token each time.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// 单位信息webService代理类
    /// </summary>
    public class DWXXSVProxy : SVProxyBase<IDWXXService>
    {
        public NYZFModel.UnitInfo GetDWXX(String access_token)
        {
            // Returns the service's result directly, with no handling of its own.
            return this.wcfService.GetDWXX(access_token);

        }
        /// <summary>
        /// 得到全部单位
        /// </summary>
        /// <returns></returns>
        public IList<NYZFModel.UnitInfo> GetAllDWXX(String access_token) {
            return this.wcfService.GetAllDWXX(access_token);
        }
    }
}
