/*
 * Holds one sampling work sheet as a flat serializable record, with no methods beyond an empty
 * constructor and plain accessors. Each value sits in a protected field behind a public virtual
 * property marked as a data member. DataContractSerializer reads and writes through the
 * properties, and subclasses can use either the property or the field. The type enforces nothing
 * between members: several groups hold similar-looking data in separate members, and each one is
 * serialized and defaulted on its own.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Agricultural product quality safety sampling work sheet (NCPZLAQJDCCCYGZD).
    /// </summary>
    [DataContractAttribute]
    public class CheckDocument3
    {
        /// <summary>
        /// Nothing runs here, and the serializer skips constructors when rebuilding an instance
        /// anyway. An object read from a stream that lacks some element therefore keeps null for
        /// that string, 0 for Version and DateTime.MinValue for any of the four DateTime members.
        /// </summary>
        public CheckDocument3()
        {
        }
        #region 属性定义
        /// <summary>
        /// ID and DocID are separate strings with no generation or uniqueness rule here.
        /// CheckProductID and Sbid likewise hold whatever the caller assigns, and nothing checks
        /// them against each other.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Version is the only int member. It starts at 0, nothing here increments it, and an
        /// element missing on read leaves it at 0.
        /// </summary>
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
        /// Members carry no Order, so the wire order is ordinal by name rather than source order.
        /// BEGINTIME, BS, BZ and BZSM, then Batch, lead the B members, because the uppercase names
        /// sort ahead of the lowercase a in Batch. BZ precedes BZSM because a shorter prefix sorts
        /// first.
        /// </summary>
        protected string _BZSM;
        [DataMemberAttribute]
        public virtual string BZSM
        {
            get { return _BZSM; }
            set { _BZSM = value; }
        }
        /// <summary>
        /// CYDWCZ through CYDWYB are seven flat strings. Nothing ties them together or requires any
        /// of them to be filled, and CYDWEMAIL gets no format check.
        /// </summary>
        protected string _CYDWCZ;
        [DataMemberAttribute]
        public virtual string CYDWCZ
        {
            get { return _CYDWCZ; }
            set { _CYDWCZ = value; }
        }
        protected string _CYDWEMAIL;
        [DataMemberAttribute]
        public virtual string CYDWEMAIL
        {
            get { return _CYDWEMAIL; }
            set { _CYDWEMAIL = value; }
        }
        protected string _CYDWLXDH;
        [DataMemberAttribute]
        public virtual string CYDWLXDH
        {
            get { return _CYDWLXDH; }
            set { _CYDWLXDH = value; }
        }
        protected string _CYDWLXR;
        [DataMemberAttribute]
        public virtual string CYDWLXR
        {
            get { return _CYDWLXR; }
            set { _CYDWLXR = value; }
        }
        protected string _CYDWMC;
        [DataMemberAttribute]
        public virtual string CYDWMC
        {
            get { return _CYDWMC; }
            set { _CYDWMC = value; }
        }
        protected string _CYDWTXDZ;
        [DataMemberAttribute]
        public virtual string CYDWTXDZ
        {
            get { return _CYDWTXDZ; }
            set { _CYDWTXDZ = value; }
        }
        protected string _CYDWYB;
        [DataMemberAttribute]
        public virtual string CYDWYB
        {
            get { return _CYDWYB; }
            set { _CYDWYB = value; }
        }
        /// <summary>
        /// SJR, SJRCZ and SJRDH are declared apart from the SJDW members further down, and they
        /// stay apart on the wire. Ordinal order puts SJDWCZ through SJDWYB ahead of SJR, because D
        /// sorts before R.
        /// </summary>
        protected string _SJR;
        [DataMemberAttribute]
        public virtual string SJR
        {
            get { return _SJR; }
            set { _SJR = value; }
        }
        protected string _SJRCZ;
        [DataMemberAttribute]
        public virtual string SJRCZ
        {
            get { return _SJRCZ; }
            set { _SJRCZ = value; }
        }
        protected string _SJRDH;
        [DataMemberAttribute]
        public virtual string SJRDH
        {
            get { return _SJRDH; }
            set { _SJRDH = value; }
        }
        /// <summary>
        /// TZSBH, YPBH and ZSBH are plain strings. Nothing here formats or generates them, or
        /// checks them for uniqueness across sheets.
        /// </summary>
        protected string _TZSBH;
        [DataMemberAttribute]
        public virtual string TZSBH
        {
            get { return _TZSBH; }
            set { _TZSBH = value; }
        }
        protected string _YPBH;
        [DataMemberAttribute]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        protected string _ZSBH;
        [DataMemberAttribute]
        public virtual string ZSBH
        {
            get { return _ZSBH; }
            set { _ZSBH = value; }
        }
        protected string _ZXBZ;
        [DataMemberAttribute]
        public virtual string ZXBZ
        {
            get { return _ZXBZ; }
            set { _ZXBZ = value; }
        }
        /// <summary>
        /// SCDWLX is declared away from the other SCDW members, but that placement has no effect on
        /// output. Ordinal ordering writes SCDWCZ, SCDWDH, SCDWLX, SCDWLXR, SCDWMC, SCDWTXDZ and
        /// SCDWYB together.
        /// </summary>
        protected string _SCDWLX;
        [DataMemberAttribute]
        public virtual string SCDWLX
        {
            get { return _SCDWLX; }
            set { _SCDWLX = value; }
        }
        protected string _BS;
        [DataMemberAttribute]
        public virtual string BS
        {
            get { return _BS; }
            set { _BS = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _CheckProductID;
        [DataMemberAttribute]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        /// <summary>
        /// CPRZQK, CYCS, CYJS, CYSL, DJ and the other short-named strings accept any text or null,
        /// with no parsing, trimming or length limit applied by this type.
        /// </summary>
        protected string _CPRZQK;
        [DataMemberAttribute]
        public virtual string CPRZQK
        {
            get { return _CPRZQK; }
            set { _CPRZQK = value; }
        }
        protected string _CYCS;
        [DataMemberAttribute]
        public virtual string CYCS
        {
            get { return _CYCS; }
            set { _CYCS = value; }
        }
        protected string _CYJS;
        [DataMemberAttribute]
        public virtual string CYJS
        {
            get { return _CYJS; }
            set { _CYJS = value; }
        }
        protected string _CYSL;
        [DataMemberAttribute]
        public virtual string CYSL
        {
            get { return _CYSL; }
            set { _CYSL = value; }
        }
        protected string _DJ;
        [DataMemberAttribute]
        public virtual string DJ
        {
            get { return _DJ; }
            set { _DJ = value; }
        }
        /// <summary>
        /// GGXH here and Spec and Model near the end are separate strings, each serialized under
        /// its own name. Copying a value into one does not touch the others.
        /// </summary>
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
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
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        /// <summary>
        /// The SJDW members and the SCDW members after them have the same flat shape: six loose
        /// strings each, with no object grouping them. A caller that copies one party's details
        /// must copy each member itself.
        /// </summary>
        protected string _SJDWCZ;
        [DataMemberAttribute]
        public virtual string SJDWCZ
        {
            get { return _SJDWCZ; }
            set { _SJDWCZ = value; }
        }
        protected string _SJDWDH;
        [DataMemberAttribute]
        public virtual string SJDWDH
        {
            get { return _SJDWDH; }
            set { _SJDWDH = value; }
        }
        protected string _SJDWFR;
        [DataMemberAttribute]
        public virtual string SJDWFR
        {
            get { return _SJDWFR; }
            set { _SJDWFR = value; }
        }
        protected string _SJDWMC;
        [DataMemberAttribute]
        public virtual string SJDWMC
        {
            get { return _SJDWMC; }
            set { _SJDWMC = value; }
        }
        protected string _SJDWTXDZ;
        [DataMemberAttribute]
        public virtual string SJDWTXDZ
        {
            get { return _SJDWTXDZ; }
            set { _SJDWTXDZ = value; }
        }
        protected string _SJDWYB;
        [DataMemberAttribute]
        public virtual string SJDWYB
        {
            get { return _SJDWYB; }
            set { _SJDWYB = value; }
        }
        protected string _SCDWCZ;
        [DataMemberAttribute]
        public virtual string SCDWCZ
        {
            get { return _SCDWCZ; }
            set { _SCDWCZ = value; }
        }
        protected string _SCDWDH;
        [DataMemberAttribute]
        public virtual string SCDWDH
        {
            get { return _SCDWDH; }
            set { _SCDWDH = value; }
        }
        protected string _SCDWLXR;
        [DataMemberAttribute]
        public virtual string SCDWLXR
        {
            get { return _SCDWLXR; }
            set { _SCDWLXR = value; }
        }
        protected string _SCDWMC;
        [DataMemberAttribute]
        public virtual string SCDWMC
        {
            get { return _SCDWMC; }
            set { _SCDWMC = value; }
        }
        protected string _SCDWTXDZ;
        [DataMemberAttribute]
        public virtual string SCDWTXDZ
        {
            get { return _SCDWTXDZ; }
            set { _SCDWTXDZ = value; }
        }
        protected string _SCDWYB;
        [DataMemberAttribute]
        public virtual string SCDWYB
        {
            get { return _SCDWYB; }
            set { _SCDWYB = value; }
        }
        /// <summary>
        /// This block holds CreatedBy, CreatedByName, CreatedDate, ModifiedBy, ModifiedByName and
        /// ModifiedDate. A later block holds CreateUser, CreateUserName, CreateDate, LastUser,
        /// LastUserName and LastDate. The two sets are independent members, so setting one leaves
        /// the matching member of the other set at its default.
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
        /// CreatedDate and ModifiedDate are DateTime, not string, and no code here stamps them. An
        /// unset one is still written, as DateTime.MinValue, because EmitDefaultValue keeps its
        /// default of true.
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
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _Sbid;
        [DataMemberAttribute]
        public virtual string Sbid
        {
            get { return _Sbid; }
            set { _Sbid = value; }
        }
        protected string _CreateUser;
        [DataMemberAttribute]
        public virtual string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
        protected string _CreateUserName;
        [DataMemberAttribute]
        public virtual string CreateUserName
        {
            get { return _CreateUserName; }
            set { _CreateUserName = value; }
        }
        /// <summary>
        /// Ordinal ordering splits the similar names. CreateDate, CreateUser and CreateUserName all
        /// precede CreatedBy, CreatedByName and CreatedDate, because their seventh character, D or
        /// U, is uppercase and sorts before lowercase d.
        /// </summary>
        protected DateTime _CreateDate;
        [DataMemberAttribute]
        public virtual DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        protected string _LastUser;
        [DataMemberAttribute]
        public virtual string LastUser
        {
            get { return _LastUser; }
            set { _LastUser = value; }
        }
        protected string _LastUserName;
        [DataMemberAttribute]
        public virtual string LastUserName
        {
            get { return _LastUserName; }
            set { _LastUserName = value; }
        }
        /// <summary>
        /// LastDate, like CreateDate, is a DateTime. Members named as dates or times below, such as
        /// FILLDATE, BEGINTIME and SIGNDATE, are strings. Only the four DateTime members go through
        /// the serializer's date format; every other value passes through as text.
        /// </summary>
        protected DateTime _LastDate;
        [DataMemberAttribute]
        public virtual DateTime LastDate
        {
            get { return _LastDate; }
            set { _LastDate = value; }
        }
        /// <summary>
        /// From FILLDATE through REMARK the members have uppercase names. DataMember takes each
        /// property name verbatim, so the contract element is FILLDATE, not FillDate. XML names are
        /// case-sensitive, so an element sent under another casing would not match and the member
        /// would stay null.
        /// </summary>
        protected string _FILLDATE;
        [DataMemberAttribute]
        public virtual string FILLDATE
        {
            get { return _FILLDATE; }
            set { _FILLDATE = value; }
        }
        protected string _FILLDEPNAME;
        [DataMemberAttribute]
        public virtual string FILLDEPNAME
        {
            get { return _FILLDEPNAME; }
            set { _FILLDEPNAME = value; }
        }
        protected string _PATROLDEPNAME;
        [DataMemberAttribute]
        public virtual string PATROLDEPNAME
        {
            get { return _PATROLDEPNAME; }
            set { _PATROLDEPNAME = value; }
        }
        /// <summary>
        /// PATROLMAN, GROUPLEADER, LEADERMAN and the other uppercase members around them are
        /// free-text strings. None is an id reference that the type resolves or checks.
        /// </summary>
        protected string _PATROLMAN;
        [DataMemberAttribute]
        public virtual string PATROLMAN
        {
            get { return _PATROLMAN; }
            set { _PATROLMAN = value; }
        }
        protected string _CHECKGROUPNAME;
        [DataMemberAttribute]
        public virtual string CHECKGROUPNAME
        {
            get { return _CHECKGROUPNAME; }
            set { _CHECKGROUPNAME = value; }
        }
        protected string _GROUPLEADER;
        [DataMemberAttribute]
        public virtual string GROUPLEADER
        {
            get { return _GROUPLEADER; }
            set { _GROUPLEADER = value; }
        }
        protected string _GROUPLEADERUNIT;
        [DataMemberAttribute]
        public virtual string GROUPLEADERUNIT
        {
            get { return _GROUPLEADERUNIT; }
            set { _GROUPLEADERUNIT = value; }
        }
        protected string _CHECKGROUPUNITNAME;
        [DataMemberAttribute]
        public virtual string CHECKGROUPUNITNAME
        {
            get { return _CHECKGROUPUNITNAME; }
            set { _CHECKGROUPUNITNAME = value; }
        }
        protected string _LEADERMAN;
        [DataMemberAttribute]
        public virtual string LEADERMAN
        {
            get { return _LEADERMAN; }
            set { _LEADERMAN = value; }
        }
        /// <summary>
        /// BEGINTIME and ENDTIME are unconstrained strings. Nothing here keeps ENDTIME after
        /// BEGINTIME or checks the format of either.
        /// </summary>
        protected string _BEGINTIME;
        [DataMemberAttribute]
        public virtual string BEGINTIME
        {
            get { return _BEGINTIME; }
            set { _BEGINTIME = value; }
        }
        protected string _MAJORMONITORMAN;
        [DataMemberAttribute]
        public virtual string MAJORMONITORMAN
        {
            get { return _MAJORMONITORMAN; }
            set { _MAJORMONITORMAN = value; }
        }
        protected string _EXPERTMAN;
        [DataMemberAttribute]
        public virtual string EXPERTMAN
        {
            get { return _EXPERTMAN; }
            set { _EXPERTMAN = value; }
        }
        protected string _SAFEMAN;
        [DataMemberAttribute]
        public virtual string SAFEMAN
        {
            get { return _SAFEMAN; }
            set { _SAFEMAN = value; }
        }
        protected string _SAFEDEPNAME;
        [DataMemberAttribute]
        public virtual string SAFEDEPNAME
        {
            get { return _SAFEDEPNAME; }
            set { _SAFEDEPNAME = value; }
        }
        protected string _PRODUCTDEPNAME;
        [DataMemberAttribute]
        public virtual string PRODUCTDEPNAME
        {
            get { return _PRODUCTDEPNAME; }
            set { _PRODUCTDEPNAME = value; }
        }
        protected string _SAFEDIRECTOR;
        [DataMemberAttribute]
        public virtual string SAFEDIRECTOR
        {
            get { return _SAFEDIRECTOR; }
            set { _SAFEDIRECTOR = value; }
        }
        protected string _ADVANCEDUNITNAME;
        [DataMemberAttribute]
        public virtual string ADVANCEDUNITNAME
        {
            get { return _ADVANCEDUNITNAME; }
            set { _ADVANCEDUNITNAME = value; }
        }
        protected string _ADVUNITMAN;
        [DataMemberAttribute]
        public virtual string ADVUNITMAN
        {
            get { return _ADVUNITMAN; }
            set { _ADVUNITMAN = value; }
        }
        protected string _OTHERMAN;
        [DataMemberAttribute]
        public virtual string OTHERMAN
        {
            get { return _OTHERMAN; }
            set { _OTHERMAN = value; }
        }
        /// <summary>
        /// QUESTIONCOUNT is a string, so a count held here is never checked as a number and may be
        /// empty or null.
        /// </summary>
        protected string _QUESTIONCOUNT;
        [DataMemberAttribute]
        public virtual string QUESTIONCOUNT
        {
            get { return _QUESTIONCOUNT; }
            set { _QUESTIONCOUNT = value; }
        }
        protected string _SPECIALCHECKCONTENT;
        [DataMemberAttribute]
        public virtual string SPECIALCHECKCONTENT
        {
            get { return _SPECIALCHECKCONTENT; }
            set { _SPECIALCHECKCONTENT = value; }
        }
        protected string _GROUPLEADERTIME;
        [DataMemberAttribute]
        public virtual string GROUPLEADERTIME
        {
            get { return _GROUPLEADERTIME; }
            set { _GROUPLEADERTIME = value; }
        }
        /// <summary>
        /// CHECKDATE, CHECKRESULT and CHECKMAN here, and CheckValue, CheckStatus and CheckRemark at
        /// the end, are distinct members. In ordinal order every CHECK name, including
        /// CHECKGROUPNAME, precedes every Check name, because uppercase H sorts before lowercase h.
        /// </summary>
        protected string _CHECKDATE;
        [DataMemberAttribute]
        public virtual string CHECKDATE
        {
            get { return _CHECKDATE; }
            set { _CHECKDATE = value; }
        }
        protected string _CHECKPLACE;
        [DataMemberAttribute]
        public virtual string CHECKPLACE
        {
            get { return _CHECKPLACE; }
            set { _CHECKPLACE = value; }
        }
        protected string _CHECKCONTENT;
        [DataMemberAttribute]
        public virtual string CHECKCONTENT
        {
            get { return _CHECKCONTENT; }
            set { _CHECKCONTENT = value; }
        }
        protected string _ENDTIME;
        [DataMemberAttribute]
        public virtual string ENDTIME
        {
            get { return _ENDTIME; }
            set { _ENDTIME = value; }
        }
        protected string _LINKMAN;
        [DataMemberAttribute]
        public virtual string LINKMAN
        {
            get { return _LINKMAN; }
            set { _LINKMAN = value; }
        }
        protected string _LINKPHONE;
        [DataMemberAttribute]
        public virtual string LINKPHONE
        {
            get { return _LINKPHONE; }
            set { _LINKPHONE = value; }
        }
        protected string _ADDRESS;
        [DataMemberAttribute]
        public virtual string ADDRESS
        {
            get { return _ADDRESS; }
            set { _ADDRESS = value; }
        }
        protected string _LEGALMAN;
        [DataMemberAttribute]
        public virtual string LEGALMAN
        {
            get { return _LEGALMAN; }
            set { _LEGALMAN = value; }
        }
        /// <summary>
        /// CHECKRESULT, Result and JudgeResult are independent strings. The type keeps no rule
        /// linking them, so each is read, written and defaulted on its own.
        /// </summary>
        protected string _CHECKRESULT;
        [DataMemberAttribute]
        public virtual string CHECKRESULT
        {
            get { return _CHECKRESULT; }
            set { _CHECKRESULT = value; }
        }
        protected string _RECTIFYREQUEST;
        [DataMemberAttribute]
        public virtual string RECTIFYREQUEST
        {
            get { return _RECTIFYREQUEST; }
            set { _RECTIFYREQUEST = value; }
        }
        protected string _RECTIFYDATE;
        [DataMemberAttribute]
        public virtual string RECTIFYDATE
        {
            get { return _RECTIFYDATE; }
            set { _RECTIFYDATE = value; }
        }
        protected string _CHECKMAN;
        [DataMemberAttribute]
        public virtual string CHECKMAN
        {
            get { return _CHECKMAN; }
            set { _CHECKMAN = value; }
        }
        protected string _RECORDMAN;
        [DataMemberAttribute]
        public virtual string RECORDMAN
        {
            get { return _RECORDMAN; }
            set { _RECORDMAN = value; }
        }
        protected string _REVIEWMAN;
        [DataMemberAttribute]
        public virtual string REVIEWMAN
        {
            get { return _REVIEWMAN; }
            set { _REVIEWMAN = value; }
        }
        /// <summary>
        /// SIGNDATE, RECTIFYDATE, JudgeDate, InspectionDate and FooterDate are text too. Any of
        /// them may be null, empty or in any format when serialized.
        /// </summary>
        protected string _SIGNDATE;
        [DataMemberAttribute]
        public virtual string SIGNDATE
        {
            get { return _SIGNDATE; }
            set { _SIGNDATE = value; }
        }
        protected string _REMARK;
        [DataMemberAttribute]
        public virtual string REMARK
        {
            get { return _REMARK; }
            set { _REMARK = value; }
        }
        /// <summary>
        /// From ItemName on, the members use mixed-case names again. As elsewhere, each is a string
        /// written exactly as set, and null is emitted as a nil element rather than left out.
        /// </summary>
        protected string _ItemName;
        [DataMemberAttribute]
        public virtual string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        protected string _Approval;
        [DataMemberAttribute]
        public virtual string Approval
        {
            get { return _Approval; }
            set { _Approval = value; }
        }
        protected string _Standard;
        [DataMemberAttribute]
        public virtual string Standard
        {
            get { return _Standard; }
            set { _Standard = value; }
        }
        protected string _StandardNo;
        [DataMemberAttribute]
        public virtual string StandardNo
        {
            get { return _StandardNo; }
            set { _StandardNo = value; }
        }
        protected string _Result;
        [DataMemberAttribute]
        public virtual string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        protected string _Approver;
        [DataMemberAttribute]
        public virtual string Approver
        {
            get { return _Approver; }
            set { _Approver = value; }
        }
        protected string _DocNo;
        [DataMemberAttribute]
        public virtual string DocNo
        {
            get { return _DocNo; }
            set { _DocNo = value; }
        }
        /// <summary>
        /// DocNo is separate from DocID, and ItemNo from ItemName. Each pair is two independent
        /// strings, and nothing here derives one from the other.
        /// </summary>
        protected string _ItemNo;
        [DataMemberAttribute]
        public virtual string ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }
        protected string _InspectionDate;
        [DataMemberAttribute]
        public virtual string InspectionDate
        {
            get { return _InspectionDate; }
            set { _InspectionDate = value; }
        }
        protected string _Color;
        [DataMemberAttribute]
        public virtual string Color
        {
            get { return _Color; }
            set { _Color = value; }
        }
        protected string _Thickness;
        [DataMemberAttribute]
        public virtual string Thickness
        {
            get { return _Thickness; }
            set { _Thickness = value; }
        }
        protected string _Inspector;
        [DataMemberAttribute]
        public virtual string Inspector
        {
            get { return _Inspector; }
            set { _Inspector = value; }
        }
        /// <summary>
        /// PrintCount, Quantity, Width and Thickness are strings as well, so the type stores an
        /// empty string or any text without conversion, and does no arithmetic on them.
        /// </summary>
        protected string _PrintCount;
        [DataMemberAttribute]
        public virtual string PrintCount
        {
            get { return _PrintCount; }
            set { _PrintCount = value; }
        }
        protected string _Width;
        [DataMemberAttribute]
        public virtual string Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        protected string _FooterSign;
        [DataMemberAttribute]
        public virtual string FooterSign
        {
            get { return _FooterSign; }
            set { _FooterSign = value; }
        }
        protected string _FooterDate;
        [DataMemberAttribute]
        public virtual string FooterDate
        {
            get { return _FooterDate; }
            set { _FooterDate = value; }
        }
        protected string _Quantity;
        [DataMemberAttribute]
        public virtual string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        protected string _Spec;
        [DataMemberAttribute]
        public virtual string Spec
        {
            get { return _Spec; }
            set { _Spec = value; }
        }
        protected string _Model;
        [DataMemberAttribute]
        public virtual string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        protected string _Company;
        [DataMemberAttribute]
        public virtual string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        /// <summary>
        /// Date is a string member unrelated to the four DateTime members. The serializer writes it
        /// as plain text under the name Date.
        /// </summary>
        protected string _Date;
        [DataMemberAttribute]
        public virtual string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        protected string _Batch;
        [DataMemberAttribute]
        public virtual string Batch
        {
            get { return _Batch; }
            set { _Batch = value; }
        }
        protected string _Grade;
        [DataMemberAttribute]
        public virtual string Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }
        protected string _SignLabel;
        [DataMemberAttribute]
        public virtual string SignLabel
        {
            get { return _SignLabel; }
            set { _SignLabel = value; }
        }
        protected string _JudgeRemark;
        [DataMemberAttribute]
        public virtual string JudgeRemark
        {
            get { return _JudgeRemark; }
            set { _JudgeRemark = value; }
        }
        protected string _JudgeResult;
        [DataMemberAttribute]
        public virtual string JudgeResult
        {
            get { return _JudgeResult; }
            set { _JudgeResult = value; }
        }
        protected string _JudgeDate;
        [DataMemberAttribute]
        public virtual string JudgeDate
        {
            get { return _JudgeDate; }
            set { _JudgeDate = value; }
        }
        protected string _Sign;
        [DataMemberAttribute]
        public virtual string Sign
        {
            get { return _Sign; }
            set { _Sign = value; }
        }
        /// <summary>
        /// Status, CheckStatus and JudgeResult each hold their own text. No member is derived from
        /// another, and no order of states is enforced.
        /// </summary>
        protected string _Status;
        [DataMemberAttribute]
        public virtual string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// OperatorNo and Operator are stored side by side with no check that they agree. Updating
        /// one never updates the other.
        /// </summary>
        protected string _OperatorNo;
        [DataMemberAttribute]
        public virtual string OperatorNo
        {
            get { return _OperatorNo; }
            set { _OperatorNo = value; }
        }
        protected string _Operator;
        [DataMemberAttribute]
        public virtual string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }
        /// <summary>
        /// CheckValue is a string like the rest. The type does no numeric parsing, so its text,
        /// decimal separators included, goes out exactly as set.
        /// </summary>
        protected string _CheckValue;
        [DataMemberAttribute]
        public virtual string CheckValue
        {
            get { return _CheckValue; }
            set { _CheckValue = value; }
        }
        protected string _CheckStatus;
        [DataMemberAttribute]
        public virtual string CheckStatus
        {
            get { return _CheckStatus; }
            set { _CheckStatus = value; }
        }
        /// <summary>
        /// The class does not implement IExtensibleDataObject. Any element in an incoming message
        /// that matches none of these members is discarded on read, and it is absent if the object
        /// is written back out.
        /// </summary>
        protected string _CheckRemark;
        [DataMemberAttribute]
        public virtual string CheckRemark
        {
            get { return _CheckRemark; }
            set { _CheckRemark = value; }
        }
        #endregion
    }
}
