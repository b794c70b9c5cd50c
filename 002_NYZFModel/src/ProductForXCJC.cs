/*
 * Holds one product row of an on-site check as a flat data contract of virtual properties over
 * protected fields. Nothing is computed or validated, and every member but Version is a string, so
 * whatever a caller sets is serialized as is. Two members carry parent IDs under the same names
 * ServiceRecord uses. A later group of lower-case members ends in string audit stamps.
 * ModelEnum.XCJCModels spells this class name as a plain string that no compiler check ties to the
 * class.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product checked in an on-site check.
    /// </summary>
    [DataContractAttribute]
    public class ProductForXCJC
    {
        /// <summary>
        /// Left empty. The data contract serializer does not run constructors when it reads an
        /// instance, so defaults put here or in field initializers would only reach objects built
        /// with new.
        /// </summary>
        public ProductForXCJC()
        {
        }
        #region 属性定义
        /// <summary>
        /// The fields are protected rather than private, so a derived class can set them directly,
        /// which bypasses any override of the virtual property.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A parent ID held as plain text, as is XCJCID below. ServiceRecord has members with these
        /// same two names, but nothing here checks that either value points at an existing row.
        /// </summary>
        protected string _XCJCJBXXID;
        [DataMemberAttribute]
        public virtual string XCJCJBXXID
        {
            get { return _XCJCJBXXID; }
            set { _XCJCJBXXID = value; }
        }
        protected string _XCJCID;
        [DataMemberAttribute]
        public virtual string XCJCID
        {
            get { return _XCJCID; }
            set { _XCJCID = value; }
        }
        /// <summary>
        /// An int, so an unset row serializes as 0 instead of leaving the member out, and a reader
        /// cannot tell a missing Version from zero.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _SB;
        [DataMemberAttribute]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        protected string _CFZB;
        [DataMemberAttribute]
        public virtual string CFZB
        {
            get { return _CFZB; }
            set { _CFZB = value; }
        }
        protected string _ZXBZ;
        [DataMemberAttribute]
        public virtual string ZXBZ
        {
            get { return _ZXBZ; }
            set { _ZXBZ = value; }
        }
        protected string _ZH;
        [DataMemberAttribute]
        public virtual string ZH
        {
            get { return _ZH; }
            set { _ZH = value; }
        }
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _TXDZ;
        [DataMemberAttribute]
        public virtual string TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        protected string _DH;
        [DataMemberAttribute]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
        protected string _CZ;
        [DataMemberAttribute]
        public virtual string CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
        /// <summary>
        /// Kept as a string, like its neighbours down to KCSL. Any arithmetic on them needs the
        /// caller to parse the text and handle null or non-numeric values.
        /// </summary>
        protected string _JHSCSL;
        [DataMemberAttribute]
        public virtual string JHSCSL
        {
            get { return _JHSCSL; }
            set { _JHSCSL = value; }
        }
        protected string _JHJG;
        [DataMemberAttribute]
        public virtual string JHJG
        {
            get { return _JHJG; }
            set { _JHJG = value; }
        }
        protected string _XSSL;
        [DataMemberAttribute]
        public virtual string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; }
        }
        protected string _XSJG;
        [DataMemberAttribute]
        public virtual string XSJG
        {
            get { return _XSJG; }
            set { _XSJG = value; }
        }
        protected string _KCSL;
        [DataMemberAttribute]
        public virtual string KCSL
        {
            get { return _KCSL; }
            set { _KCSL = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        /// <summary>
        /// From here down the names are lower or camel case. Data contract member names are case
        /// sensitive, so recasing any of these renames its element on the wire.
        /// </summary>
        protected string _mtscsj;
        [DataMemberAttribute]
        public virtual string mtscsj
        {
            get { return _mtscsj; }
            set { _mtscsj = value; }
        }
        /// <summary>
        /// Stored apart from SCRQPH. The class copies nothing between the two, so each must be set
        /// on its own.
        /// </summary>
        protected string _scrq;
        [DataMemberAttribute]
        public virtual string scrq
        {
            get { return _scrq; }
            set { _scrq = value; }
        }
        protected string _productBatch;
        [DataMemberAttribute]
        public virtual string productBatch
        {
            get { return _productBatch; }
            set { _productBatch = value; }
        }
        protected string _cpcbmj;
        [DataMemberAttribute]
        public virtual string cpcbmj
        {
            get { return _cpcbmj; }
            set { _cpcbmj = value; }
        }
        protected string _sfqkg;
        [DataMemberAttribute]
        public virtual string sfqkg
        {
            get { return _sfqkg; }
            set { _sfqkg = value; }
        }
        protected string _gycs;
        [DataMemberAttribute]
        public virtual string gycs
        {
            get { return _gycs; }
            set { _gycs = value; }
        }
        /// <summary>
        /// Paired in name with gycs but independent; setting one leaves the other as it was.
        /// </summary>
        protected string _gycsDW;
        [DataMemberAttribute]
        public virtual string gycsDW
        {
            get { return _gycsDW; }
            set { _gycsDW = value; }
        }
        /// <summary>
        /// A string, not a bool, so any text, null included, passes through. Code that reads it has
        /// to compare against the values it expects.
        /// </summary>
        protected string _isPass;
        [DataMemberAttribute]
        public virtual string isPass
        {
            get { return _isPass; }
            set { _isPass = value; }
        }
        /// <summary>
        /// A separate member from ID. Both are serialized, and nothing keeps them equal or
        /// distinct.
        /// </summary>
        protected string _productId;
        [DataMemberAttribute]
        public virtual string productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        protected string _ly;
        [DataMemberAttribute]
        public virtual string ly
        {
            get { return _ly; }
            set { _ly = value; }
        }
        protected string _datatype;
        [DataMemberAttribute]
        public virtual string datatype
        {
            get { return _datatype; }
            set { _datatype = value; }
        }
        /// <summary>
        /// The audit members that follow are all strings, so their format is whatever the writer
        /// used and nothing checks it. ProductForYBCX uses DateTime members here instead.
        /// </summary>
        protected string _createTime;
        [DataMemberAttribute]
        public virtual string createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// Kept apart from createTime; nothing here combines the two into one moment.
        /// </summary>
        protected string _createDate;
        [DataMemberAttribute]
        public virtual string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        protected string _createUser;
        [DataMemberAttribute]
        public virtual string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// No setter in this class touches the update members; callers must fill them when they
        /// edit a row.
        /// </summary>
        protected string _updateTime;
        [DataMemberAttribute]
        public virtual string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        protected string _updateDate;
        [DataMemberAttribute]
        public virtual string updateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }
        protected string _updateUser;
        [DataMemberAttribute]
        public virtual string updateUser
        {
            get { return _updateUser; }
            set { _updateUser = value; }
        }
        #endregion
    }
}
