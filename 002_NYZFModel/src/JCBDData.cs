/*
 * Root of the check-form definition graph as a data contract. It links one custom template, one
 * result template and a list of JCBDItemList entries, and each item holds its own JCBDPointList
 * check points. Serializing an instance walks that whole tree, and every nested member starts null
 * because no constructor builds it.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDData
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CheckType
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
        public virtual string FormType
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string CustomTemplateId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FormCode
        {
            get;
            set;
        }

        /// <summary>
        /// isValid is text, not bool, so its values are compared as strings, and whatever value the
        /// sender uses is stored unchanged.
        /// </summary>
        [DataMember()]
        public virtual string isValid
        {
            get;
            set;
        }

        /// <summary>
        /// Lower-case members serialize under exactly these names because no DataMember Name is
        /// set, so renaming a property changes the contract.
        /// </summary>
        [DataMember()]
        public virtual string dutyCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string lineName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string dutyName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string lineCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ResultTemplateId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string AreaType
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FormName
        {
            get;
            set;
        }

        /// <summary>
        /// ScoreTotal is a string, so summing or comparing scores requires parsing it first.
        /// </summary>
        [DataMember()]
        public virtual string ScoreTotal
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
        /// These names end in Dto and differ from their property types. The serialized member name
        /// follows the property name, not the type.
        /// </summary>
        [DataMember()]
        public JCBDCheckCustomTemp ckCheckCustomTemplateDutyDto
        {
            get;
            set;
        }

        [DataMember()]
        public JCBDCheckResuItem ckCheckResultTemplateDutyDto
        {
            get;
            set;
        }

        [DataMember()]
        public System.Collections.Generic.List<JCBDItemList> itemList
        {
            get;
            set;
        }
    }
}
