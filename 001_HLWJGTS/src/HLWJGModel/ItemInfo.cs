/*
 * Carries a supervision-item record as a data contract in which every member is a string
 * serialized under its property name.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's supervision-item record (TS1) of a case.
    /// </summary>
    [DataContract]
    public class ItemInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        [DataMember]
        public string superviseItemCode { get; set; }
        [DataMember]
        public string superviseItemName { get; set; }
        [DataMember]
        public string optType { get; set; }
        /// <summary>
        /// countryItemCode is declared between optType and sourceDeptCode, but like all members it
        /// is written alphabetically, so it comes first, ahead of envFlag.
        /// </summary>
        [DataMember]
        public string countryItemCode { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
