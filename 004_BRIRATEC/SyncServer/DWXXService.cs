using System.Collections.Generic;
using System.ServiceModel;
using BRIRATEC.CalnoRix.Service;
using NYZFModel;

namespace BRIRATEC.SyncServer
{
    /// <summary>
    /// 单位信息同步服务端: the server's own unit is its first UnitInfo, as the client's login takes its own.
    /// </summary>
    public class DWXXService : BRIRATEC.CalnoRix.SV.IDWXXService
    {
        public UnitInfo GetDWXX(string access_token)
        {
            IList<UnitInfo> units = GetAllDWXX(access_token);
            return units.Count > 0 ? units[0] : null;
        }

        public IList<UnitInfo> GetAllDWXX(string access_token)
        {
            if (!NHDBHelper.CheckSN(access_token))
            {
                throw new FaultException(Property.FaultExceptionString);
            }
            return NHDBHelper.GetAll<UnitInfo>();
        }
    }
}
