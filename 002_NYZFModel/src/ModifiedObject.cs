namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A record changed since the last upload: its model name and ID (DataSync.DataSyncClient.UploadModifiedObjects
    /// sends each and then deletes the entry).
    /// </summary>
    [DataContract()]
    public class ModifiedObject
    {
        [DataMember()]
        public virtual string ID { get; set; }

        [DataMember()]
        public virtual string ModelName { get; set; }

        [DataMember()]
        public virtual string ModelID { get; set; }
    }
}
