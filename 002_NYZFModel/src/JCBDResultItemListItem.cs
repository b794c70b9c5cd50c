/*
 * Holds one result item of a custom or result template, as listed in the resultItemList of
 * JCBDCheckCustomTemp and of JCBDCheckResuItem. Each entry owns an elementList of
 * JCBDResultelement entries, which is null until assigned.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDResultItemListItem
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        /// <summary>
        /// The members from ResultItemRequired to ResultItemOrder are not virtual, unlike Id and
        /// the audit members, so a subclass can override only the latter. ResultItemRequired is
        /// text rather than bool.
        /// </summary>
        [DataMember()]
        public string ResultItemRequired
        {
            get;
            set;
        }

        [DataMember()]
        public string ResultItemCode
        {
            get;
            set;
        }

        [DataMember()]
        public string ResultTemplateId
        {
            get;
            set;
        }

        [DataMember()]
        public string ResultItemName
        {
            get;
            set;
        }

        [DataMember()]
        public string ResultItemType
        {
            get;
            set;
        }

        [DataMember()]
        public string ResultItemId
        {
            get;
            set;
        }

        /// <summary>
        /// ResultItemOrder is text, so an ordinal string sort puts "10" before "9", while a sort on
        /// the parsed number puts "9" first.
        /// </summary>
        [DataMember()]
        public string ResultItemOrder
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
        /// Audit dates are nullable, so unset ones stay null.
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

        [DataMember()]
        public System.Collections.Generic.List<JCBDResultelement> elementList
        {
            get;
            set;
        }
    }
}
