/*
 * Holds one filled-in form of a check as a data contract. Data keeps a list of these, and each one
 * owns lists of ResultList and PointResultList entries, so the serializer descends two levels from
 * Data through it. Both lists start null because no constructor creates them.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class FormResultList
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FormId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FormDesc
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string DutyCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CheckStatus
        {
            get;
            set;
        }

        /// <summary>
        /// CheckTime and CreateTime are nullable DateTime here, so an absent value stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public virtual System.Nullable<System.DateTime> CheckTime
        {
            get;
            set;
        }

        [DataMember()]
        public virtual System.Nullable<System.DateTime> CreateTime
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FinishFiles
        {
            get;
            set;
        }

        /// <summary>
        /// Scores are kept as strings, so any arithmetic or numeric comparison needs a parse first,
        /// and an empty or non-numeric value fails that parse.
        /// </summary>
        [DataMember()]
        public virtual string ScoreTotal
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CompleteStatus
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ScoreValue
        {
            get;
            set;
        }

        [DataMember()]
        public virtual System.Nullable<System.DateTime> JSDate
        {
            get;
            set;
        }

        /// <summary>
        /// Version is a plain int, so an unset value reads as 0.
        /// </summary>
        [DataMember()]
        public virtual int Version
        {
            get;
            set;
        }

        [DataMember()]
        public System.Collections.Generic.List<ResultList> resultList
        {
            get;
            set;
        }

        [DataMember()]
        public System.Collections.Generic.List<PointResultList> pointResultList
        {
            get;
            set;
        }
    }
}
