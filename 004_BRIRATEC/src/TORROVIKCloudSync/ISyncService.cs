using System.ServiceModel;

namespace TORROVIKCloudSync
{
    /// <summary>
    /// The cloud sync exchange the App.Sync clients make: the same operations as NYZFCloudSync's.
    /// </summary>
    [ServiceContract]
    public interface ISyncService : NYZFCloudSync.ISyncService
    {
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
