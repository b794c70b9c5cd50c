/*
 * Describes one check task as a data contract and is the root of a nested graph. It owns lists of
 * CheckSupervisorList and FormResultList entries and a single LegalSupervisor, so serializing a
 * Data walks all three. No constructor sets anything, so the lists and the nested object stay null
 * until they are assigned or filled by deserialization. Readers must check for null before
 * iterating.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class Data
    {

        [DataMember()]
        public virtual string ID
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string DeptName
        {
            get;
            set;
        }

        /// <summary>
        /// A double with no nullable wrapper, so a missing coordinate reads as 0, and 0 cannot be
        /// told apart from an unset value.
        /// </summary>
        [DataMember()]
        public virtual double Latitude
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
        public virtual string DeptUniqueCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string TaskType
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CheckObjectType
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string LegalEntityName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string TaskSourceCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string TaskStatus
        {
            get;
            set;
        }

        [DataMember()]
        public virtual double Longitude
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string UniCode
        {
            get;
            set;
        }

        /// <summary>
        /// Completion and creation times are kept as plain text here, unlike the nullable DateTime
        /// used for JSDate, and nothing in this type parses them.
        /// </summary>
        [DataMember()]
        public virtual string CheckCompleteTime
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string DeptOid
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string TaskSourceName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// No DataMember Name is given, so the serializer uses this lower-case property name as the
        /// member name. Renaming it changes the serialized form and stops it matching existing
        /// payloads.
        /// </summary>
        [DataMember()]
        public virtual string deptCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string TaskId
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

        [DataMember()]
        public virtual int Version
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the scalar members, these collection and nested members are not virtual, so a
        /// subclass cannot override them.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<CheckSupervisorList> checkSupervisorList
        {
            get;
            set;
        }

        [DataMember()]
        public System.Collections.Generic.List<FormResultList> formResultList
        {
            get;
            set;
        }

        [DataMember()]
        public LegalSupervisor LegalSupervisor
        {
            get;
            set;
        }
    }
}
