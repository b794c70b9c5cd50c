/*
 * Carries one decision record as a flat data contract, each auto-property serialized by
 * DataContractSerializer under its own name. legalReviewDate, groupDiscussion_date, the two
 * detainCert dates, setTime, deliverDate and publicDate are nullable DateTime. Everything else,
 * amounts and flags included, is a string. No member has logic, so pairs such as isLegalReview and
 * legalReviewDate are not kept consistent by the class.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's decision record (TS6): reviews, the decision, the penalty and its publication.
    /// </summary>
    [DataContract]
    public class DecisionInfo
    {
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishBaseInfoCode { get; set; }
        [DataMember]
        public string isMajorCase { get; set; }
        [DataMember]
        public string isLegalReview { get; set; }
        [DataMember]
        public DateTime? legalReviewDate { get; set; }
        [DataMember]
        public string legalReviewOpinions { get; set; }
        [DataMember]
        public string isGroupDiscuss { get; set; }
        /// <summary>
        /// The underscore is part of the serialized name, so renaming groupDiscussion_date changes
        /// the element that is written and read.
        /// </summary>
        [DataMember]
        public DateTime? groupDiscussion_date { get; set; }
        [DataMember]
        public string groupDiscussionConclusion { get; set; }
        [DataMember]
        public string illegalFact { get; set; }
        [DataMember]
        public string illegalBasis { get; set; }
        [DataMember]
        public string punishBasis { get; set; }
        [DataMember]
        public string decisionType { get; set; }
        [DataMember]
        public string punishType { get; set; }
        [DataMember]
        public string punishContent { get; set; }
        /// <summary>
        /// fine, confiscateIllegalIncom and confiscateIllegalAsset are strings, so amounts travel
        /// as text with no numeric format, sign or range enforced here.
        /// </summary>
        [DataMember]
        public string fine { get; set; }
        [DataMember]
        public string confiscateIllegalIncom { get; set; }
        [DataMember]
        public string confiscateIllegalAsset { get; set; }
        [DataMember]
        public string isRevoked { get; set; }
        [DataMember]
        public string revokeLicenceName { get; set; }
        [DataMember]
        public string revokeLicenceCode { get; set; }
        /// <summary>
        /// The start and end dates are independent nullable values; nothing here requires both to
        /// be set or the end to follow the start.
        /// </summary>
        [DataMember]
        public DateTime? detainCertStartDate { get; set; }
        [DataMember]
        public DateTime? detainCertEndDate { get; set; }
        [DataMember]
        public string otherContent { get; set; }
        [DataMember]
        public DateTime? setTime { get; set; }
        [DataMember]
        public string punishDocumentCode { get; set; }
        [DataMember]
        public DateTime? deliverDate { get; set; }
        [DataMember]
        public string deliverMode { get; set; }
        [DataMember]
        public string isPublic { get; set; }
        [DataMember]
        public DateTime? publicDate { get; set; }
        [DataMember]
        public string publicText { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sensitiveFlag { get; set; }
        /// <summary>
        /// publicStatus and cutReason are free strings, and the class ties neither to what isPublic
        /// holds.
        /// </summary>
        [DataMember]
        public string publicStatus { get; set; }
        [DataMember]
        public string cutReason { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        [DataMember]
        public string envFlag { get; set; }
    }
}
