/*
 * Defines a serializable record of one check document: each value sits in a protected field behind
 * a virtual property whose getter returns the field and whose setter stores the given value
 * unchanged, with no parsing, trimming or validation. The class has no behaviour of its own, so
 * the code that fills it decides which values are meaningful. A new instance holds null in every
 * string, 0 in every decimal and int, and DateTime.MinValue in both DateTime properties. Every
 * property carries DataMember inside a DataContract class, so DataContractSerializer sends and
 * receives all of them by property name.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// DataContract makes serialization opt-in: only members marked DataMember are written, so the
    /// protected backing fields never travel themselves, and a property added without DataMember is
    /// left out. With no Name or Order given, each member is written under its property name and
    /// DataContractSerializer orders such members alphabetically, so renaming a property changes
    /// both its element name and its position, and a receiver expecting the old name no longer
    /// fills it.
    /// </summary>
    [DataContractAttribute]
    public class CheckNCPProductDoc
    {
        /// <summary>
        /// It sets nothing, so every field keeps its CLR default. DataContractSerializer does not
        /// call constructors when it rebuilds an instance, so logic added here would run for
        /// objects created with new but not for deserialized ones.
        /// </summary>
        public CheckNCPProductDoc()
        {
        }
        #region 属性定义
        /// <summary>
        /// Fields are protected rather than private, so a derived class can read or change the
        /// stored value directly without passing through a property that it or another subclass may
        /// have overridden.
        /// </summary>
        protected string _id;
        /// <summary>
        /// DataMember sits on the property, not the field, so the serializer reads and writes
        /// through the getter and setter; an override of either in a derived class changes what
        /// goes over the wire.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// CheckDate is a string, not a DateTime: the setter keeps whatever text it is given, so
        /// any format, an empty string or null comes back unchanged, and nothing here compares it
        /// with SampleDate or CreatedDate.
        /// </summary>
        protected string _CheckDate;
        [DataMemberAttribute]
        public virtual string CheckDate
        {
            get { return _CheckDate; }
            set { _CheckDate = value; }
        }
        protected string _QZ1;
        [DataMemberAttribute]
        public virtual string QZ1
        {
            get { return _QZ1; }
            set { _QZ1 = value; }
        }
        protected string _QZ2;
        [DataMemberAttribute]
        public virtual string QZ2
        {
            get { return _QZ2; }
            set { _QZ2 = value; }
        }
        /// <summary>
        /// CheckNum1 and CheckNum2 are independent strings; nothing in the class requires either to
        /// be set or keeps them unique across records.
        /// </summary>
        protected string _CheckNum1;
        [DataMemberAttribute]
        public virtual string CheckNum1
        {
            get { return _CheckNum1; }
            set { _CheckNum1 = value; }
        }
        protected string _CheckNum2;
        [DataMemberAttribute]
        public virtual string CheckNum2
        {
            get { return _CheckNum2; }
            set { _CheckNum2 = value; }
        }
        protected string _TaskSrc;
        [DataMemberAttribute]
        public virtual string TaskSrc
        {
            get { return _TaskSrc; }
            set { _TaskSrc = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _CheckObjecType;
        [DataMemberAttribute]
        public virtual string CheckObjecType
        {
            get { return _CheckObjecType; }
            set { _CheckObjecType = value; }
        }
        protected string _CYDD;
        [DataMemberAttribute]
        public virtual string CYDD
        {
            get { return _CYDD; }
            set { _CYDD = value; }
        }
        protected string _DSRJJXZ;
        [DataMemberAttribute]
        public virtual string DSRJJXZ
        {
            get { return _DSRJJXZ; }
            set { _DSRJJXZ = value; }
        }
        protected string _ZSBH;
        [DataMemberAttribute]
        public virtual string ZSBH
        {
            get { return _ZSBH; }
            set { _ZSBH = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _BS;
        [DataMemberAttribute]
        public virtual string BS
        {
            get { return _BS; }
            set { _BS = value; }
        }
        protected string _DJ;
        [DataMemberAttribute]
        public virtual string DJ
        {
            get { return _DJ; }
            set { _DJ = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _CPRZQK;
        [DataMemberAttribute]
        public virtual string CPRZQK
        {
            get { return _CPRZQK; }
            set { _CPRZQK = value; }
        }
        /// <summary>
        /// CYSL is text while CYJS below is decimal, so code reading both cannot treat them alike:
        /// CYSL may hold any string, including one that does not parse as a number.
        /// </summary>
        protected string _CYSL;
        [DataMemberAttribute]
        public virtual string CYSL
        {
            get { return _CYSL; }
            set { _CYSL = value; }
        }
        protected string _CYSLDW;
        [DataMemberAttribute]
        public virtual string CYSLDW
        {
            get { return _CYSLDW; }
            set { _CYSLDW = value; }
        }
        /// <summary>
        /// CYJS is one of three decimal properties, with XSDJ and CPXL. A decimal cannot be null,
        /// so a value never assigned reads and serializes as 0, the same as an explicit 0. The
        /// string neighbours such as CYJSDW stay null until set.
        /// </summary>
        protected decimal _CYJS;
        [DataMemberAttribute]
        public virtual decimal CYJS
        {
            get { return _CYJS; }
            set { _CYJS = value; }
        }
        protected string _CYJSDW;
        [DataMemberAttribute]
        public virtual string CYJSDW
        {
            get { return _CYJSDW; }
            set { _CYJSDW = value; }
        }
        protected string _CYCS;
        [DataMemberAttribute]
        public virtual string CYCS
        {
            get { return _CYCS; }
            set { _CYCS = value; }
        }
        /// <summary>
        /// Same rule as CYJS: XSDJ starts at 0m, and the setter takes negative values or any scale
        /// without rounding or checking.
        /// </summary>
        protected decimal _XSDJ;
        [DataMemberAttribute]
        public virtual decimal XSDJ
        {
            get { return _XSDJ; }
            set { _XSDJ = value; }
        }
        protected string _XSDJDW;
        [DataMemberAttribute]
        public virtual string XSDJDW
        {
            get { return _XSDJDW; }
            set { _XSDJDW = value; }
        }
        protected decimal _CPXL;
        [DataMemberAttribute]
        public virtual decimal CPXL
        {
            get { return _CPXL; }
            set { _CPXL = value; }
        }
        protected string _CPXLDW;
        [DataMemberAttribute]
        public virtual string CPXLDW
        {
            get { return _CPXLDW; }
            set { _CPXLDW = value; }
        }
        protected string _JYJG;
        [DataMemberAttribute]
        public virtual string JYJG
        {
            get { return _JYJG; }
            set { _JYJG = value; }
        }
        protected string _DWMC;
        [DataMemberAttribute]
        public virtual string DWMC
        {
            get { return _DWMC; }
            set { _DWMC = value; }
        }
        protected string _TXDZ;
        [DataMemberAttribute]
        public virtual string TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        protected string _LXDH;
        /// <summary>
        /// LXDH and EMAIL are stored exactly as given; no format check happens here.
        /// </summary>
        [DataMemberAttribute]
        public virtual string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; }
        }
        protected string _EMAIL;
        [DataMemberAttribute]
        public virtual string EMAIL
        {
            get { return _EMAIL; }
            set { _EMAIL = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _CZ;
        [DataMemberAttribute]
        public virtual string CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// An unset CreatedDate is DateTime.MinValue (0001-01-01 00:00:00), not null. The setter
        /// does not stamp the current time, so a creation time exists only if the caller assigns
        /// one, and the assigned value keeps its DateTimeKind.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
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
        /// ModifiedDate follows the same rules as CreatedDate; nothing here keeps it at or after
        /// CreatedDate or updates it when another property changes.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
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
        /// Version starts at 0 and holds only what callers assign; no setter in the class
        /// increments it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _CheckType;
        [DataMemberAttribute]
        public virtual string CheckType
        {
            get { return _CheckType; }
            set { _CheckType = value; }
        }
        protected string _DocNumber;
        [DataMemberAttribute]
        public virtual string DocNumber
        {
            get { return _DocNumber; }
            set { _DocNumber = value; }
        }
        /// <summary>
        /// SampleDate, like CheckDate, is free text with no format or range check.
        /// </summary>
        protected string _SampleDate;
        [DataMemberAttribute]
        public virtual string SampleDate
        {
            get { return _SampleDate; }
            set { _SampleDate = value; }
        }
        protected string _SampleName;
        [DataMemberAttribute]
        public virtual string SampleName
        {
            get { return _SampleName; }
            set { _SampleName = value; }
        }
        protected string _SampleNumber;
        [DataMemberAttribute]
        public virtual string SampleNumber
        {
            get { return _SampleNumber; }
            set { _SampleNumber = value; }
        }
        protected string _SampleType;
        [DataMemberAttribute]
        public virtual string SampleType
        {
            get { return _SampleType; }
            set { _SampleType = value; }
        }
        protected string _FilterType;
        [DataMemberAttribute]
        public virtual string FilterType
        {
            get { return _FilterType; }
            set { _FilterType = value; }
        }
        protected string _FilterStatus;
        [DataMemberAttribute]
        public virtual string FilterStatus
        {
            get { return _FilterStatus; }
            set { _FilterStatus = value; }
        }
        /// <summary>
        /// CheckResult, FilterStatus and HandleStatus accept any string. The class defines no
        /// allowed values, so any comparison against expected states is left to the calling code.
        /// </summary>
        protected string _CheckResult;
        [DataMemberAttribute]
        public virtual string CheckResult
        {
            get { return _CheckResult; }
            set { _CheckResult = value; }
        }
        protected string _InducementCode;
        [DataMemberAttribute]
        public virtual string InducementCode
        {
            get { return _InducementCode; }
            set { _InducementCode = value; }
        }
        protected string _Memo;
        [DataMemberAttribute]
        public virtual string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        protected string _Filter;
        [DataMemberAttribute]
        public virtual string Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }
        protected string _Supplier;
        [DataMemberAttribute]
        public virtual string Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }
        protected string _Unit;
        [DataMemberAttribute]
        public virtual string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        protected string _HandleStatus;
        [DataMemberAttribute]
        public virtual string HandleStatus
        {
            get { return _HandleStatus; }
            set { _HandleStatus = value; }
        }
        protected string _ShiftTeam;
        [DataMemberAttribute]
        public virtual string ShiftTeam
        {
            get { return _ShiftTeam; }
            set { _ShiftTeam = value; }
        }
        protected string _Shift;
        [DataMemberAttribute]
        public virtual string Shift
        {
            get { return _Shift; }
            set { _Shift = value; }
        }
        protected string _Sample;
        [DataMemberAttribute]
        public virtual string Sample
        {
            get { return _Sample; }
            set { _Sample = value; }
        }
        protected string _SampleLevel;
        [DataMemberAttribute]
        public virtual string SampleLevel
        {
            get { return _SampleLevel; }
            set { _SampleLevel = value; }
        }
        protected string _ResultType;
        [DataMemberAttribute]
        public virtual string ResultType
        {
            get { return _ResultType; }
            set { _ResultType = value; }
        }
        protected string _WorkOrder;
        [DataMemberAttribute]
        public virtual string WorkOrder
        {
            get { return _WorkOrder; }
            set { _WorkOrder = value; }
        }
        protected string _BreedName;
        [DataMemberAttribute]
        public virtual string BreedName
        {
            get { return _BreedName; }
            set { _BreedName = value; }
        }
        protected string _Grade;
        [DataMemberAttribute]
        public virtual string Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }
        protected string _Name;
        [DataMemberAttribute]
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        protected string _Address;
        [DataMemberAttribute]
        public virtual string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// RelatedCheckNum is plain text; nothing here checks that it matches the CheckNum1 or
        /// CheckNum2 of any other record.
        /// </summary>
        protected string _RelatedCheckNum;
        [DataMemberAttribute]
        public virtual string RelatedCheckNum
        {
            get { return _RelatedCheckNum; }
            set { _RelatedCheckNum = value; }
        }
        protected string _Inspector;
        [DataMemberAttribute]
        public virtual string Inspector
        {
            get { return _Inspector; }
            set { _Inspector = value; }
        }
        protected string _Location;
        [DataMemberAttribute]
        public virtual string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        protected string _CreateMan;
        [DataMemberAttribute]
        public virtual string CreateMan
        {
            get { return _CreateMan; }
            set { _CreateMan = value; }
        }
        protected string _Project;
        [DataMemberAttribute]
        public virtual string Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
        protected string _Vendor;
        [DataMemberAttribute]
        public virtual string Vendor
        {
            get { return _Vendor; }
            set { _Vendor = value; }
        }
        protected string _BatchNo;
        [DataMemberAttribute]
        public virtual string BatchNo
        {
            get { return _BatchNo; }
            set { _BatchNo = value; }
        }
        protected string _DisqualifiedItem;
        [DataMemberAttribute]
        public virtual string DisqualifiedItem
        {
            get { return _DisqualifiedItem; }
            set { _DisqualifiedItem = value; }
        }
        protected string _MethodCheck;
        [DataMemberAttribute]
        public virtual string MethodCheck
        {
            get { return _MethodCheck; }
            set { _MethodCheck = value; }
        }
        protected string _Equipment;
        [DataMemberAttribute]
        public virtual string Equipment
        {
            get { return _Equipment; }
            set { _Equipment = value; }
        }
        /// <summary>The key the pesticide-residue cloud sync sends with the ID (App.Sync.CloudClient.NcpcjSyncForm).</summary>
        protected string _ArchID;
        /// <summary>
        /// As with the other strings, the setter accepts null or empty, so a record serialized
        /// before ArchID is assigned carries a null value for it.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ArchID
        {
            get { return _ArchID; }
            set { _ArchID = value; }
        }
        #endregion
    }
}
