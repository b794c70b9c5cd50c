/*
 * Holds a general-procedure case as a data contract; every member is a string except the decimals
 * FMKJE and HBJE, and nothing here parses or checks any of the strings.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// A general-procedure case as the mappers read it.
    /// </summary>
    [DataContract]
    public class PunishRecordInfo
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string AJMC { get; set; }
        [DataMember]
        public string AJLY { get; set; }
        [DataMember]
        public string SASJ { get; set; }
        [DataMember]
        public string ZFRY { get; set; }
        [DataMember]
        public string ZFRYZH1 { get; set; }
        [DataMember]
        public string ZFRYZH2 { get; set; }
        [DataMember]
        public string AY { get; set; }
        [DataMember]
        public string LASJ { get; set; }
        [DataMember]
        public string WFQK { get; set; }
        [DataMember]
        public string WFXWCode { get; set; }
        /// <summary>
        /// FMKJE and HBJE default to 0, so a record whose amounts were never assigned serializes
        /// with zeros rather than omitting them.
        /// </summary>
        [DataMember]
        public decimal FMKJE { get; set; }
        [DataMember]
        public decimal HBJE { get; set; }
    }
}
