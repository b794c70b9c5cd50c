/*
 * Carries a filing record as a small data contract: filingDate is a nullable DateTime and every
 * other member a string, each serialized under its property name.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's filing record (TS1) of a case.
    /// </summary>
    [DataContract]
    public class FilingInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        /// <summary>
        /// Unset, it is written as nil rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? filingDate { get; set; }
        [DataMember]
        public string filingCode { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
