// Stand-in for the vendor's upload service (NYZFIService.IUploadService; the tree holds only its contract and its
// client, DataSync.DataSyncClient): it keeps what the client uploads in the stand-in's store (CloudSyncService)
// and answers the unit, staff, party and publication queries from that; nothing is canned.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NYZFIService;
using NYZFModel;

namespace CloudServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class UploadService : IUploadService
    {
        private readonly CloudSyncService store;
        private readonly int pageSize;

        public UploadService(string storeFile, int pageSize)
        {
            this.store = new CloudSyncService(storeFile, "UploadService.svc", "ID", "ID", null, null);
            this.pageSize = pageSize;
        }

        /// <summary>The client asks whether the service can be reached: answering is the answer.</summary>
        public string CheckNet(string code)
        {
            return "true";
        }

        public string UploadObject(string code, object obj)
        {
            store.SaveOrUpdateObject(code, new List<object> { obj });
            return "true";
        }

        public object GetDWXX(string sn)
        {
            return store.Held(sn, typeof(UnitInfo).Name).FirstOrDefault();
        }

        public IList<DWUser> GetUsers(string code)
        {
            return store.Held(code, typeof(DWUser).Name).Cast<DWUser>().ToList();
        }

        /// <summary>Pages count from 0.</summary>
        public IList<CheckObject> GetCheckObject(string code, int page)
        {
            return store.Held(code, typeof(CheckObject).Name).Cast<CheckObject>().Skip(page * pageSize).Take(pageSize).ToList();
        }

        public IList<Publish> GetPublishList(string code, int page)
        {
            return store.Held(code, typeof(Publish).Name).Cast<Publish>().Skip(page * pageSize).Take(pageSize).ToList();
        }

        public Publish GetPublish(string code, string id)
        {
            return store.Held(code, typeof(Publish).Name).Cast<Publish>().FirstOrDefault(p => p.ID == id);
        }
    }
}
