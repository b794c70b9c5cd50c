/*
 * Declares a WCF contract for UnitInfo records: GetDWXX takes only an access token, with no id,
 * and returns a single UnitInfo, while GetAllDWXX returns the whole list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace BRIRATEC.CalnoRix.SV
{
    [ServiceContract]
    public interface IDWXXService
    {
        [OperationContract]
        [ServiceKnownType(typeof(UnitInfo))]
        /// <summary>
        ///单位信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        UnitInfo GetDWXX(string access_token);

        /// <summary>
        ///全部单位 (DWXXSVProxy.GetAllDWXX)
        /// </summary>
        [OperationContract]
        IList<UnitInfo> GetAllDWXX(string access_token);
    }
}
