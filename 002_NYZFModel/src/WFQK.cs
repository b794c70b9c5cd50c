namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// An illegal act of the catalogue: its number and the number of the regulation (FGYJ) it breaks.
    /// </summary>
    [DataContract()]
    public class WFQK
    {
        [DataMember()]
        public virtual string ID { get; set; }

        [DataMember()]
        public virtual string NO { get; set; }

        [DataMember()]
        public virtual string FGYJ { get; set; }

        /// <summary>The name of the illegal act (Tools.GetWfxwCodeByWfxw finds the NO by it).</summary>
        [DataMember()]
        public virtual string WFXW { get; set; }
    }
}
