/*
 * Holds one product row of an ordinary procedure case as a flat data contract of virtual
 * properties over protected fields. Its upward links are the string members DocID, ydjbxxid, JBID
 * and DWID, names that ServiceRecord also carries. Version is an int and the created and modified
 * stamps are DateTime, while the other members are free text. ModelEnum.YBCXModels spells this
 * class name as a plain string that no compiler check ties to the class. Nothing here validates,
 * parses or derives a value.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product of an ordinary procedure case.
    /// </summary>
    [DataContractAttribute]
    public class ProductForYBCX
    {
        /// <summary>
        /// Left empty. The data contract serializer creates instances without running this, so
        /// defaults added here would not reach deserialized rows.
        /// </summary>
        public ProductForYBCX()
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
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// Lower case unlike its neighbours. The data contract name is the property name exactly as
        /// spelled, so recasing it changes the serialized element.
        /// </summary>
        protected string _ydjbxxid;
        [DataMemberAttribute]
        public virtual string ydjbxxid
        {
            get { return _ydjbxxid; }
            set { _ydjbxxid = value; }
        }
        protected string _JBID;
        [DataMemberAttribute]
        public virtual string JBID
        {
            get { return _JBID; }
            set { _JBID = value; }
        }
        /// <summary>
        /// Record and ServiceRecord also carry a member under this name; nothing in this class ties
        /// their values together.
        /// </summary>
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// Defaults to 0 and is written even when unset, so a new object and one whose Version
        /// really is zero look alike on the wire.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// From BZ on, members are declared sorted by name. The data contract serializer already
        /// orders members without an Order by name, so moving a declaration does not change the
        /// wire order.
        /// </summary>
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _CFZB;
        [DataMemberAttribute]
        public virtual string CFZB
        {
            get { return _CFZB; }
            set { _CFZB = value; }
        }
        protected string _CZ;
        [DataMemberAttribute]
        public virtual string CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        /// <summary>
        /// Stored next to CreatedBy rather than looked up from it, so the two can drift apart if
        /// only one is updated.
        /// </summary>
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        /// <summary>
        /// A non-nullable DateTime. If no one sets it, it stays DateTime.MinValue and is serialized
        /// that way rather than omitted.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _DH;
        [DataMemberAttribute]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _JHJG;
        [DataMemberAttribute]
        public virtual string JHJG
        {
            get { return _JHJG; }
            set { _JHJG = value; }
        }
        /// <summary>
        /// A string, as in ProductForXCJC, so parsing and range checks fall to whoever reads it.
        /// </summary>
        protected string _JHSCSL;
        [DataMemberAttribute]
        public virtual string JHSCSL
        {
            get { return _JHSCSL; }
            set { _JHSCSL = value; }
        }
        protected string _KCSL;
        [DataMemberAttribute]
        public virtual string KCSL
        {
            get { return _KCSL; }
            set { _KCSL = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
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
        /// <summary>
        /// Not touched by any other setter here. Whoever edits the row must update ModifiedDate,
        /// ModifiedBy and ModifiedByName together.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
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
        protected string _SB;
        [DataMemberAttribute]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _TXDZ;
        [DataMemberAttribute]
        public virtual string TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        protected string _XSJG;
        [DataMemberAttribute]
        public virtual string XSJG
        {
            get { return _XSJG; }
            set { _XSJG = value; }
        }
        protected string _XSSL;
        [DataMemberAttribute]
        public virtual string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _ZH;
        [DataMemberAttribute]
        public virtual string ZH
        {
            get { return _ZH; }
            set { _ZH = value; }
        }
        protected string _ZXBZ;
        [DataMemberAttribute]
        public virtual string ZXBZ
        {
            get { return _ZXBZ; }
            set { _ZXBZ = value; }
        }
        #endregion
    }
}
