using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管对象_行政相对人_人员
    /// </summary>
    public class JG_JGDX_XZXDR_PERSON
    {
        /// <summary>
        /// 行政相对人代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Counterpart { get; set; }
		/// <summary>
        /// 行政相对人代码_2(_1)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Code { get; set; }
		/// <summary>
        /// 性别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Sex { get; set; }
		/// <summary>
        /// 民族
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Nation { get; set; }
		/// <summary>
        /// 出生日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Birth_Date { get; set; }
		/// <summary>
        /// 户籍住所
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Address_Registered_residence { get; set; }
		/// <summary>
        /// 政治面貌
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Political_Status { get; set; }
		/// <summary>
        /// 居住地地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Address_Residential { get; set; }
		/// <summary>
        /// 行政区划
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Area_Number { get; set; }
		/// <summary>
        /// 联系电话
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Contact_Tel { get; set; }
		/// <summary>
        /// 证照类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Certificate_Classify { get; set; }
		/// <summary>
        /// 证照名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Certificate_Name { get; set; }
		/// <summary>
        /// 证照号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Certificate_Code { get; set; }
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
