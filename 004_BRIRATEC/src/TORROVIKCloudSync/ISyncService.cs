using System.Collections.Generic;
using System.ServiceModel;

namespace TORROVIKCloudSync
{
    /// <summary>
    /// The cloud sync exchange the App.Sync clients make: compare keys, push objects, pull the updated and
    /// the new ones. The objects travel as object; their types are added to each operation's serializer
    /// (BRIRATEC.Sync.CloudKnownTypes), which Mono needs.
    /// </summary>
    [ServiceContract]
    public interface ISyncService
    {
        [OperationContract]
        List<string> CheckUpdate(string sn, List<string> ids);

        [OperationContract]
        void SaveOrUpdateObject(string sn, List<object> objs);

        [OperationContract]
        List<object> GetUpdatedData(string sn, List<string> ids);

        [OperationContract]
        List<object> GetNewData(string sn, string d1, string d2, List<string> ids);
    }

    /// <summary>The on-site inspection exchange (App.Sync.Cloud.CloudSyncClient, XCJCSync.asmx).</summary>
    [ServiceContract]
    public interface ICloudSyncService2 : ISyncService
    {
    }

    /// <summary>The pesticide-residue exchange (App.Sync.CloudClient.CloudSyncClient, NCPCJSync.svc).</summary>
    [ServiceContract]
    public interface ICloudSyncService : ISyncService
    {
    }

    /// <summary>The purchase-inspection exchange (App.Sync.AltCloudClient.AltCloudSyncClient, JYCXSync.svc).</summary>
    [ServiceContract]
    public interface IAltCloudSync : ISyncService
    {
    }
}
