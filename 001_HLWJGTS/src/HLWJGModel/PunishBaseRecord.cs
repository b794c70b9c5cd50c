/*
 * Holds a simple-procedure case as a data contract with string members and two decimal amounts,
 * CFJE and HBJE, each serialized under its property name.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// A simple-procedure case as the mappers read it.
    /// </summary>
    [DataContract]
    public class PunishBaseRecord
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string WFXW { get; set; }
        [DataMember]
        public string AJLY { get; set; }
        [DataMember]
        public string CFRQ { get; set; }
        [DataMember]
        public string ZFRY { get; set; }
        [DataMember]
        public string ZFRYZH1 { get; set; }
        [DataMember]
        public string ZFRYZH2 { get; set; }
        [DataMember]
        public string WFXWCode { get; set; }
        /// <summary>
        /// Non-nullable decimals hold 0 when never set, so an absent amount cannot be told from a
        /// zero one.
        /// </summary>
        [DataMember]
        public decimal CFJE { get; set; }
        [DataMember]
        public decimal HBJE { get; set; }
    }
}
