using System.Collections.Generic;
using BRIRATEC.CalnoRix.SV;

namespace BRIRATEC.SyncNet.SV
{
    /// <summary>
    /// Client of the central sync server's IUserService (the users, page by page).
    /// </summary>
    public class UserSVProxy : SVProxyBase<IUserService>
    {
        public IList<NYZFModel.User> GetUser(int pageIndex, string access_token)
        {
            return this.wcfService.GetUser(pageIndex, access_token);
        }
    }
}
