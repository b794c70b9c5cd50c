namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// An information-disclosure item of the cloud (IUploadService.GetPublishList/GetPublish); File12 and File13
    /// name its attached files, which DataSync.DataSyncClient sends to the file service.
    /// </summary>
    [DataContract()]
    public class Publish
    {
        [DataMember()]
        public virtual string ID { get; set; }

        [DataMember()]
        public virtual string File12 { get; set; }

        [DataMember()]
        public virtual string File13 { get; set; }
    }
}
