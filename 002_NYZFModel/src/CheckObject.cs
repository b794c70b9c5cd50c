/*
 * Defines CheckObject, a serializable record; CheckObjectValidator, a FluentValidation validator
 * that decides which CheckObject fields must be filled; and CheckObjectForDoc, which repeats many
 * of CheckObject's property names alongside DocID, CheckProductDocID and CheckObjectId. Both data
 * classes are DataContract types whose virtual properties store and return protected fields,
 * except that CheckObject.ID reads as an empty string when nothing has been stored. The validator
 * picks its rules once, in its constructor, from the DXLB and YYZZH values of the object it is
 * given. It therefore gives correct results only for an object with those same two values. Nothing
 * in these types copies values between CheckObject and CheckObjectForDoc.
 */
using System;
using System.Runtime.Serialization;
using FluentValidation;
namespace NYZFModel
{
    /// <summary>
    /// Only DataMember-marked properties are serialized, each under its own property name, so
    /// renaming one changes what a receiver must expect.
    /// </summary>
    [DataContractAttribute]
    public class CheckObject
    {
        public CheckObject()
        {
        }
        #region 属性定义
        /// <summary>
        /// _id may hold null; the ID getter hides that from callers.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            // Null turns into "" on read, so ID never returns null: after ID = null it yields "",
            // and after ID = "A1" it yields "A1". A test of ID == null is therefore never true;
            // string.IsNullOrEmpty detects an unset ID. Because DataContractSerializer reads
            // through this getter, an unset ID is written as an empty string rather than as nil.
            get { return _id==null?"":_id; }
            // The setter stores null unchanged, so field and property can differ: a derived class
            // reading _id directly sees null where callers of ID see "".
            set { _id = value; }
        }
        /// <summary>
        /// QYMDMC is required by the validator in both the "单位" and "个人" branches, with the same
        /// message in each.
        /// </summary>
        protected string _QYMDMC;
        [DataMemberAttribute]
        public virtual string QYMDMC
        {
            get { return _QYMDMC; }
            set { _QYMDMC = value; }
        }
        /// <summary>
        /// FRFZR is required only when DXLB is "单位"; a "个人" record may leave it empty.
        /// </summary>
        protected string _FRFZR;
        [DataMemberAttribute]
        public virtual string FRFZR
        {
            get { return _FRFZR; }
            set { _FRFZR = value; }
        }
        protected string _XB;
        [DataMemberAttribute]
        public virtual string XB
        {
            get { return _XB; }
            set { _XB = value; }
        }
        protected string _NL;
        [DataMemberAttribute]
        public virtual string NL
        {
            get { return _NL; }
            set { _NL = value; }
        }
        /// <summary>
        /// SFZ is required in both validator branches. NotEmpty checks only that it holds non-blank
        /// text, not its length or characters.
        /// </summary>
        protected string _SFZ;
        [DataMemberAttribute]
        public virtual string SFZ
        {
            get { return _SFZ; }
            set { _SFZ = value; }
        }
        protected string _DZ;
        [DataMemberAttribute]
        public virtual string DZ
        {
            get { return _DZ; }
            set { _DZ = value; }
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
        protected string _JYFW;
        [DataMemberAttribute]
        public virtual string JYFW
        {
            get { return _JYFW; }
            set { _JYFW = value; }
        }
        protected string _XZ;
        [DataMemberAttribute]
        public virtual string XZ
        {
            get { return _XZ; }
            set { _XZ = value; }
        }
        protected string _Cun;
        [DataMemberAttribute]
        public virtual string Cun
        {
            get { return _Cun; }
            set { _Cun = value; }
        }
        /// <summary>
        /// GPS is a single string; the class neither splits nor checks it.
        /// </summary>
        protected string _GPS;
        [DataMemberAttribute]
        public virtual string GPS
        {
            get { return _GPS; }
            set { _GPS = value; }
        }
        /// <summary>
        /// DXLB selects the validator's rule set by an exact comparison with "单位" or "个人" that is
        /// sensitive to spaces. Any other value, including null or one with surrounding spaces,
        /// leaves the validator with no rules at all.
        /// </summary>
        protected string _DXLB;
        [DataMemberAttribute]
        public virtual string DXLB
        {
            get { return _DXLB; }
            set { _DXLB = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        protected string _ZZ;
        [DataMemberAttribute]
        public virtual string ZZ
        {
            get { return _ZZ; }
            set { _ZZ = value; }
        }
        /// <summary>
        /// JYZ is required only in the "个人" branch, and only when YYZZH was non-empty on the object
        /// passed to the validator's constructor.
        /// </summary>
        protected string _JYZ;
        [DataMemberAttribute]
        public virtual string JYZ
        {
            get { return _JYZ; }
            set { _JYZ = value; }
        }
        /// <summary>
        /// YYZZH is required for "单位"; for "个人" it is optional, but filling it makes JYZ and
        /// ApprDate required as well.
        /// </summary>
        protected string _YYZZH;
        [DataMemberAttribute]
        public virtual string YYZZH
        {
            get { return _YYZZH; }
            set { _YYZZH = value; }
        }
        protected string _MZ;
        [DataMemberAttribute]
        public virtual string MZ
        {
            get { return _MZ; }
            set { _MZ = value; }
        }
        protected string _SCJYXKZ;
        [DataMemberAttribute]
        public virtual string SCJYXKZ
        {
            get { return _SCJYXKZ; }
            set { _SCJYXKZ = value; }
        }
        /// <summary>
        /// DateTime.MinValue until assigned; nothing here stamps it.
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
        /// Starts at 0; no code here increments it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _CPPP;
        [DataMemberAttribute]
        public virtual string CPPP
        {
            get { return _CPPP; }
            set { _CPPP = value; }
        }
        protected string _SBMC;
        [DataMemberAttribute]
        public virtual string SBMC
        {
            get { return _SBMC; }
            set { _SBMC = value; }
        }
        protected string _SBBM;
        [DataMemberAttribute]
        public virtual string SBBM
        {
            get { return _SBBM; }
            set { _SBBM = value; }
        }
        protected string _SBLX;
        [DataMemberAttribute]
        public virtual string SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; }
        }
        protected string _SCCJ;
        [DataMemberAttribute]
        public virtual string SCCJ
        {
            get { return _SCCJ; }
            set { _SCCJ = value; }
        }
        protected string _SCCJTYSHXYDM;
        [DataMemberAttribute]
        public virtual string SCCJTYSHXYDM
        {
            get { return _SCCJTYSHXYDM; }
            set { _SCCJTYSHXYDM = value; }
        }
        protected string _CCRQ;
        [DataMemberAttribute]
        public virtual string CCRQ
        {
            get { return _CCRQ; }
            set { _CCRQ = value; }
        }
        protected string _JYSJ;
        [DataMemberAttribute]
        public virtual string JYSJ
        {
            get { return _JYSJ; }
            set { _JYSJ = value; }
        }
        protected string _XCJYSJ;
        [DataMemberAttribute]
        public virtual string XCJYSJ
        {
            get { return _XCJYSJ; }
            set { _XCJYSJ = value; }
        }
        protected string _JYDW;
        [DataMemberAttribute]
        public virtual string JYDW
        {
            get { return _JYDW; }
            set { _JYDW = value; }
        }
        protected string _XSQY;
        [DataMemberAttribute]
        public virtual string XSQY
        {
            get { return _XSQY; }
            set { _XSQY = value; }
        }
        protected string _SBYXQ;
        [DataMemberAttribute]
        public virtual string SBYXQ
        {
            get { return _SBYXQ; }
            set { _SBYXQ = value; }
        }
        protected string _JGJGMC;
        [DataMemberAttribute]
        public virtual string JGJGMC
        {
            get { return _JGJGMC; }
            set { _JGJGMC = value; }
        }
        protected string _JGJGTYSHXYDM;
        [DataMemberAttribute]
        public virtual string JGJGTYSHXYDM
        {
            get { return _JGJGTYSHXYDM; }
            set { _JGJGTYSHXYDM = value; }
        }
        /// <summary>
        /// IsTZSB is an int starting at 0, whereas IsXCJL further down is a string, so code
        /// handling both must read and compare them differently.
        /// </summary>
        protected int _IsTZSB;
        [DataMemberAttribute]
        public virtual int IsTZSB
        {
            get { return _IsTZSB; }
            set { _IsTZSB = value; }
        }
        /// <summary>
        /// ApprDate is text, so the validator's NotEmpty only checks that something is there; a
        /// value that is not a valid date still passes.
        /// </summary>
        protected string _ApprDate;
        [DataMemberAttribute]
        public virtual string ApprDate
        {
            get { return _ApprDate; }
            set { _ApprDate = value; }
        }
        protected string _DW;
        [DataMemberAttribute]
        public virtual string DW
        {
            get { return _DW; }
            set { _DW = value; }
        }
        protected string _ZBZQ;
        [DataMemberAttribute]
        public virtual string ZBZQ
        {
            get { return _ZBZQ; }
            set { _ZBZQ = value; }
        }
        protected string _XJTM;
        [DataMemberAttribute]
        public virtual string XJTM
        {
            get { return _XJTM; }
            set { _XJTM = value; }
        }
        protected string _MC;
        [DataMemberAttribute]
        public virtual string MC
        {
            get { return _MC; }
            set { _MC = value; }
        }
        protected string _BH;
        [DataMemberAttribute]
        public virtual string BH
        {
            get { return _BH; }
            set { _BH = value; }
        }
        protected string _JCID;
        [DataMemberAttribute]
        public virtual string JCID
        {
            get { return _JCID; }
            set { _JCID = value; }
        }
        protected string _JCNR;
        [DataMemberAttribute]
        public virtual string JCNR
        {
            get { return _JCNR; }
            set { _JCNR = value; }
        }
        protected string _JCMX;
        [DataMemberAttribute]
        public virtual string JCMX
        {
            get { return _JCMX; }
            set { _JCMX = value; }
        }
        protected string _FF;
        [DataMemberAttribute]
        public virtual string FF
        {
            get { return _FF; }
            set { _FF = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _BG;
        [DataMemberAttribute]
        public virtual string BG
        {
            get { return _BG; }
            set { _BG = value; }
        }
        protected string _TH;
        [DataMemberAttribute]
        public virtual string TH
        {
            get { return _TH; }
            set { _TH = value; }
        }
        protected string _ZB;
        [DataMemberAttribute]
        public virtual string ZB
        {
            get { return _ZB; }
            set { _ZB = value; }
        }
        protected string _BT;
        [DataMemberAttribute]
        public virtual string BT
        {
            get { return _BT; }
            set { _BT = value; }
        }
        protected string _JLDW;
        [DataMemberAttribute]
        public virtual string JLDW
        {
            get { return _JLDW; }
            set { _JLDW = value; }
        }
        protected string _PXSX;
        [DataMemberAttribute]
        public virtual string PXSX
        {
            get { return _PXSX; }
            set { _PXSX = value; }
        }
        protected string _Area;
        [DataMemberAttribute]
        public virtual string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        /// <summary>
        /// ContactPhone, DH and PropertyUnitPhone are all unchecked strings; the validator puts no
        /// rule on any of them.
        /// </summary>
        protected string _ContactPhone;
        [DataMemberAttribute]
        public virtual string ContactPhone
        {
            get { return _ContactPhone; }
            set { _ContactPhone = value; }
        }
        protected string _Descrption;
        [DataMemberAttribute]
        public virtual string Descrption
        {
            get { return _Descrption; }
            set { _Descrption = value; }
        }
        protected string _IsXCJL;
        [DataMemberAttribute]
        public virtual string IsXCJL
        {
            get { return _IsXCJL; }
            set { _IsXCJL = value; }
        }
        protected string _ManageUnit;
        [DataMemberAttribute]
        public virtual string ManageUnit
        {
            get { return _ManageUnit; }
            set { _ManageUnit = value; }
        }
        protected string _ObjClass;
        [DataMemberAttribute]
        public virtual string ObjClass
        {
            get { return _ObjClass; }
            set { _ObjClass = value; }
        }
        protected string _ObjType;
        [DataMemberAttribute]
        public virtual string ObjType
        {
            get { return _ObjType; }
            set { _ObjType = value; }
        }
        protected string _PropertyUnit;
        [DataMemberAttribute]
        public virtual string PropertyUnit
        {
            get { return _PropertyUnit; }
            set { _PropertyUnit = value; }
        }
        protected string _PropertyUnitPhone;
        [DataMemberAttribute]
        public virtual string PropertyUnitPhone
        {
            get { return _PropertyUnitPhone; }
            set { _PropertyUnitPhone = value; }
        }
        protected string _PropertyUnitUser;
        [DataMemberAttribute]
        public virtual string PropertyUnitUser
        {
            get { return _PropertyUnitUser; }
            set { _PropertyUnitUser = value; }
        }
        protected string _PropertyUnitUserAddress;
        [DataMemberAttribute]
        public virtual string PropertyUnitUserAddress
        {
            get { return _PropertyUnitUserAddress; }
            set { _PropertyUnitUserAddress = value; }
        }
        protected string _PropertyUnitUserPhone;
        [DataMemberAttribute]
        public virtual string PropertyUnitUserPhone
        {
            get { return _PropertyUnitUserPhone; }
            set { _PropertyUnitUserPhone = value; }
        }
        protected string _TestType;
        [DataMemberAttribute]
        public virtual string TestType
        {
            get { return _TestType; }
            set { _TestType = value; }
        }
        /// <summary>
        /// Like every property outside the validator's list, these XCJL strings may be null or
        /// empty without failing validation.
        /// </summary>
        protected string _XCJLCode;
        [DataMemberAttribute]
        public virtual string XCJLCode
        {
            get { return _XCJLCode; }
            set { _XCJLCode = value; }
        }
        protected string _XCJLName;
        [DataMemberAttribute]
        public virtual string XCJLName
        {
            get { return _XCJLName; }
            set { _XCJLName = value; }
        }
        protected string _XCJLPlace;
        [DataMemberAttribute]
        public virtual string XCJLPlace
        {
            get { return _XCJLPlace; }
            set { _XCJLPlace = value; }
        }
        protected string _XCJLPlaceAcceptableSite;
        [DataMemberAttribute]
        public virtual string XCJLPlaceAcceptableSite
        {
            get { return _XCJLPlaceAcceptableSite; }
            set { _XCJLPlaceAcceptableSite = value; }
        }
        protected string _XCJLPlacePhone;
        [DataMemberAttribute]
        public virtual string XCJLPlacePhone
        {
            get { return _XCJLPlacePhone; }
            set { _XCJLPlacePhone = value; }
        }
        protected string _XCJLState;
        [DataMemberAttribute]
        public virtual string XCJLState
        {
            get { return _XCJLState; }
            set { _XCJLState = value; }
        }
        protected string _XCJLType;
        [DataMemberAttribute]
        public virtual string XCJLType
        {
            get { return _XCJLType; }
            set { _XCJLType = value; }
        }
        #endregion
    }
    /// <summary>
    /// Rules are registered in the constructor, not through FluentValidation's When conditions, so
    /// they are fixed for the life of the instance. Validating a second CheckObject whose DXLB or
    /// YYZZH differs applies the first object's rules, so correct results need a validator built
    /// from the object being validated.
    /// </summary>
    public class CheckObjectValidator : AbstractValidator<CheckObject>
    {
        /// <summary>
        /// checkObject must not be null: its DXLB is read first, so null throws
        /// NullReferenceException before any rule exists. Only DXLB and YYZZH of this argument are
        /// read. The values actually checked come from the instance later passed to Validate.
        /// </summary>
        public CheckObjectValidator(CheckObject checkObject)
        {
            // Worked counts: DXLB "单位" registers five rules; "个人" registers two with an empty
            // YYZZH and four with YYZZH filled. Any other value registers none, so Validate
            // reports success whatever the fields hold.
            if (checkObject.DXLB == "单位")
            {
                // NotEmpty fails on null, an empty string or whitespace only. WithMessage replaces
                // FluentValidation's default text with the given message, which callers read from
                // the errors of the validation result.
                RuleFor(model => model.QYMDMC).NotEmpty().WithMessage("单位（个人）名称是必填项");
                // In this branch YYZZH is required outright, while JYZ is not checked at all.
                RuleFor(model => model.YYZZH).NotEmpty().WithMessage("统一社会信用代码是必填项");
                RuleFor(model => model.FRFZR).NotEmpty().WithMessage("法定代表人（负责人）是必填项");
                RuleFor(model => model.SFZ).NotEmpty().WithMessage("身份证号是必填项");
                RuleFor(model => model.ApprDate).NotEmpty().WithMessage("核准日期是必填项");
            }
            else if (checkObject.DXLB == "个人")
            {
                // QYMDMC and SFZ are the only unconditional rules here; FRFZR and YYZZH themselves
                // are never required for "个人".
                RuleFor(model => model.QYMDMC).NotEmpty().WithMessage("单位（个人）名称是必填项");
                RuleFor(model => model.SFZ).NotEmpty().WithMessage("身份证号是必填项");
                // string.IsNullOrEmpty on the constructor argument treats a whitespace-only YYZZH
                // such as " " as present. The two extra rules are then added, even though NotEmpty
                // would count that same value as empty.
                if (!string.IsNullOrEmpty(checkObject.YYZZH))
                {
                    // These two rules exist only if YYZZH was filled when the validator was built;
                    // clearing YYZZH afterwards on the validated object does not remove them.
                    RuleFor(model => model.JYZ).NotEmpty().WithMessage("经营者是必填项");
                    RuleFor(model => model.ApprDate).NotEmpty().WithMessage("核准日期是必填项");
                }
            }
        }
    }
    /// <summary>
    /// Unlike CheckObject, this class has no validator, and its ID getter returns the field as is,
    /// so an unset ID reads as null.
    /// </summary>
    [DataContractAttribute]
    public class CheckObjectForDoc
    {
        public CheckObjectForDoc()
        {
        }
        /// <summary>The property a party snapshot, product or document record is found by: the ID of its document.</summary>
        public const string SN = "DocID";
        #region 属性定义
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The SN constant above holds the literal text "DocID", the same as this property's name.
        /// Renaming DocID leaves SN unchanged, so the two would no longer match.
        /// </summary>
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// CheckObjectType and DXLB, further down, are both plain strings here; nothing in the
        /// class keeps them consistent.
        /// </summary>
        protected string _CheckObjectType;
        [DataMemberAttribute]
        public virtual string CheckObjectType
        {
            get { return _CheckObjectType; }
            set { _CheckObjectType = value; }
        }
        protected string _QYMDMC;
        [DataMemberAttribute]
        public virtual string QYMDMC
        {
            get { return _QYMDMC; }
            set { _QYMDMC = value; }
        }
        protected string _FRFZR;
        [DataMemberAttribute]
        public virtual string FRFZR
        {
            get { return _FRFZR; }
            set { _FRFZR = value; }
        }
        protected string _XB;
        [DataMemberAttribute]
        public virtual string XB
        {
            get { return _XB; }
            set { _XB = value; }
        }
        protected string _NL;
        [DataMemberAttribute]
        public virtual string NL
        {
            get { return _NL; }
            set { _NL = value; }
        }
        protected string _SFZ;
        [DataMemberAttribute]
        public virtual string SFZ
        {
            get { return _SFZ; }
            set { _SFZ = value; }
        }
        protected string _XZ;
        [DataMemberAttribute]
        public virtual string XZ
        {
            get { return _XZ; }
            set { _XZ = value; }
        }
        protected string _DZ;
        [DataMemberAttribute]
        public virtual string DZ
        {
            get { return _DZ; }
            set { _DZ = value; }
        }
        protected string _GPS;
        [DataMemberAttribute]
        public virtual string GPS
        {
            get { return _GPS; }
            set { _GPS = value; }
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
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        protected string _JYZ;
        [DataMemberAttribute]
        public virtual string JYZ
        {
            get { return _JYZ; }
            set { _JYZ = value; }
        }
        protected string _YYZZH;
        [DataMemberAttribute]
        public virtual string YYZZH
        {
            get { return _YYZZH; }
            set { _YYZZH = value; }
        }
        protected string _ZZ;
        [DataMemberAttribute]
        public virtual string ZZ
        {
            get { return _ZZ; }
            set { _ZZ = value; }
        }
        protected string _MZ;
        [DataMemberAttribute]
        public virtual string MZ
        {
            get { return _MZ; }
            set { _MZ = value; }
        }
        /// <summary>
        /// Starts at 0 and changes only when a caller assigns it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Holds a reference to a System.Drawing.Image, which implements IDisposable. The setter
        /// neither copies nor disposes the image, so it is shared with whoever assigned it, and
        /// disposing it elsewhere leaves this property pointing at a disposed object.
        /// </summary>
        protected System.Drawing.Image _Signature;
        [DataMemberAttribute]
        public virtual System.Drawing.Image Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        /// <summary>
        /// CheckProductDocID and CheckObjectId are plain string IDs; nothing here checks that they
        /// refer to existing records.
        /// </summary>
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        /// <summary>
        /// Here CheckDate is a DateTime defaulting to DateTime.MinValue, while
        /// CheckNCPProductDoc.CheckDate is a string, so moving a value between the two needs an
        /// explicit parse or format.
        /// </summary>
        protected DateTime _CheckDate;
        [DataMemberAttribute]
        public virtual DateTime CheckDate
        {
            get { return _CheckDate; }
            set { _CheckDate = value; }
        }
        protected string _ProductModel;
        [DataMemberAttribute]
        public virtual string ProductModel
        {
            get { return _ProductModel; }
            set { _ProductModel = value; }
        }
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _ProductNo;
        [DataMemberAttribute]
        public virtual string ProductNo
        {
            get { return _ProductNo; }
            set { _ProductNo = value; }
        }
        protected string _NF;
        [DataMemberAttribute]
        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }
        /// <summary>
        /// ImportState accepts any text; no set of states is defined here.
        /// </summary>
        protected string _ImportState;
        [DataMemberAttribute]
        public virtual string ImportState
        {
            get { return _ImportState; }
            set { _ImportState = value; }
        }
        protected string _Area;
        [DataMemberAttribute]
        public virtual string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        protected string _AreaCode;
        [DataMemberAttribute]
        public virtual string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        protected string _BH;
        [DataMemberAttribute]
        public virtual string BH
        {
            get { return _BH; }
            set { _BH = value; }
        }
        protected string _BeiZhu;
        [DataMemberAttribute]
        public virtual string BeiZhu
        {
            get { return _BeiZhu; }
            set { _BeiZhu = value; }
        }
        protected string _CheckObjectId;
        [DataMemberAttribute]
        public virtual string CheckObjectId
        {
            get { return _CheckObjectId; }
            set { _CheckObjectId = value; }
        }
        protected string _ContactPhone;
        [DataMemberAttribute]
        public virtual string ContactPhone
        {
            get { return _ContactPhone; }
            set { _ContactPhone = value; }
        }
        protected string _Cun;
        [DataMemberAttribute]
        public virtual string Cun
        {
            get { return _Cun; }
            set { _Cun = value; }
        }
        protected string _DXLB;
        [DataMemberAttribute]
        public virtual string DXLB
        {
            get { return _DXLB; }
            set { _DXLB = value; }
        }
        protected string _DataSource;
        [DataMemberAttribute]
        public virtual string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }
        protected string _JYFW;
        [DataMemberAttribute]
        public virtual string JYFW
        {
            get { return _JYFW; }
            set { _JYFW = value; }
        }
        protected string _MachineCode;
        [DataMemberAttribute]
        public virtual string MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }
        protected string _YangPinBH;
        [DataMemberAttribute]
        public virtual string YangPinBH
        {
            get { return _YangPinBH; }
            set { _YangPinBH = value; }
        }
        protected string _YangPinLB;
        [DataMemberAttribute]
        public virtual string YangPinLB
        {
            get { return _YangPinLB; }
            set { _YangPinLB = value; }
        }
        protected string _Descrption;
        [DataMemberAttribute]
        public virtual string Descrption
        {
            get { return _Descrption; }
            set { _Descrption = value; }
        }
        protected string _IsXCJL;
        [DataMemberAttribute]
        public virtual string IsXCJL
        {
            get { return _IsXCJL; }
            set { _IsXCJL = value; }
        }
        protected string _ManageUnit;
        [DataMemberAttribute]
        public virtual string ManageUnit
        {
            get { return _ManageUnit; }
            set { _ManageUnit = value; }
        }
        protected string _ObjClass;
        [DataMemberAttribute]
        public virtual string ObjClass
        {
            get { return _ObjClass; }
            set { _ObjClass = value; }
        }
        protected string _ObjType;
        [DataMemberAttribute]
        public virtual string ObjType
        {
            get { return _ObjType; }
            set { _ObjType = value; }
        }
        protected string _PropertyUnit;
        [DataMemberAttribute]
        public virtual string PropertyUnit
        {
            get { return _PropertyUnit; }
            set { _PropertyUnit = value; }
        }
        protected string _PropertyUnitPhone;
        [DataMemberAttribute]
        public virtual string PropertyUnitPhone
        {
            get { return _PropertyUnitPhone; }
            set { _PropertyUnitPhone = value; }
        }
        protected string _PropertyUnitUser;
        [DataMemberAttribute]
        public virtual string PropertyUnitUser
        {
            get { return _PropertyUnitUser; }
            set { _PropertyUnitUser = value; }
        }
        protected string _PropertyUnitUserAddress;
        [DataMemberAttribute]
        public virtual string PropertyUnitUserAddress
        {
            get { return _PropertyUnitUserAddress; }
            set { _PropertyUnitUserAddress = value; }
        }
        protected string _PropertyUnitUserPhone;
        [DataMemberAttribute]
        public virtual string PropertyUnitUserPhone
        {
            get { return _PropertyUnitUserPhone; }
            set { _PropertyUnitUserPhone = value; }
        }
        protected string _TestType;
        [DataMemberAttribute]
        public virtual string TestType
        {
            get { return _TestType; }
            set { _TestType = value; }
        }
        /// <summary>
        /// These XCJL properties repeat CheckObject's by name and type, but no code here fills them
        /// from a CheckObject, so they hold only what the caller sets.
        /// </summary>
        protected string _XCJLCode;
        [DataMemberAttribute]
        public virtual string XCJLCode
        {
            get { return _XCJLCode; }
            set { _XCJLCode = value; }
        }
        protected string _XCJLName;
        [DataMemberAttribute]
        public virtual string XCJLName
        {
            get { return _XCJLName; }
            set { _XCJLName = value; }
        }
        protected string _XCJLPlace;
        [DataMemberAttribute]
        public virtual string XCJLPlace
        {
            get { return _XCJLPlace; }
            set { _XCJLPlace = value; }
        }
        protected string _XCJLPlaceAcceptableSite;
        [DataMemberAttribute]
        public virtual string XCJLPlaceAcceptableSite
        {
            get { return _XCJLPlaceAcceptableSite; }
            set { _XCJLPlaceAcceptableSite = value; }
        }
        protected string _XCJLPlacePhone;
        [DataMemberAttribute]
        public virtual string XCJLPlacePhone
        {
            get { return _XCJLPlacePhone; }
            set { _XCJLPlacePhone = value; }
        }
        protected string _XCJLState;
        [DataMemberAttribute]
        public virtual string XCJLState
        {
            get { return _XCJLState; }
            set { _XCJLState = value; }
        }
        protected string _XCJLType;
        [DataMemberAttribute]
        public virtual string XCJLType
        {
            get { return _XCJLType; }
            set { _XCJLType = value; }
        }
        #endregion
    }
}
