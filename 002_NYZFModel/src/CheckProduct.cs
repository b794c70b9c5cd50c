/*
 * Holds one sampled-product record as a WCF data contract, built the same way as CheckDocument4:
 * protected fields behind public virtual properties, each marked [DataMember], so the serializer
 * goes through the accessors. The class stores values and nothing more. No setter validates,
 * converts or links values, and no call order is required. Most members, including isPass,
 * ProductDate and AuthorizeStartDate, are strings, so any text or null is accepted. Version,
 * InspectionLevel and CCFlag are int, Qn is decimal, and CreatedDate and ModifiedDate are
 * DateTime. Each starts at its type's default until it is set.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Sampled product of an inspection document (产品检验料样物证).
    /// </summary>
    [DataContractAttribute]
    public class CheckProduct
    {
        /// <summary>
        /// This constructor is empty. Deserialization skips constructors, so a deserialized object
        /// gets its values only from the payload or from the type defaults.
        /// </summary>
        public CheckProduct()
        {
        }
        #region 属性定义
        /// <summary>
        /// Like every backing field here, _id is protected, so a subclass can write the field
        /// directly and bypass an overridden property.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// This shares its name with CheckDocument4.CheckProductDocID, but neither class reads the
        /// other's value. Any agreement between the two depends on whoever assigns them.
        /// </summary>
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        protected string _ADMINCODE;
        [DataMemberAttribute]
        public virtual string ADMINCODE
        {
            get { return _ADMINCODE; }
            set { _ADMINCODE = value; }
        }
        /// <summary>
        /// Starts at 0 and changes only when it is assigned.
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
        protected string _PH;
        [DataMemberAttribute]
        public virtual string PH
        {
            get { return _PH; }
            set { _PH = value; }
        }
        protected string _SCRQ;
        [DataMemberAttribute]
        public virtual string SCRQ
        {
            get { return _SCRQ; }
            set { _SCRQ = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _CBMJ;
        [DataMemberAttribute]
        public virtual string CBMJ
        {
            get { return _CBMJ; }
            set { _CBMJ = value; }
        }
        protected string _Ysqkg;
        [DataMemberAttribute]
        public virtual string Ysqkg
        {
            get { return _Ysqkg; }
            set { _Ysqkg = value; }
        }
        protected string _XH;
        [DataMemberAttribute]
        public virtual string XH
        {
            get { return _XH; }
            set { _XH = value; }
        }
        /// <summary>
        /// Data member names are case-sensitive, so lower-case names such as zsjle, isPass,
        /// productId, ly and datatype are serialized with exactly that casing. A payload carrying
        /// IsPass would not fill isPass.
        /// </summary>
        protected string _zsjle;
        [DataMemberAttribute]
        public virtual string zsjle
        {
            get { return _zsjle; }
            set { _zsjle = value; }
        }
        protected string _DW;
        [DataMemberAttribute]
        public virtual string DW
        {
            get { return _DW; }
            set { _DW = value; }
        }
        /// <summary>
        /// This is a string, not a bool, so it can hold null, empty or any other text. Code that
        /// reads it has to compare text.
        /// </summary>
        protected string _isPass;
        [DataMemberAttribute]
        public virtual string isPass
        {
            get { return _isPass; }
            set { _isPass = value; }
        }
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
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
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
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        protected string _Accredit;
        [DataMemberAttribute]
        public virtual string Accredit
        {
            get { return _Accredit; }
            set { _Accredit = value; }
        }
        protected string _CheckCompany;
        [DataMemberAttribute]
        public virtual string CheckCompany
        {
            get { return _CheckCompany; }
            set { _CheckCompany = value; }
        }
        protected string _EvaluatedConclusion;
        [DataMemberAttribute]
        public virtual string EvaluatedConclusion
        {
            get { return _EvaluatedConclusion; }
            set { _EvaluatedConclusion = value; }
        }
        /// <summary>
        /// An int that starts at 0, so an unset level cannot be told apart from an explicit 0. No
        /// range is enforced.
        /// </summary>
        protected int _InspectionLevel;
        [DataMemberAttribute]
        public virtual int InspectionLevel
        {
            get { return _InspectionLevel; }
            set { _InspectionLevel = value; }
        }
        protected string _Manufacturer;
        [DataMemberAttribute]
        public virtual string Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }
        protected string _MeasuringRangeText;
        [DataMemberAttribute]
        public virtual string MeasuringRangeText
        {
            get { return _MeasuringRangeText; }
            set { _MeasuringRangeText = value; }
        }
        /// <summary>
        /// A decimal that starts at 0. Like InspectionLevel, it has no separate unset state and no
        /// range check. Decimal keeps exact base-10 digits; for example, 0.1 + 0.2 stays 0.3.
        /// </summary>
        protected decimal _Qn;
        [DataMemberAttribute]
        public virtual decimal Qn
        {
            get { return _Qn; }
            set { _Qn = value; }
        }
        /// <summary>
        /// Free text. A null value is still written, as a nil element, because EmitDefaultValue is
        /// left at its default of true.
        /// </summary>
        protected string _Remark;
        [DataMemberAttribute]
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// SCDW, GGXH, YB, LXR, CZ and this member also exist on CheckDocument4. The copies are
        /// independent, so changing one object leaves the other unchanged.
        /// </summary>
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _BanZhanMingCheng;
        [DataMemberAttribute]
        public virtual string BanZhanMingCheng
        {
            get { return _BanZhanMingCheng; }
            set { _BanZhanMingCheng = value; }
        }
        protected string _BanZhanSheng;
        [DataMemberAttribute]
        public virtual string BanZhanSheng
        {
            get { return _BanZhanSheng; }
            set { _BanZhanSheng = value; }
        }
        /// <summary>
        /// CreatedBy, CreatedByName, ModifiedBy and ModifiedByName are four independent strings.
        /// The ids and display names stay consistent only if they are assigned together.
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
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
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
        protected string _TestUnit;
        [DataMemberAttribute]
        public virtual string TestUnit
        {
            get { return _TestUnit; }
            set { _TestUnit = value; }
        }
        /// <summary>
        /// This is declared after the other audit members, but its position has no effect on the
        /// serialized order. With no Order given, DataContractSerializer sorts members by name.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        /// <summary>
        /// Stays at DateTime.MinValue until it is set. A payload that omits it still deserializes,
        /// since no member is IsRequired, and the default remains.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _NF;
        [DataMemberAttribute]
        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }
        protected string _ImportState;
        [DataMemberAttribute]
        public virtual string ImportState
        {
            get { return _ImportState; }
            set { _ImportState = value; }
        }
        /// <summary>
        /// Held as a string, so no date format is enforced. Sorting or comparing two values
        /// compares text, not time: a value starting with '9' sorts after one starting with '10'.
        /// </summary>
        protected string _AuthorizeStartDate;
        [DataMemberAttribute]
        public virtual string AuthorizeStartDate
        {
            get { return _AuthorizeStartDate; }
            set { _AuthorizeStartDate = value; }
        }
        protected string _AuthorizeUser;
        [DataMemberAttribute]
        public virtual string AuthorizeUser
        {
            get { return _AuthorizeUser; }
            set { _AuthorizeUser = value; }
        }
        /// <summary>
        /// An int rather than a bool, so any integer is accepted. 0 is both the default and a value
        /// that can be assigned on purpose.
        /// </summary>
        protected int _CCFlag;
        [DataMemberAttribute]
        public virtual int CCFlag
        {
            get { return _CCFlag; }
            set { _CCFlag = value; }
        }
        protected string _CheckItems;
        [DataMemberAttribute]
        public virtual string CheckItems
        {
            get { return _CheckItems; }
            set { _CheckItems = value; }
        }
        /// <summary>
        /// Nothing here enforces that CheckNO or ProductNO is unique across records. Duplicate
        /// values are stored as given.
        /// </summary>
        protected string _CheckNO;
        [DataMemberAttribute]
        public virtual string CheckNO
        {
            get { return _CheckNO; }
            set { _CheckNO = value; }
        }
        protected string _CheckType;
        [DataMemberAttribute]
        public virtual string CheckType
        {
            get { return _CheckType; }
            set { _CheckType = value; }
        }
        protected string _JianYanYSNO;
        [DataMemberAttribute]
        public virtual string JianYanYSNO
        {
            get { return _JianYanYSNO; }
            set { _JianYanYSNO = value; }
        }
        protected string _Location;
        [DataMemberAttribute]
        public virtual string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        protected string _MachineCode;
        [DataMemberAttribute]
        public virtual string MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }
        /// <summary>
        /// Another string member. No parsing happens when it is set, so an unparseable value is
        /// stored exactly as given.
        /// </summary>
        protected string _ProductDate;
        [DataMemberAttribute]
        public virtual string ProductDate
        {
            get { return _ProductDate; }
            set { _ProductDate = value; }
        }
        protected string _ProductNO;
        [DataMemberAttribute]
        public virtual string ProductNO
        {
            get { return _ProductNO; }
            set { _ProductNO = value; }
        }
        protected string _ProductSource;
        [DataMemberAttribute]
        public virtual string ProductSource
        {
            get { return _ProductSource; }
            set { _ProductSource = value; }
        }
        protected string _ProductUnit;
        [DataMemberAttribute]
        public virtual string ProductUnit
        {
            get { return _ProductUnit; }
            set { _ProductUnit = value; }
        }
        protected string _SalesDocNO;
        [DataMemberAttribute]
        public virtual string SalesDocNO
        {
            get { return _SalesDocNO; }
            set { _SalesDocNO = value; }
        }
        protected string _SalesType;
        [DataMemberAttribute]
        public virtual string SalesType
        {
            get { return _SalesType; }
            set { _SalesType = value; }
        }
        /// <summary>
        /// The serializer sorts names by ordinal comparison, which puts capitalised names first. As
        /// a result, lower-case members such as zsjle and isPass are written after SalesUnit and
        /// Site.
        /// </summary>
        protected string _SalesUnit;
        [DataMemberAttribute]
        public virtual string SalesUnit
        {
            get { return _SalesUnit; }
            set { _SalesUnit = value; }
        }
        /// <summary>
        /// This is the last declared member. Adding members after it does not move existing members
        /// on the wire, because order comes from names. A new name that sorts between two existing
        /// names is written between them.
        /// </summary>
        protected string _Site;
        [DataMemberAttribute]
        public virtual string Site
        {
            get { return _Site; }
            set { _Site = value; }
        }
        #endregion
    }
}
