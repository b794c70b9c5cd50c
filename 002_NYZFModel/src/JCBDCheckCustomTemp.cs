/*
 * Holds a custom template that a JCBDData record links through its ckCheckCustomTemplateDutyDto
 * member, together with the JCBDResultItemListItem entries under it, each carrying its own
 * elementList. It has the same members as JCBDCheckResuItem except for the Customtemplate prefix,
 * and both hold lists of the same result item type.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDCheckCustomTemp
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CustomtemplateType
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CustomtemplateId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CustomtemplateName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CustomtemplateDesc
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CreatedBy
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CreatedByName
        {
            get;
            set;
        }

        /// <summary>
        /// Created and modified dates are nullable, so a record without audit times deserializes
        /// with null rather than DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public virtual System.Nullable<System.DateTime> CreatedDate
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ModifiedBy
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ModifiedByName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual System.Nullable<System.DateTime> ModifiedDate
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
        /// No constructor creates this list, so it is null until set, and code adding items must
        /// create it first.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<JCBDResultItemListItem> resultItemList
        {
            get;
            set;
        }
    }
}
