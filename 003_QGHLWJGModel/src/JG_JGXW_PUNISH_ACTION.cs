/*
 * Holds one administrative penalty record as a plain set of public auto-properties with no logic
 * of their own, each marked DataMember. PunishValidator checks these properties. Most values are
 * strings, including several dates such as SET_DATE and LEGAL_REVIEW_DATE. FILING_DATE and the
 * DATA_* timestamps are nullable DateTime instead. The two fine amounts are plain decimals.
 */
using System;
using System.Runtime.Serialization;

namespace QGHLWJGModel
{
    /// <summary>
    /// 行政处罚结果
    /// </summary>
    public class JG_JGXW_PUNISH_ACTION
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public string RECORD_UNIQUE_IDENTITY { get; set; }
        /// <summary>
        /// PunishValidator requires SUPERVISE_ITEM_CODE, so an empty value fails validation.
        /// </summary>
        [DataMember]
        public string SUPERVISE_ITEM_CODE{get;set;}
        [DataMember]
        public string PUNISH_ACTION_NAME {get;set;}
        [DataMember]
        public string PUNISH_ACTION_CODE{get;set;}
        [DataMember]
        public string IMPLEMENT_INSTITUTION{get;set;}
        [DataMember]
        public string IMPLEMENT_INSTITUTION_CODE{get;set;}
        [DataMember]
        public string ENTRUST_DEPT{get;set;}
        [DataMember]
        public string ENTRUST_DEPT_CODE{get;set;}
        [DataMember]
        public string SUPERVISE_OBJECT{get;set;}
        [DataMember]
        public string CASE_SOURCE{get;set;}
        [DataMember]
        public string CHECK_ACTION_CODE{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_CP{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_CP_NA{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_CP_CE_TYPE{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_CP_UI_CODE{get;set;}
        [DataMember]
        public string ADDRESS_REGISTERED{get;set;}
        [DataMember]
        public string ADDRESS_OPERATING{get;set;}
        [DataMember]
        public string AREA_NUMBER{get;set;}
        [DataMember]
        public string ILLEGAL_FACT{get;set;}
        [DataMember]
        public string PUNISH_ACCORD{get;set;}
        [DataMember]
        public string PUNISH_PROCEDURE{get;set;}
        [DataMember]
        public string IF_HEARING_WITNESSES{get;set;}
        /// <summary>
        /// This is a nullable DateTime, unlike the string dates around it, and PunishValidator sets
        /// no rule for it.
        /// </summary>
        [DataMember]
        public DateTime? FILING_DATE{get;set;}
        [DataMember]
        public string CASE_INVOLVING_PUNISHMENT{get;set;}
        [DataMember]
        public string MAJOR_CASE{get;set;}
        /// <summary>
        /// When this is exactly "是" on the record given to PunishValidator's constructor,
        /// LEGAL_REVIEW_DATE and LEGAL_REVIEW_OPINIONS become required. Any other value, including
        /// null, leaves both optional.
        /// </summary>
        [DataMember]
        public string LEGAL_REVIEW{get;set;}
        [DataMember]
        public string LEGAL_REVIEW_DATE{get;set;}
        [DataMember]
        public string LEGAL_REVIEW_OPINIONS{get;set;}
        /// <summary>
        /// This works like LEGAL_REVIEW: exactly "是" makes GROUP_DISCUSSION_DATE and
        /// GROUP_DISCUSSION_CONCLUSION required.
        /// </summary>
        [DataMember]
        public string DISCUSS_COLLECTIVELY{get;set;}
        [DataMember]
        public string GROUP_DISCUSSION_DATE{get;set;}
        [DataMember]
        public string GROUP_DISCUSSION_CONCLUSION{get;set;}
        [DataMember]
        public string PUNISH_DOCUMENT_CODE{get;set;}
        [DataMember]
        public string SET_DATE{get;set;}
        [DataMember]
        public string PUNISH_TYPE{get;set;}
        /// <summary>
        /// FINE is a non-nullable decimal, so an unset fine reads as 0 and cannot be told apart
        /// from a zero fine. PunishValidator does not check it.
        /// </summary>
        [DataMember]
        public decimal FINE{get;set;}
        [DataMember]
        public string PENALTY_RESULT{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_RECONSIDER{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_ACTION{get;set;}
        [DataMember]
        public string CASES_CLOSED_EXECUTION_WAY{get;set;}
        [DataMember]
        public string CASES_CLOSED_EXECUTION_RESULT{get;set;}
        /// <summary>
        /// CASES_CLOSED_FINE is non-nullable too and defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public decimal CASES_CLOSED_FINE{get;set;}
        /// <summary>
        /// PunishValidator requires this field, but not the two CASES_CLOSED_EXECUTION_* fields
        /// above it.
        /// </summary>
        [DataMember]
        public string CASES_CLOSED_EXECUTION{get;set;}
        [DataMember]
        public string ADMINISTRATIVE_PENALTIES{get;set;}
        [DataMember]
        public string OTHER_DISPOSALS{get;set;}
        [DataMember]
        public string DEPORTATION_DATE{get;set;}
        [DataMember]
        public string SUBMITTED_DATE{get;set;}
        [DataMember]
        public string SUBMITTED_PERSONNEL{get;set;}
        // 通用
        [DataMember]
        public string CD_SOURCE{get;set;}
        [DataMember]
        public string CD_BATCH{get;set;}
        [DataMember]
        public string CD_ID{get;set;}
        [DataMember]
        public string CD_TIME{get;set;}
        [DataMember]
        public string CD_OPERATION{get;set;}
        /// <summary>
        /// DATA_CREATE_TIME and DATA_UP_TIME stay null until they are assigned.
        /// </summary>
        [DataMember]
        public DateTime? DATA_CREATE_TIME{get;set;}
        [DataMember]
        public DateTime? DATA_UP_TIME{get;set;}
        [DataMember]
        public string DATA_UP_STATUS{get;set;}
        [DataMember]
        public string DATA_UP_UUID{get;set;}
    }
}
