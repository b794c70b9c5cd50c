/*
 * Represents one record as a data contract of string properties, creation and modification stamps
 * with user identifiers and names, a DWID string and an int Version. Several values come as
 * numbered siblings, WSBH1 to WSBH3, XRWDW1 and XRWDW2, and SJZGBM1 and SJZGBM2, each serialized
 * as its own member. Near the end, DocNumber, UnitCode, SampleName, CheckItems and RecordType each
 * declare their field next to their property. Every property only stores and returns its protected
 * field, with no checks, conversions or links between members. Any rule tying them together
 * belongs to the code that builds or consumes the object.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// 质量技术监督抽检结果通知单(质量技术监督抽检结果通知单)
    /// </summary>		
    [DataContract]
    public class ZLJDCCJGTZD
    {
        /// <summary>
        /// The constructor is empty, and DataContractSerializer does not call it when
        /// deserializing. Fresh and deserialized objects alike begin with null strings,
        /// DateTime.MinValue stamps and Version 0 for any member not set or not present in the
        /// payload.
        /// </summary>
        public ZLJDCCJGTZD()
        { }
        #region Model
        /// <summary>
        /// The fields are protected and carry no [DataMember]. Subclasses can reach them directly,
        /// but only the properties appear in the serialized form.
        /// </summary>
        protected string _id;
        protected string _DocID;
        protected string _ProductType;
        protected string _CheckProductID;
        protected string _ProductName;
        protected string _CPLB;
        /// <summary>
        /// WSBH1, WSBH2 and WSBH3 are three separate strings rather than a collection. Each is
        /// serialized independently, and nothing checks that they are filled in sequence or agree
        /// with one another.
        /// </summary>
        protected string _WSBH1;
        protected string _WSBH2;
        protected string _WSBH3;
        protected string _DSR;
        /// <summary>
        /// The XRWDW1 and XRWDW2 pair works the same way: two unrelated members that can each be
        /// null on its own.
        /// </summary>
        protected string _XRWDW1;
        protected string _XRWDW2;
        protected string _WJMH;
        protected string _CYSJ;
        protected string _DSRCW;
        protected string _XW;
        protected string _JYBHGXM;
        protected string _SCJG;
        protected string _BZMC;
        protected string _JSYQ;
        protected string _TCFJSX;
        /// <summary>
        /// SJZGBM1 and SJZGBM2 are likewise stored separately. Setting one leaves the other
        /// unchanged.
        /// </summary>
        protected string _SJZGBM1;
        protected string _SJZGBM2;
        protected string _LXR;
        protected string _DH;
        protected string _DZ;
        protected string _CFJG;
        protected string _ZZRQ;
        /// <summary>
        /// _CreatedDate and _ModifiedDate are non-nullable DateTime. A missing value is
        /// indistinguishable from DateTime.MinValue.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        /// <summary>
        /// Identifier and name are kept as separate strings for both stamps. Nothing fills the name
        /// from the identifier, so callers must set both to keep them in step.
        /// </summary>
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        protected string _DWID;
        /// <summary>
        /// _Version is never incremented here. Any int value the caller assigns is serialized
        /// unchanged.
        /// </summary>
        protected int _Version;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // The serialized member is named ID after the property, independent of the lowercase
            // field name _id.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 档案ID
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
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
        /// 产品类别
        /// </summary>
        [DataMember]
        public virtual string CPLB
        {
            // Each setter stores its value exactly as received. Null, empty and whitespace strings
            // pass through unchanged.
            set { _CPLB = value; }
            get { return _CPLB; }
        }
        /// <summary>
        /// 文书编号1
        /// </summary>
        [DataMember]
        public virtual string WSBH1
        {
            set { _WSBH1 = value; }
            get { return _WSBH1; }
        }
        /// <summary>
        /// 文书编号2
        /// </summary>
        [DataMember]
        public virtual string WSBH2
        {
            set { _WSBH2 = value; }
            get { return _WSBH2; }
        }
        /// <summary>
        /// 文书编号3
        /// </summary>
        [DataMember]
        public virtual string WSBH3
        {
            set { _WSBH3 = value; }
            get { return _WSBH3; }
        }
        /// <summary>
        /// 当事人
        /// </summary>
        [DataMember]
        public virtual string DSR
        {
            set { _DSR = value; }
            get { return _DSR; }
        }
        /// <summary>
        /// 协办委托单位
        /// </summary>
        [DataMember]
        public virtual string XRWDW1
        {
            set { _XRWDW1 = value; }
            get { return _XRWDW1; }
        }
        /// <summary>
        /// 协办委托单位2
        /// </summary>
        [DataMember]
        public virtual string XRWDW2
        {
            set { _XRWDW2 = value; }
            get { return _XRWDW2; }
        }
        /// <summary>
        /// 文件批号
        /// </summary>
        [DataMember]
        public virtual string WJMH
        {
            set { _WJMH = value; }
            get { return _WJMH; }
        }
        /// <summary>
        /// 抽样时间
        /// </summary>
        [DataMember]
        public virtual string CYSJ
        {
            set { _CYSJ = value; }
            get { return _CYSJ; }
        }
        /// <summary>
        /// 当事人单位全称
        /// </summary>
        [DataMember]
        public virtual string DSRCW
        {
            set { _DSRCW = value; }
            get { return _DSRCW; }
        }
        /// <summary>
        /// 标签生产日期或批号
        /// </summary>
        [DataMember]
        public virtual string XW
        {
            set { _XW = value; }
            get { return _XW; }
        }
        /// <summary>
        /// 检验不合格项目
        /// </summary>
        [DataMember]
        public virtual string JYBHGXM
        {
            set { _JYBHGXM = value; }
            get { return _JYBHGXM; }
        }
        /// <summary>
        /// 生产厂家
        /// </summary>
        [DataMember]
        public virtual string SCJG
        {
            set { _SCJG = value; }
            get { return _SCJG; }
        }
        /// <summary>
        /// 包装名称
        /// </summary>
        [DataMember]
        public virtual string BZMC
        {
            set { _BZMC = value; }
            get { return _BZMC; }
        }
        /// <summary>
        /// 季节要求
        /// </summary>
        [DataMember]
        public virtual string JSYQ
        {
            set { _JSYQ = value; }
            get { return _JSYQ; }
        }
        /// <summary>
        /// 提出复检时限
        /// </summary>
        [DataMember]
        public virtual string TCFJSX
        {
            set { _TCFJSX = value; }
            get { return _TCFJSX; }
        }
        /// <summary>
        /// 市级主管部门1
        /// </summary>
        [DataMember]
        public virtual string SJZGBM1
        {
            set { _SJZGBM1 = value; }
            get { return _SJZGBM1; }
        }
        /// <summary>
        /// 市级主管部门2
        /// </summary>
        [DataMember]
        public virtual string SJZGBM2
        {
            set { _SJZGBM2 = value; }
            get { return _SJZGBM2; }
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
        /// 地址
        /// </summary>
        [DataMember]
        public virtual string DZ
        {
            set { _DZ = value; }
            get { return _DZ; }
        }
        /// <summary>
        /// 抽样单编号
        /// </summary>
        [DataMember]
        public virtual string CFJG
        {
            set { _CFJG = value; }
            get { return _CFJG; }
        }
        /// <summary>
        /// 制作日期
        /// </summary>
        [DataMember]
        public virtual string ZZRQ
        {
            set { _ZZRQ = value; }
            get { return _ZZRQ; }
        }
        /// <summary>
        /// CreatedDate
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            // The property is virtual, so a subclass may override it. Code in such a subclass that
            // reads _CreatedDate directly sees the raw field instead.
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
        /// CreatedByName
        /// </summary>
        [DataMember]
        public virtual string CreatedByName
        {
            set { _CreatedByName = value; }
            get { return _CreatedByName; }
        }
        /// <summary>
        /// ModifiedDate
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            // ModifiedDate is not updated automatically when other properties change. It holds
            // whatever the caller last assigned.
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
        /// ModifiedByName
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            set { _ModifiedByName = value; }
            get { return _ModifiedByName; }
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
        /// Version
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            // Version carries no concurrency logic in this class. Comparing or incrementing it is
            // left to callers.
            set { _Version = value; }
            get { return _Version; }
        }
        /// <summary>
        /// DocNumber and the members after it declare their field next to their property instead of
        /// in the list above. This placement does not affect serialization, because members without
        /// an explicit Order are written alphabetically by name.
        /// </summary>
        protected string _DocNumber;
        [DataMember]
        public virtual string DocNumber
        {
            set { _DocNumber = value; }
            // DocNumber and DocID are separate strings. Setting one leaves the other untouched,
            // and nothing here derives one from the other.
            get { return _DocNumber; }
        }
        /// <summary>
        /// UnitCode and DWID are distinct members, and no link between them is maintained here.
        /// </summary>
        protected string _UnitCode;
        [DataMember]
        public virtual string UnitCode
        {
            set { _UnitCode = value; }
            get { return _UnitCode; }
        }
        protected string _SampleName;
        [DataMember]
        public virtual string SampleName
        {
            // SampleName and ProductName are stored independently. Either can be null while the
            // other is set.
            set { _SampleName = value; }
            get { return _SampleName; }
        }
        /// <summary>
        /// CheckItems is a single string. If it holds several items, their separator and format are
        /// whatever the writer chose, because nothing here splits or joins them.
        /// </summary>
        protected string _CheckItems;
        [DataMember]
        public virtual string CheckItems
        {
            set { _CheckItems = value; }
            get { return _CheckItems; }
        }
        protected string _RecordType;
        /// <summary>
        /// RecordType is free text. No fixed set of values is enforced, and any string, including
        /// null, is accepted and serialized.
        /// </summary>
        [DataMember]
        public virtual string RecordType
        {
            set { _RecordType = value; }
            get { return _RecordType; }
        }
        #endregion Model

    }
}
