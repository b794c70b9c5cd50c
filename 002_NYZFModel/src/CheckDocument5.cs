/*
 * Holds one record as a flat set of string values plus creation and modification stamps, an int
 * version and several identifier strings. Each value sits in a protected field and is exposed
 * through a public virtual property marked [DataMember], so DataContractSerializer and other
 * contract serializers move it between processes or storage. Every property only stores or returns
 * its field. No validation, trimming, parsing or change tracking happens here. Rules about
 * required values, formats or what Version means have to be kept by the code that fills and reads
 * the object. No order of setter calls matters.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// 委托检验协议书(种子委托检验协议书)
    /// </summary>		
    [DataContract]
    public class CheckDocument5
    {
        /// <summary>
        /// The constructor does nothing. DataContractSerializer does not call constructors when it
        /// deserializes, so an object built either way starts the same way: every string is null,
        /// both DateTime fields are DateTime.MinValue and Version is 0.
        /// </summary>
        public CheckDocument5()
        { }
        #region Model
        /// <summary>
        /// Backing fields are protected rather than private, so a subclass can read or write them
        /// directly. Such direct writes bypass any override of the matching virtual property.
        /// </summary>
        protected string _id;
        /// <summary>
        /// The fields carry no [DataMember] attribute, so under [DataContract] they are not
        /// serialized themselves. Only the properties are serialized, under the property names,
        /// which means a field can be renamed freely but a property cannot.
        /// </summary>
        protected string _DocID;
        protected string _ProductType;
        protected string _CheckProductID;
        protected string _ProductName;
        protected string _WTDW;
        protected string _XXDZ;
        protected string _LXR;
        protected string _DH;
        protected string _YB;
        protected string _SJDW;
        protected string _SCDW;
        protected string _ZWZL;
        protected string _PZMC;
        protected string _SCNY;
        protected string _BZ;
        protected string _QYY;
        protected string _JYXM;
        protected string _JYYJ;
        protected string _PDYJ;
        protected string _TSYQ;
        protected string _DYRQ;
        protected string _YPZL;
        protected string _YPBZZK;
        protected string _JYF;
        protected string _YPBH;
        protected string _TSSM;
        /// <summary>
        /// _CreatedDate and _ModifiedDate are non-nullable DateTime. An unset stamp therefore reads
        /// back as DateTime.MinValue and cannot be told apart from one explicitly set to that
        /// value.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        /// <summary>
        /// _Version is a plain int that this class never changes. It stays 0 until a caller assigns
        /// it.
        /// </summary>
        protected int _Version;
        protected string _DWID;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // The contract member name comes from the property, ID, not from the field _id.
            // Renaming this property changes the serialized name unless the attribute is given an
            // explicit Name.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 档案ID
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
            // The setter stores the value exactly as given. Null and empty strings are accepted
            // and come back unchanged from the getter.
            set { _DocID = value; }
            get { return _DocID; }
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public virtual string ProductType
        {
            set { _ProductType = value; }
            get { return _ProductType; }
        }
        /// <summary>
        /// 样品ID
        /// </summary>
        [DataMember]
        public virtual string CheckProductID
        {
            // CheckProductID, DocID and CheckProductDocID are independent strings. Nothing in this
            // class keeps them consistent with one another.
            set { _CheckProductID = value; }
            get { return _CheckProductID; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public virtual string ProductName
        {
            set { _ProductName = value; }
            get { return _ProductName; }
        }
        /// <summary>
        /// 委托单位
        /// </summary>
        [DataMember]
        public virtual string WTDW
        {
            set { _WTDW = value; }
            get { return _WTDW; }
        }
        /// <summary>
        /// 详细地址
        /// </summary>
        [DataMember]
        public virtual string XXDZ
        {
            set { _XXDZ = value; }
            get { return _XXDZ; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public virtual string LXR
        {
            set { _LXR = value; }
            get { return _LXR; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public virtual string DH
        {
            set { _DH = value; }
            get { return _DH; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        [DataMember]
        public virtual string YB
        {
            set { _YB = value; }
            get { return _YB; }
        }
        /// <summary>
        /// 送检单位
        /// </summary>
        [DataMember]
        public virtual string SJDW
        {
            set { _SJDW = value; }
            get { return _SJDW; }
        }
        /// <summary>
        /// 生产单位
        /// </summary>
        [DataMember]
        public virtual string SCDW
        {
            set { _SCDW = value; }
            get { return _SCDW; }
        }
        /// <summary>
        /// 种子注册证号
        /// </summary>
        [DataMember]
        public virtual string ZWZL
        {
            set { _ZWZL = value; }
            get { return _ZWZL; }
        }
        /// <summary>
        /// 品种名称
        /// </summary>
        [DataMember]
        public virtual string PZMC
        {
            set { _PZMC = value; }
            get { return _PZMC; }
        }
        /// <summary>
        /// 生产日期及批号
        /// </summary>
        [DataMember]
        public virtual string SCNY
        {
            set { _SCNY = value; }
            get { return _SCNY; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string BZ
        {
            set { _BZ = value; }
            get { return _BZ; }
        }
        /// <summary>
        /// QYY
        /// </summary>
        [DataMember]
        public virtual string QYY
        {
            set { _QYY = value; }
            get { return _QYY; }
        }
        /// <summary>
        /// JYXM
        /// </summary>
        [DataMember]
        public virtual string JYXM
        {
            set { _JYXM = value; }
            get { return _JYXM; }
        }
        /// <summary>
        /// JYYJ
        /// </summary>
        [DataMember]
        public virtual string JYYJ
        {
            set { _JYYJ = value; }
            get { return _JYYJ; }
        }
        /// <summary>
        /// PDYJ
        /// </summary>
        [DataMember]
        public virtual string PDYJ
        {
            set { _PDYJ = value; }
            get { return _PDYJ; }
        }
        /// <summary>
        /// TSYQ
        /// </summary>
        [DataMember]
        public virtual string TSYQ
        {
            set { _TSYQ = value; }
            get { return _TSYQ; }
        }
        /// <summary>
        /// DYRQ
        /// </summary>
        [DataMember]
        public virtual string DYRQ
        {
            set { _DYRQ = value; }
            get { return _DYRQ; }
        }
        /// <summary>
        /// YPZL
        /// </summary>
        [DataMember]
        public virtual string YPZL
        {
            set { _YPZL = value; }
            get { return _YPZL; }
        }
        /// <summary>
        /// YPBZZK
        /// </summary>
        [DataMember]
        public virtual string YPBZZK
        {
            set { _YPBZZK = value; }
            get { return _YPBZZK; }
        }
        /// <summary>
        /// JYF
        /// </summary>
        [DataMember]
        public virtual string JYF
        {
            set { _JYF = value; }
            get { return _JYF; }
        }
        /// <summary>
        /// YPBH
        /// </summary>
        [DataMember]
        public virtual string YPBH
        {
            set { _YPBH = value; }
            get { return _YPBH; }
        }
        /// <summary>
        /// TSSM
        /// </summary>
        [DataMember]
        public virtual string TSSM
        {
            set { _TSSM = value; }
            get { return _TSSM; }
        }
        /// <summary>
        /// CreatedDate
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            // Because the property is virtual, a subclass may override it. Code that reads
            // _CreatedDate directly would then see the raw field, not the overridden value.
            set { _CreatedDate = value; }
            get { return _CreatedDate; }
        }
        /// <summary>
        /// CreatedBy
        /// </summary>
        [DataMember]
        public virtual string CreatedBy
        {
            set { _CreatedBy = value; }
            get { return _CreatedBy; }
        }
        /// <summary>
        /// ModifiedDate
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            // Nothing here updates ModifiedDate or ModifiedBy when other properties change, so
            // callers must set both themselves on every edit.
            set { _ModifiedDate = value; }
            get { return _ModifiedDate; }
        }
        /// <summary>
        /// ModifiedBy
        /// </summary>
        [DataMember]
        public virtual string ModifiedBy
        {
            set { _ModifiedBy = value; }
            get { return _ModifiedBy; }
        }
        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            // Any int, including a negative one, is stored and serialized as given. This class has
            // no increment and no overflow check.
            set { _Version = value; }
            get { return _Version; }
        }
        /// <summary>
        /// DWID
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            set { _DWID = value; }
            get { return _DWID; }
        }
        /// <summary>
        /// _CheckProductDocID is declared after the other members. DataContractSerializer writes
        /// members without an explicit Order alphabetically by name, so this position in the source
        /// does not change the serialized order.
        /// </summary>
        protected string _CheckProductDocID;
        /// <summary>
        /// CheckProductDocID
        /// </summary>
        [DataMember]
        public virtual string CheckProductDocID
        {
            // Like the other setters, this one performs no lookup or check against CheckProductID.
            // A caller can set either one without the other.
            set { _CheckProductDocID = value; }
            get { return _CheckProductDocID; }
        }
        #endregion Model

    }
}
