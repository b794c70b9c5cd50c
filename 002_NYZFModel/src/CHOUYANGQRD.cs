/*
 * Defines a sampling-confirmation record in the same shape as CHOUYANGDAN: protected fields behind
 * public virtual properties, each property marked DataMemberAttribute so the serializer goes
 * through the accessors. Version is an int and CreatedDate and ModifiedDate are DateTime; every
 * other member is a string. The accessors pass values through unchanged, so no member is derived
 * from, checked against or updated with another.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Pesticide product sampling confirmation (农药产品抽样确认单).
    /// </summary>
    [DataContractAttribute]
    public class CHOUYANGQRD
    {
        /// <summary>
        /// Assigns nothing, so a new instance starts with null strings, Version 0 and both dates at
        /// DateTime.MinValue. DataContractSerializer skips constructors on deserialization, so
        /// setup placed here would not reach received instances.
        /// </summary>
        public CHOUYANGQRD()
        {
        }
        #region 属性定义
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// CheckProductID is a separate string from CheckProductDocID; the class neither fills one
        /// from the other nor checks that they match.
        /// </summary>
        protected string _CheckProductID;
        [DataMemberAttribute]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _CheckObjectMC;
        [DataMemberAttribute]
        public virtual string CheckObjectMC
        {
            get { return _CheckObjectMC; }
            set { _CheckObjectMC = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _GHDW;
        [DataMemberAttribute]
        public virtual string GHDW
        {
            get { return _GHDW; }
            set { _GHDW = value; }
        }
        protected string _GHRDH;
        [DataMemberAttribute]
        public virtual string GHRDH
        {
            get { return _GHRDH; }
            set { _GHRDH = value; }
        }
        protected string _GMFS;
        [DataMemberAttribute]
        public virtual string GMFS
        {
            get { return _GMFS; }
            set { _GMFS = value; }
        }
        protected string _GMPZ;
        [DataMemberAttribute]
        public virtual string GMPZ
        {
            get { return _GMPZ; }
            set { _GMPZ = value; }
        }
        protected string _JHSJ;
        [DataMemberAttribute]
        public virtual string JHSJ
        {
            get { return _JHSJ; }
            set { _JHSJ = value; }
        }
        /// <summary>
        /// JHSL, like JHSJ, is a string stored as given, with no parsing.
        /// </summary>
        protected string _JHSL;
        [DataMemberAttribute]
        public virtual string JHSL
        {
            get { return _JHSL; }
            set { _JHSL = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset creation time is serialized as DateTime.MinValue rather than
        /// nil; the same holds for ModifiedDate.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        /// <summary>
        /// The audit names differ from CHOUYANGDAN's: here they are CreatedDate, CreatedByName,
        /// CreatedBy, ModifiedBy and ModifiedDate, with no ModifiedByName and no EditCount, so
        /// values cannot be copied between the two types by matching these property names.
        /// </summary>
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        /// <summary>
        /// CreatedBy and CreatedByName are kept separately and not synchronized.
        /// </summary>
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        /// <summary>
        /// Changes only when a caller assigns it; no setter in this class updates it.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        /// <summary>
        /// DWID is the last member declared, but serialized order is alphabetical, so it is written
        /// after CreatedDate and before ID.
        /// </summary>
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        #endregion
    }
}
