/*
 * Holds one sub-template row as a data contract. Each value sits in a protected field behind a
 * virtual get/set property, and only the properties carry DataMember, so a DataContractSerializer
 * writes the property names and never the field names. No property checks or converts what it is
 * given: strings left unset stay null, Version stays 0, and both dates stay DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Part of a document template, keyed by its template.
    /// </summary>
    [DataContractAttribute]
    public class SubTemplate
    {
        /// <summary>
        /// DataContractSerializer rebuilds instances without calling any constructor, so setup code
        /// placed here would not run for objects that come back from the wire.
        /// </summary>
        public SubTemplate()
        {
        }
        #region 属性定义
        /// <summary>
        /// The fields are protected so that a subclass overriding a virtual property can still read
        /// and write the stored value directly.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// TemplateID is a plain string, and nothing here checks that a Template with this ID
        /// exists. A null value, an empty one or one shared by many sub-templates is stored as
        /// given.
        /// </summary>
        protected string _TemplateID;
        [DataMemberAttribute]
        public virtual string TemplateID
        {
            get { return _TemplateID; }
            set { _TemplateID = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        protected string _FieldName;
        [DataMemberAttribute]
        public virtual string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        protected bool _IsSys;
        [DataMemberAttribute]
        public virtual bool IsSys
        {
            get { return _IsSys; }
            set { _IsSys = value; }
        }
        protected string _MBText;
        [DataMemberAttribute]
        public virtual string MBText
        {
            get { return _MBText; }
            set { _MBText = value; }
        }
        /// <summary>
        /// MBTextC is stored apart from MBText, and setting either one leaves the other unchanged.
        /// </summary>
        protected string _MBTextC;
        [DataMemberAttribute]
        public virtual string MBTextC
        {
            get { return _MBTextC; }
            set { _MBTextC = value; }
        }
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        /// <summary>
        /// The date is a non-nullable DateTime, so a row with no date cannot hold null. It holds
        /// DateTime.MinValue instead, and that value is serialized like any other date.
        /// </summary>
        protected System.DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual System.DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected string _ModifiedByName;
        [DataMemberAttribute]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
        protected System.DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual System.DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        #endregion
    }
}
