/*
 * Declares a one-operation WCF contract that returns CheckObject records a page at a time; every
 * call carries an Int32 page index and an access token string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.CalnoRix.SV
{
    [ServiceContract]
    public interface ICheckObjectService
    {
        [OperationContract]
        [ServiceKnownType(typeof(NYZFModel.CheckObject))]
        /// <summary>
        ///抽查对象
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        IList<NYZFModel.CheckObject> GetCheckObjects(Int32 pageIndex, string access_token);
    }
}
