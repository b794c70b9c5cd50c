/*
 * Defines a sampling-sheet record as a data contract built from protected backing fields behind
 * public virtual properties. Each property carries DataMemberAttribute, so the serializer reads
 * and writes through the accessors and never touches the fields directly. Version and EditCount
 * are ints and CreateDate and UpdateDate are DateTime; every other member is a string. The
 * accessors only pass values through: nothing is validated, trimmed, derived or kept in step, so
 * the audit and edit-count members change only when a caller assigns them.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Pesticide product sampling sheet (农药产品抽样单).
    /// </summary>
    [DataContractAttribute]
    public class CHOUYANGDAN
    {
        /// <summary>
        /// The constructor assigns nothing, so a new instance starts with null strings, 0 for
        /// Version and EditCount, and DateTime.MinValue for CreateDate and UpdateDate.
        /// DataContractSerializer does not run constructors when it deserializes, so any setup
        /// added here would reach only instances built with new, not received ones.
        /// </summary>
        public CHOUYANGDAN()
        {
        }
        #region 属性定义
        /// <summary>
        /// The field is protected, so a subclass can set _id directly and skip any override of the
        /// ID setter; the serializer never sees the field, because the attribute sits on the
        /// property.
        /// </summary>
        protected string _id;
        /// <summary>
        /// Applied to the property, it makes the serialized name ID; the public setter is required,
        /// since DataContractSerializer refuses a data-member property that has no set accessor.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ID
        {
            // Returns the field as stored, with no null check or default, so an unset ID reads
            // null.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// ID, CheckProductDocID, Version and DocID also appear in CHOUYANGQRD and CPQRTZSForCheck,
        /// with the same names and types.
        /// </summary>
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        /// <summary>
        /// An int, so an unset Version reads 0 and is serialized as 0; no setter in the class
        /// raises it when other members change.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// DocID and CheckProductDocID are separate strings; neither is derived from the other or
        /// from ID.
        /// </summary>
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// From here through ZHUANGTSB every member is stored as text, so the class applies no
        /// date, number or length check to any of them.
        /// </summary>
        protected string _BEICHOUYANGDW;
        [DataMemberAttribute]
        public virtual string BEICHOUYANGDW
        {
            get { return _BEICHOUYANGDW; }
            set { _BEICHOUYANGDW = value; }
        }
        protected string _BEICHOUYANGDZ;
        [DataMemberAttribute]
        public virtual string BEICHOUYANGDZ
        {
            get { return _BEICHOUYANGDZ; }
            set { _BEICHOUYANGDZ = value; }
        }
        protected string _BEIYANGCFDD;
        [DataMemberAttribute]
        public virtual string BEIYANGCFDD
        {
            get { return _BEIYANGCFDD; }
            set { _BEIYANGCFDD = value; }
        }
        protected string _BEIZHU;
        [DataMemberAttribute]
        public virtual string BEIZHU
        {
            get { return _BEIZHU; }
            set { _BEIZHU = value; }
        }
        protected string _CHOUYANGDD;
        [DataMemberAttribute]
        public virtual string CHOUYANGDD
        {
            get { return _CHOUYANGDD; }
            set { _CHOUYANGDD = value; }
        }
        protected string _CHOUYANGDW;
        [DataMemberAttribute]
        public virtual string CHOUYANGDW
        {
            get { return _CHOUYANGDW; }
            set { _CHOUYANGDW = value; }
        }
        protected string _CHOUYANGDWDH;
        [DataMemberAttribute]
        public virtual string CHOUYANGDWDH
        {
            get { return _CHOUYANGDWDH; }
            set { _CHOUYANGDWDH = value; }
        }
        protected string _CHOUYANGDWDZ;
        [DataMemberAttribute]
        public virtual string CHOUYANGDWDZ
        {
            get { return _CHOUYANGDWDZ; }
            set { _CHOUYANGDWDZ = value; }
        }
        protected string _CHOUYANGFS;
        [DataMemberAttribute]
        public virtual string CHOUYANGFS
        {
            get { return _CHOUYANGFS; }
            set { _CHOUYANGFS = value; }
        }
        protected string _CHOUYANGJG;
        [DataMemberAttribute]
        public virtual string CHOUYANGJG
        {
            get { return _CHOUYANGJG; }
            set { _CHOUYANGJG = value; }
        }
        protected string _CHOUYANGJS;
        [DataMemberAttribute]
        public virtual string CHOUYANGJS
        {
            get { return _CHOUYANGJS; }
            set { _CHOUYANGJS = value; }
        }
        protected string _CHOUYANGRY;
        [DataMemberAttribute]
        public virtual string CHOUYANGRY
        {
            get { return _CHOUYANGRY; }
            set { _CHOUYANGRY = value; }
        }
        protected string _CHOUYANGSL;
        [DataMemberAttribute]
        public virtual string CHOUYANGSL
        {
            get { return _CHOUYANGSL; }
            set { _CHOUYANGSL = value; }
        }
        protected string _CHOUYANGZHUANGT;
        [DataMemberAttribute]
        public virtual string CHOUYANGZHUANGT
        {
            get { return _CHOUYANGZHUANGT; }
            set { _CHOUYANGZHUANGT = value; }
        }
        protected string _DANHAO;
        [DataMemberAttribute]
        public virtual string DANHAO
        {
            get { return _DANHAO; }
            set { _DANHAO = value; }
        }
        protected string _FADINGDBR;
        [DataMemberAttribute]
        public virtual string FADINGDBR
        {
            get { return _FADINGDBR; }
            set { _FADINGDBR = value; }
        }
        protected string _GONGYS;
        [DataMemberAttribute]
        public virtual string GONGYS
        {
            get { return _GONGYS; }
            set { _GONGYS = value; }
        }
        protected string _GONGYSDH;
        [DataMemberAttribute]
        public virtual string GONGYSDH
        {
            get { return _GONGYSDH; }
            set { _GONGYSDH = value; }
        }
        protected string _GONGYSDZ;
        [DataMemberAttribute]
        public virtual string GONGYSDZ
        {
            get { return _GONGYSDZ; }
            set { _GONGYSDZ = value; }
        }
        protected string _GUIGXH;
        [DataMemberAttribute]
        public virtual string GUIGXH
        {
            get { return _GUIGXH; }
            set { _GUIGXH = value; }
        }
        protected string _HEGSB;
        [DataMemberAttribute]
        public virtual string HEGSB
        {
            get { return _HEGSB; }
            set { _HEGSB = value; }
        }
        protected string _JIANYANXM;
        [DataMemberAttribute]
        public virtual string JIANYANXM
        {
            get { return _JIANYANXM; }
            set { _JIANYANXM = value; }
        }
        protected string _JIANYANYUAN;
        [DataMemberAttribute]
        public virtual string JIANYANYUAN
        {
            get { return _JIANYANYUAN; }
            set { _JIANYANYUAN = value; }
        }
        protected string _LIANXR;
        [DataMemberAttribute]
        public virtual string LIANXR
        {
            get { return _LIANXR; }
            set { _LIANXR = value; }
        }
        protected string _LIANXRDH;
        [DataMemberAttribute]
        public virtual string LIANXRDH
        {
            get { return _LIANXRDH; }
            set { _LIANXRDH = value; }
        }
        protected string _PINZMC;
        [DataMemberAttribute]
        public virtual string PINZMC
        {
            get { return _PINZMC; }
            set { _PINZMC = value; }
        }
        protected string _SHANGBIAO;
        [DataMemberAttribute]
        public virtual string SHANGBIAO
        {
            get { return _SHANGBIAO; }
            set { _SHANGBIAO = value; }
        }
        protected string _SHENGCPH;
        [DataMemberAttribute]
        public virtual string SHENGCPH
        {
            get { return _SHENGCPH; }
            set { _SHENGCPH = value; }
        }
        protected string _SHENGCRQ;
        [DataMemberAttribute]
        public virtual string SHENGCRQ
        {
            get { return _SHENGCRQ; }
            set { _SHENGCRQ = value; }
        }
        protected string _YANGPINZT;
        [DataMemberAttribute]
        public virtual string YANGPINZT
        {
            get { return _YANGPINZT; }
            set { _YANGPINZT = value; }
        }
        protected string _YOUZHENGBM;
        [DataMemberAttribute]
        public virtual string YOUZHENGBM
        {
            get { return _YOUZHENGBM; }
            set { _YOUZHENGBM = value; }
        }
        protected string _ZHIXINGBZ;
        [DataMemberAttribute]
        public virtual string ZHIXINGBZ
        {
            get { return _ZHIXINGBZ; }
            set { _ZHIXINGBZ = value; }
        }
        protected string _ZHUANGTSB;
        [DataMemberAttribute]
        public virtual string ZHUANGTSB
        {
            get { return _ZHUANGTSB; }
            set { _ZHUANGTSB = value; }
        }
        /// <summary>
        /// Non-nullable, so a sheet never given a creation time serializes DateTime.MinValue
        /// instead of nil, and a reader cannot tell unset from that value.
        /// </summary>
        protected DateTime _CreateDate;
        [DataMemberAttribute]
        public virtual DateTime CreateDate
        {
            // Returns the stored struct unchanged, so the DateTime keeps whatever Kind the caller
            // gave it.
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        /// <summary>
        /// CreateUserID and CreateUserName are separate strings; assigning one leaves the other as
        /// it was.
        /// </summary>
        protected string _CreateUserID;
        [DataMemberAttribute]
        public virtual string CreateUserID
        {
            get { return _CreateUserID; }
            set { _CreateUserID = value; }
        }
        protected string _CreateUserName;
        [DataMemberAttribute]
        public virtual string CreateUserName
        {
            get { return _CreateUserName; }
            set { _CreateUserName = value; }
        }
        /// <summary>
        /// Also defaults to DateTime.MinValue; no setter here touches it, so it changes only when
        /// assigned directly.
        /// </summary>
        protected DateTime _UpdateDate;
        [DataMemberAttribute]
        public virtual DateTime UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }
        /// <summary>
        /// UpdateUserID and UpdateUserName, like the create pair, are not kept in step by the
        /// class.
        /// </summary>
        protected string _UpdateUserID;
        [DataMemberAttribute]
        public virtual string UpdateUserID
        {
            get { return _UpdateUserID; }
            set { _UpdateUserID = value; }
        }
        protected string _UpdateUserName;
        [DataMemberAttribute]
        public virtual string UpdateUserName
        {
            get { return _UpdateUserName; }
            set { _UpdateUserName = value; }
        }
        /// <summary>
        /// Starts at 0 and is never incremented here; it holds only what a caller or the serializer
        /// assigns.
        /// </summary>
        protected int _EditCount;
        [DataMemberAttribute]
        public virtual int EditCount
        {
            get { return _EditCount; }
            set { _EditCount = value; }
        }
        /// <summary>
        /// Declaration order does not decide serialized order. Members without Order are written
        /// alphabetically by name, so ID, declared first, follows BEICHOUYANGDW, and a member added
        /// after UnitID may land anywhere in the output.
        /// </summary>
        protected string _UnitID;
        [DataMemberAttribute]
        public virtual string UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        #endregion
    }
}
