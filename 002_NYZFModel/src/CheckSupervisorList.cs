/*
 * Holds one supervisor entry of a check record as a data contract. A Data instance carries a list
 * of these, and the serializer reads and writes every marked property under its own name.
 */
namespace NYZFModel {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class CheckSupervisorList
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CheckSupervisorPhone
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CheckSupervisorSignUrl
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ABC
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an absent date stays null rather than DateTime.MinValue.
        /// </summary>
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
    }
}
