using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;

namespace NYZFCloudSync
{
    /// <summary>
    /// The cloud sync exchange the BRIRATEC.Sync and AppCore.Sync clients make: the operations of the tree's model
    /// service contract (compare keys, push objects, pull the updated and the new ones). The objects travel as
    /// object; their types are added to each operation's serializer (BRIRATEC.Sync.CloudKnownTypes), which Mono needs.
    /// </summary>
    [ServiceContract]
    public interface ISyncService : NYZFIService.IModelService
    {
    }

    /// <summary>The supervised-units exchange (BRIRATEC.Sync.Transfer.RemoteSyncClient, JGDX.svc).</summary>
    [ServiceContract]
    public interface ICloudSync : ISyncService
    {
    }

    /// <summary>The agricultural-input exchange (BRIRATEC.Sync.ProductCheck.WcfSyncClient).</summary>
    [ServiceContract]
    public interface ITRPCJSync : ISyncService
    {
    }

    /// <summary>The unit, its staff and its ledgers kept by the cloud (BRIRATEC.Sync.GetOrUpload).</summary>
    [ServiceContract]
    public interface ICheckUsed
    {
        [OperationContract]
        object GetDWXX(string sn);

        [OperationContract]
        IList<User> GetUsers(string dwid);

        [OperationContract]
        IList<object> GetCheckObject(string dwid, string model);
    }
}
