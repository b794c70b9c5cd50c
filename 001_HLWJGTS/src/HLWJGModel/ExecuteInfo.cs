/*
 * Carries an execution record as a flat data contract serialized under its property names; every
 * member is a string except the nullable executionFinishDate.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's execution record (TS7) of a decision.
    /// </summary>
    [DataContract]
    public class ExecuteInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        /// <summary>
        /// isExecute, isStaging and isExtention are strings rather than bools, and the class does
        /// not stop noExecutionReason or penaltyResult being filled alongside any isExecute value.
        /// </summary>
        [DataMember]
        public string isExecute { get; set; }
        [DataMember]
        public string executionType { get; set; }
        [DataMember]
        public string isStaging { get; set; }
        [DataMember]
        public string isExtention { get; set; }
        [DataMember]
        public DateTime? executionFinishDate { get; set; }
        [DataMember]
        public string noExecutionReason { get; set; }
        [DataMember]
        public string penaltyResult { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
