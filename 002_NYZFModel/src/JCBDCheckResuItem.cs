/*
 * Holds the result template that a JCBDData record links through ckCheckResultTemplateDutyDto,
 * together with its JCBDResultItemListItem entries and, beneath each one, their JCBDResultelement
 * list. Its shape matches JCBDCheckCustomTemp except for the ResultTemplate prefix on the template
 * fields, so code that walks one can walk the other the same way.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDCheckResuItem
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ResultTemplateType
        {
            get;
            set;
        }

        /// <summary>
        /// A plain string. Nothing here ties it to the ResultTemplateId carried by each result item
        /// or by JCBDData, so any matching between them is left to callers.
        /// </summary>
        [DataMember()]
        public virtual string ResultTemplateId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ResultTemplateName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ResultTemplateDesc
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
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<JCBDResultItemListItem> resultItemList
        {
            get;
            set;
        }
    }
}
