namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A sampling evidence voucher: one of the records the upload and model services carry (their known types);
    /// no code reads its fields.
    /// </summary>
    [DataContract()]
    public class CYQZPZ
    {
        [DataMember()]
        public virtual string ID { get; set; }
    }
}
