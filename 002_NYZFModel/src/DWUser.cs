namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A staff member as the cloud's upload service keeps it (IUploadService.GetUsers); DataSync.DataSyncClient
    /// copies it into a local User.
    /// </summary>
    [DataContract()]
    public class DWUser
    {
        [DataMember()]
        public virtual string ID { get; set; }

        [DataMember()]
        public virtual string DWID { get; set; }

        [DataMember()]
        public virtual string Name { get; set; }

        [DataMember()]
        public virtual string Password { get; set; }

        [DataMember()]
        public virtual string SJHM { get; set; }

        [DataMember()]
        public virtual string ZFZJH { get; set; }

        [DataMember()]
        public virtual bool IsActive { get; set; }
    }
}
