/*
 * Hands the server's inspected parties to clients one page at a time, and only for a token that
 * NHDBHelper.CheckSN accepts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using BRIRATEC.CalnoRix.Service;
using NYZFModel;

namespace BRIRATEC.SyncServer
{
    /// <summary>
    /// 检验对象同步服务端: the server's inspected parties, a page at a time (pages from 1).
    /// </summary>
    public class CheckObjectService : BRIRATEC.CalnoRix.SV.ICheckObjectService
    {
        public IList<CheckObject> GetCheckObjects(int pageIndex, string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                // The client sees this fault's text only because Program sets
                // IncludeExceptionDetailInFaults on each host.
                throw new FaultException(Property.FaultExceptionString);
            }
            // Pages hold UserService.PageSize (50) rows in ID order: pageIndex 1 gives offset 0
            // and pageIndex 3 skips 100 rows.
            return NHDBHelper.GetAll<CheckObject>("select * from CheckObject order by ID limit " + UserService.PageSize + " offset ?", (pageIndex - 1) * UserService.PageSize);
        }
    }
}
