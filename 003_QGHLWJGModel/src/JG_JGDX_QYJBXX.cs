using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管对象-企业基本信息
    /// </summary>
    public class JG_JGDX_QYJBXX
    {
        /// <summary>
        /// 主体身份代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PRIPID { get; set; }
		/// <summary>
        /// 注册号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegNO { get; set; }
		/// <summary>
        /// 统一社会信用代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UniSCID { get; set; }
		/// <summary>
        /// 名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string EntName { get; set; }
		/// <summary>
        /// 企业（机构）类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string EntType { get; set; }
		/// <summary>
        /// 企业（机构）类型（中文）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string EntType_CN { get; set; }
		/// <summary>
        /// 行业类别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Industry_Category { get; set; }
		/// <summary>
        /// 组织机构类别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Organization_Class { get; set; }
		/// <summary>
        /// 国民经济行业
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string National_Economy { get; set; }
		/// <summary>
        /// 法定代表人姓名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LeRep { get; set; }
		/// <summary>
        /// 注册资本
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegCap { get; set; }
		/// <summary>
        /// 币种
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Currency { get; set; }
		/// <summary>
        /// 币种为Currency（中文）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Currency_CN { get; set; }
		/// <summary>
        /// 住所
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Dom { get; set; }
		/// <summary>
        /// 经营场所
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpLoc { get; set; }
		/// <summary>
        /// 经营期限自
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpFrom { get; set; }
		/// <summary>
        /// 经营期限至
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpTo { get; set; }
		/// <summary>
        /// 经营范围
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpScope { get; set; }
		/// <summary>
        /// 经营状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpScoType { get; set; }
		/// <summary>
        /// 经营状态（中文）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string OpScoType_CN { get; set; }
		/// <summary>
        /// 登记机关
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegOrg { get; set; }
		/// <summary>
        /// 登记机关（中文）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegOrg_CN { get; set; }
		/// <summary>
        /// 登记状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegState { get; set; }
		/// <summary>
        /// 登记状态（中文）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RegState_CN { get; set; }
		/// <summary>
        /// 设立时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> EstDate { get; set; }
		/// <summary>
        /// 核准时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> ApprDate { get; set; }
		/// <summary>
        /// 吊销日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> RevDate { get; set; }
		/// <summary>
        /// 建议吊销理由
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SugRevReason { get; set; }
		/// <summary>
        /// 联系人姓名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LinkmanName { get; set; }
		/// <summary>
        /// 联系人身份证件号码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LinkmanCerNO { get; set; }
		/// <summary>
        /// 联系人电话
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LinkmanPhone { get; set; }
		/// <summary>
        /// 经营场所地理坐标东经
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Operating_Longi_Tude { get; set; }
		/// <summary>
        /// 经营场所地理坐标北纬
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Operating_Latit_Ude { get; set; }
		/// <summary>
        /// 来源编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CD_SOURCE { get; set; }
		/// <summary>
        /// 采集批次
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CD_BATCH { get; set; }
		/// <summary>
        /// 记录唯一标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CD_ID { get; set; }
		/// <summary>
        /// 采集时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CD_TIME { get; set; }
		/// <summary>
        /// 采集方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CD_OPERATION { get; set; }
		/// <summary>
        /// 数据创建时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> DATA_CREATE_TIME { get; set; }
		/// <summary>
        /// 最新更新时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> DATA_UP_TIME { get; set; }
		/// <summary>
        /// 数据同步状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string DATA_UP_STATUS { get; set; }
		/// <summary>
        /// 数据UUID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string DATA_UP_UUID { get; set; }
		
    }
}
