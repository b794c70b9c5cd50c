/*
 * Carries one record as a serializable data contract. It holds string values such as Area, Nature,
 * Year, Num, Phone, Adress, ProductName and CheckDate, a run of abbreviated string members, and
 * creation and modification stamps that keep both an identifier and a name for the user. A DWID
 * string and an int Version complete it. Each public virtual property with [DataMember] reads or
 * writes one protected field and does nothing else. Formats, defaults and consistency between
 * members are left to the code that fills the object.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// 证据证明(证据证明单)
    /// </summary>	
    [DataContract]
	public class ZJZZQYD
	{
		/// <summary>
		/// Any initialization added to this empty constructor would run for objects created with
		/// new but not for objects produced by DataContractSerializer, which skips constructors.
		/// </summary>
		public   ZJZZQYD()
		{}

		#region Model
		/// <summary>
		/// The protected fields are not marked [DataMember]. Only the properties below form the
		/// serialized contract, under the property names.
		/// </summary>
		protected string _ID;
		protected string _DocID;
		protected string _Area;
		protected string _Nature;
		/// <summary>
		/// _Year and _Num are strings, so leading zeros and non-digit text are kept. If they are
		/// compared as strings the order is textual, not numeric: "10" sorts before "9".
		/// </summary>
		protected string _Year;
		protected string _Num;
		protected string _WTDW;
		protected string _SJDW;
		protected string _Phone;
		protected string _Adress;
		protected string _YB;
		protected string _ZWZL;
		protected string _ZZLB;
		protected string _ProductName;
		/// <summary>
		/// _CheckDate is a string rather than a DateTime. Whatever text the caller supplies is kept
		/// and serialized unchanged, with no parsing or format check.
		/// </summary>
		protected string _CheckDate;
		protected string _ZZPH;
		protected string _ZLBZQ;
		protected string _BZGG;
		protected string _BZZK;
		protected string _YPSL;
		protected string _QYJS;
		protected string _CheckProductID;
		protected string _JYXM;
		protected string _JYYJ;
		protected string _QYDD;
		protected string _PDYJ;
		protected string _BQZLZB;
		protected string _SCSName;
		protected string _SCSPhone;
		protected string _SCSAdress;
		protected string _SCSYB;
		/// <summary>
		/// This is a non-nullable DateTime, so an unset creation stamp reads back as
		/// DateTime.MinValue rather than null.
		/// </summary>
		protected System.DateTime _CreatedDate;
		protected string _CreatedBy;
		/// <summary>
		/// Each stamp keeps an identifier and a separate name. Setting CreatedBy does not fill
		/// CreatedByName, so the two can disagree unless the caller sets both.
		/// </summary>
		protected string _CreatedByName;
		protected System.DateTime _ModifiedDate;
		protected string _ModifiedBy;
		protected string _ModifiedByName;
		protected string _DWID;
		/// <summary>
		/// _Version defaults to 0, and this class never changes it.
		/// </summary>
		protected int _Version;
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public virtual string ID
		{
			// The contract member is named ID after the property. The field name _ID plays no part
			// in serialization.
			set{ _ID=value;}
			get{return _ID;}
		}
		/// <summary>
		/// 档案ID
		/// </summary>
		[DataMember]
		public virtual string DocID
		{
			set{ _DocID=value;}
			get{return _DocID;}
		}
		/// <summary>
		/// 地区
		/// </summary>	
		[DataMember]
		public virtual string Area
		{
			set{ _Area=value;}
			get{return _Area;}
		}
		/// <summary>
		/// 性质
		/// </summary>
		[DataMember]
		public virtual string Nature
		{
			set{ _Nature=value;}
			get{return _Nature;}
		}
		/// <summary>
		/// 年份
		/// </summary>
		[DataMember]
		public virtual string Year
		{
			set{ _Year=value;}
			get{return _Year;}
		}
		/// <summary>
		///编号
		/// </summary>
		[DataMember]
		public virtual string Num
		{
			set{ _Num=value;}
			get{return _Num;}
		}
		/// <summary>
		/// 委托单位
		/// </summary>
		[DataMember]
		public virtual string WTDW
		{
			set{ _WTDW=value;}
			get{return _WTDW;}
		}
		/// <summary>
		/// 抽样单位
		/// </summary>
		[DataMember]
		public virtual string SJDW
		{
			set{ _SJDW=value;}
			get{return _SJDW;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		[DataMember]
		public virtual string Phone
		{
			set{ _Phone=value;}
			get{return _Phone;}
		}
		/// <summary>
		/// 地址
		/// </summary>
		[DataMember]
		public virtual string Adress
		{
			// Renaming Adress, or SCSAdress, changes the serialized member name. Existing payloads
			// that use the current name would then no longer bind to it.
			set{ _Adress=value;}
			get{return _Adress;}
		}
		[DataMember]
		public virtual string YB
		{
			set{ _YB=value;}
			get{return _YB;}
		}
		/// <summary>
		/// 注册证编号
		/// </summary>
		[DataMember]
		public virtual string ZWZL
		{
			set{ _ZWZL=value;}
			get{return _ZWZL;}
		}
		/// <summary>
		/// 种子类别
		/// </summary>
		[DataMember]
		public virtual string ZZLB
		{
			set{ _ZZLB=value;}
			get{return _ZZLB;}
		}
		/// <summary>
		/// 产品名称
		/// </summary>
		[DataMember]
		public virtual string ProductName
		{
			set{ _ProductName=value;}
			get{return _ProductName;}
		}
		/// <summary>
		/// 抽样日期
		/// </summary>
		[DataMember]
		public virtual string CheckDate
		{
			// The getter returns the stored text as is. An empty string and null are both possible
			// and stay distinct through serialization.
			set{ _CheckDate=value;}
			get{return _CheckDate;}
		}
		/// <summary>
		/// 种子批号
		/// </summary>
		[DataMember]
		public virtual string ZZPH
		{
			set{ _ZZPH=value;}
			get{return _ZZPH;}
		}
		/// <summary>
		/// 种质保证期
		/// </summary>
		[DataMember]
		public virtual string ZLBZQ
		{
			set{ _ZLBZQ=value;}
			get{return _ZLBZQ;}
		}
		/// <summary>
		/// 包装规格
		/// </summary>
		[DataMember]
		public virtual string BZGG
		{
			set{ _BZGG=value;}
			get{return _BZGG;}
		}
		/// <summary>
		/// 包装总数量
		/// </summary>
		[DataMember]
		public virtual string BZZK
		{
			set{ _BZZK=value;}
			get{return _BZZK;}
		}
		/// <summary>
		/// 样品数量
		/// </summary>
		[DataMember]
		public virtual string YPSL
		{
			set{ _YPSL=value;}
			get{return _YPSL;}
		}
		/// <summary>
		/// 企业介绍
		/// </summary>
		[DataMember]
		public virtual string QYJS
		{
			set{ _QYJS=value;}
			get{return _QYJS;}
		}
		/// <summary>
		/// 种子ID
		/// </summary>
		[DataMember]
		public virtual string CheckProductID
		{
			set{ _CheckProductID=value;}
			get{return _CheckProductID;}
		}
		/// <summary>
		/// 检验项目
		/// </summary>
		[DataMember]
		public virtual string JYXM
		{
			set{ _JYXM=value;}
			get{return _JYXM;}
		}
		/// <summary>
		/// 检验依据
		/// </summary>
		[DataMember]
		public virtual string JYYJ
		{
			set{ _JYYJ=value;}
			get{return _JYYJ;}
		}
		/// <summary>
		/// 抽样地点
		/// </summary>
		[DataMember]
		public virtual string QYDD
		{
			set{ _QYDD=value;}
			get{return _QYDD;}
		}
		/// <summary>
		/// 判定依据
		/// </summary>
		[DataMember]
		public virtual string PDYJ
		{
			set{ _PDYJ=value;}
			get{return _PDYJ;}
		}
		/// <summary>
		/// 标签质量指标
		/// </summary>
		[DataMember]
		public virtual string BQZLZB
		{
			set{ _BQZLZB=value;}
			get{return _BQZLZB;}
		}
		/// <summary>
		/// 生产商名称
		/// </summary>
		[DataMember]
		public virtual string SCSName
		{
			set{ _SCSName=value;}
			get{return _SCSName;}
		}
		/// <summary>
		/// 生产商电话
		/// </summary>
		[DataMember]
		public virtual string SCSPhone
		{
			set{ _SCSPhone=value;}
			get{return _SCSPhone;}
		}
		/// <summary>
		/// 生产商地址
		/// </summary>
		[DataMember]
		public virtual string SCSAdress
		{
			set{ _SCSAdress=value;}
			get{return _SCSAdress;}
		}
		/// <summary>
		/// 生产商邮编
		/// </summary>
		[DataMember]
		public virtual string SCSYB
		{
			set{ _SCSYB=value;}
			get{return _SCSYB;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		[DataMember]
		public virtual System.DateTime CreatedDate
		{
			set{ _CreatedDate=value;}
			get{return _CreatedDate;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		[DataMember]
		public virtual string CreatedBy
		{
			set{ _CreatedBy=value;}
			get{return _CreatedBy;}
		}
		/// <summary>
		/// 创建姓名
		/// </summary>
		[DataMember]
		public virtual string CreatedByName
		{
			// CreatedByName and ModifiedByName are serialized along with the identifiers. A
			// receiver gets whatever name was set at the time, not one looked up again.
			set{ _CreatedByName=value;}
			get{return _CreatedByName;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		[DataMember]
		public virtual System.DateTime ModifiedDate
		{
			// ModifiedDate is not touched when other setters run. It changes only when a caller
			// assigns it.
			set{ _ModifiedDate=value;}
			get{return _ModifiedDate;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		[DataMember]
		public virtual string ModifiedBy
		{
			set{ _ModifiedBy=value;}
			get{return _ModifiedBy;}
		}
		/// <summary>
		/// 修改姓名
		/// </summary>
		[DataMember]
		public virtual string ModifiedByName
		{
			set{ _ModifiedByName=value;}
			get{return _ModifiedByName;}
		}
		/// <summary>
		/// 对外编号
		/// </summary>
		[DataMember]
		public virtual string DWID
		{
			set{ _DWID=value;}
			get{return _DWID;}
		}
		/// <summary>
		/// 版本信息(版本信息)
		/// </summary>
		[DataMember]
		public virtual int Version
		{
			// Because the property is virtual, a subclass can override it. A subclass writing
			// _Version directly would bypass that override.
			set{ _Version=value;}
			get{return _Version;}
		}



		#endregion Model
}
}
