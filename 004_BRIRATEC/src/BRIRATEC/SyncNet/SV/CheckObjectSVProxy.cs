/*
 * Exposes one paged query for check objects, sent through the service instance held by the shared
 * base proxy.
 */
using System;
using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// 检疫对象代理类
    /// </summary>
    public class CheckObjectSVProxy : BRIRATEC.SyncNet.SV.SVProxyBase<ICheckObjectService>
    {
        /// <summary>
        /// 分页获取检疫对象列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public IList<NYZFModel.CheckObject> GetCheckObjects(int pageIndex,String access_token)
        {

            // Passes the page index and access token through unchanged and returns the service's
            // list as it is.
            return this.wcfService.GetCheckObjects(pageIndex,access_token);

        }
    }
}
