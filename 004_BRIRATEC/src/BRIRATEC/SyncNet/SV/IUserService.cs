/*
 * Declares a one-operation WCF contract that pages through User records; the caller passes an
 * Int32 page index and an access token and receives a list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.SyncNet.SV
{
    [ServiceContract]
    public interface IUserService
    {
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.User))]
        /// <summary>
        ///用户
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        IList<NYZFModel.User> GetUser(Int32 pageIndex, string access_token);
    }
}
