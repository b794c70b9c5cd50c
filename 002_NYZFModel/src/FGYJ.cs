namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A regulation of the catalogue: the provision broken (WFFG) and the provision for the penalty (CFYJ).
    /// </summary>
    [DataContract()]
    public class FGYJ
    {
        [DataMember()]
        public virtual string ID { get; set; }

        [DataMember()]
        public virtual string NO { get; set; }

        [DataMember()]
        public virtual string WFFG { get; set; }

        [DataMember()]
        public virtual string CFYJ { get; set; }

        /// <summary>The text of the provision broken, of the penalty provision, and the kinds and ranges of penalty (Tools' lookups by violation code).</summary>
        [DataMember()]
        public virtual string WFFGJTWNR { get; set; }

        [DataMember()]
        public virtual string CFYJJTWNR { get; set; }

        [DataMember()]
        public virtual string CFZLJFD { get; set; }
    }
}
