/*
 * Carries a notice record as a data contract serialized under its property names, with
 * investigateEndDate, informDate and deliverTime as nullable DateTime and all other members
 * strings.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's notice record (TS4): how and when the party was told of the intended penalty.
    /// </summary>
    [DataContract]
    public class InformInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        /// <summary>
        /// The three dates are independent; the class does not check that informDate follows
        /// investigateEndDate or that deliverTime follows informDate.
        /// </summary>
        [DataMember]
        public DateTime? investigateEndDate { get; set; }
        [DataMember]
        public DateTime? informDate { get; set; }
        [DataMember]
        public string informMode { get; set; }
        [DataMember]
        public string informPunishType { get; set; }
        /// <summary>
        /// ifHearingWitnesses is a string, not a bool, so it carries whatever text is assigned.
        /// </summary>
        [DataMember]
        public string ifHearingWitnesses { get; set; }
        [DataMember]
        public string informRightType { get; set; }
        [DataMember]
        public DateTime? deliverTime { get; set; }
        [DataMember]
        public string deliverMode { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
