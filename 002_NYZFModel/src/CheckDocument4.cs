/*
 * Holds one record as a WCF data contract. Each value sits in a protected field that is reached
 * through a public virtual property marked [DataMember], so serialization reads and writes the
 * property accessors, not the fields. The class only stores values. No setter validates, converts
 * or cross-checks its value, and no order of calls is needed. Every field keeps its type's default
 * until it is assigned: null for the strings, 0 for Version, and DateTime.MinValue for CreatedDate
 * and ModifiedDate.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// New product / 酸料 inspection commission sample (新产品/酸料委托检验样).
    /// </summary>
    [DataContractAttribute]
    public class CheckDocument4
    {
        /// <summary>
        /// This constructor does nothing. DataContractSerializer creates instances without running
        /// any constructor, so setup added here would not apply to deserialized objects.
        /// </summary>
        public CheckDocument4()
        {
        }
        #region 属性定义
        /// <summary>
        /// The backing fields are protected, so a subclass can read or write them directly and
        /// bypass an overridden property. Serialization never sees the fields, because only the
        /// properties carry [DataMember].
        /// </summary>
        protected string _id;
        /// <summary>
        /// No DataMember here sets a Name, so the wire name is exactly the property name. Renaming
        /// a property changes the contract that the other side sees.
        /// </summary>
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
        /// <summary>
        /// A plain int that starts at 0. Nothing here increments it or compares it when other
        /// members change.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// DocID is held separately from CheckProductDocID and CheckProductID. Setting one leaves
        /// the others untouched, and nothing ties their values together.
        /// </summary>
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        protected string _CheckProductID;
        [DataMemberAttribute]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _CCYQ;
        [DataMemberAttribute]
        public virtual string CCYQ
        {
            get { return _CCYQ; }
            set { _CCYQ = value; }
        }
        protected string _CPDJ;
        [DataMemberAttribute]
        public virtual string CPDJ
        {
            get { return _CPDJ; }
            set { _CPDJ = value; }
        }
        protected string _CYRQ;
        [DataMemberAttribute]
        public virtual string CYRQ
        {
            get { return _CYRQ; }
            set { _CYRQ = value; }
        }
        protected string _CZ;
        [DataMemberAttribute]
        public virtual string CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
        protected string _CZFS;
        [DataMemberAttribute]
        public virtual string CZFS
        {
            get { return _CZFS; }
            set { _CZFS = value; }
        }
        protected string _FSBGFS;
        [DataMemberAttribute]
        public virtual string FSBGFS
        {
            get { return _FSBGFS; }
            set { _FSBGFS = value; }
        }
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _JYFF;
        [DataMemberAttribute]
        public virtual string JYFF
        {
            get { return _JYFF; }
            set { _JYFF = value; }
        }
        protected string _JYLB;
        [DataMemberAttribute]
        public virtual string JYLB
        {
            get { return _JYLB; }
            set { _JYLB = value; }
        }
        protected string _JYXM;
        [DataMemberAttribute]
        public virtual string JYXM
        {
            get { return _JYXM; }
            set { _JYXM = value; }
        }
        protected string _LXDH;
        [DataMemberAttribute]
        public virtual string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        protected string _PDYJ;
        [DataMemberAttribute]
        public virtual string PDYJ
        {
            get { return _PDYJ; }
            set { _PDYJ = value; }
        }
        /// <summary>
        /// ProductName and ProductType share names with members of CheckProduct, but the two
        /// classes store independent values and neither reads the other.
        /// </summary>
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
        protected string _QTSM;
        [DataMemberAttribute]
        public virtual string QTSM
        {
            get { return _QTSM; }
            set { _QTSM = value; }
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
        protected string _SFZZBY;
        [DataMemberAttribute]
        public virtual string SFZZBY
        {
            get { return _SFZZBY; }
            set { _SFZZBY = value; }
        }
        protected string _WTDW;
        [DataMemberAttribute]
        public virtual string WTDW
        {
            get { return _WTDW; }
            set { _WTDW = value; }
        }
        protected string _WTFDZ;
        [DataMemberAttribute]
        public virtual string WTFDZ
        {
            get { return _WTFDZ; }
            set { _WTFDZ = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _YBH;
        [DataMemberAttribute]
        public virtual string YBH
        {
            get { return _YBH; }
            set { _YBH = value; }
        }
        protected string _YPBH;
        [DataMemberAttribute]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        protected string _YPSL;
        [DataMemberAttribute]
        public virtual string YPSL
        {
            get { return _YPSL; }
            set { _YPSL = value; }
        }
        /// <summary>
        /// CreatedBy and CreatedByName are separate strings. Assigning one leaves the other
        /// unchanged, so they match only if both are assigned.
        /// </summary>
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
        /// DateTime is a value type, so an unset creation time is DateTime.MinValue rather than
        /// null. A payload that omits this member leaves that default in place, because no
        /// DataMember here is IsRequired.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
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
        /// <summary>
        /// This is set independently of CreatedDate. Nothing keeps it at or after CreatedDate, and
        /// it is not updated when another property is set.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// Declaration order does not fix the wire order. No DataMember sets Order, so
        /// DataContractSerializer sorts members by name. For example, CYFFA, declared last, is
        /// written before CYRQ, and DWID is written before ID.
        /// </summary>
        protected string _CYFFA;
        [DataMemberAttribute]
        public virtual string CYFFA
        {
            get { return _CYFFA; }
            set { _CYFFA = value; }
        }
        #endregion
    }
}
