/*
 * Exposes one WCF operation that returns a page of User records chosen by page index and access
 * token.
 */
using NYZFModel;
using System.Collections.Generic;
using System.ServiceModel;

namespace BRIRATEC.CalnoRix.SV
{
    [ServiceContract]
    public interface IUserService
    {
        [OperationContract]
        [ServiceKnownType(typeof(User))]
        IList<User> GetUser(int pageIndex, string access_token);
    }
}
