using System.Collections.Generic;
using System.ServiceModel;
using BRIRATEC.CalnoRix.Service;
using NYZFModel;

namespace BRIRATEC.SyncServer
{
    /// <summary>
    /// 用户同步服务端: the server's users, a page at a time (pages from 1, as DWXXSyncForm asks for them).
    /// </summary>
    public class UserService : BRIRATEC.CalnoRix.SV.IUserService
    {
        /// <summary>Rows per page of the paged services.</summary>
        public const int PageSize = 50;

        public IList<User> GetUser(int pageIndex, string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException(Property.FaultExceptionString);
            }
            return NHDBHelper.GetAll<User>("select * from Users order by ID limit " + PageSize + " offset ?", (pageIndex - 1) * PageSize);
        }
    }
}
