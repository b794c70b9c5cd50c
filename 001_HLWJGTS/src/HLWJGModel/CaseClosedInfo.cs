/*
 * Carries a case-closing record as a data contract whose members are serialized under their
 * property names; apart from the nullable caseCloseDate, every member is a string.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's case-closing record (TS8).
    /// </summary>
    [DataContract]
    public class CaseClosedInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        [DataMember]
        public string casesClosedExecutionResult { get; set; }
        [DataMember]
        public string isAuthorityCase { get; set; }
        [DataMember]
        public string casesClosedExecution { get; set; }
        /// <summary>
        /// Nullable, so an unknown closing date is written as nil rather than as a default date.
        /// </summary>
        [DataMember]
        public DateTime? caseCloseDate { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
