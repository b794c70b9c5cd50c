using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管事项_子项
    /// </summary>
    public class JG_JGSX_PUBLISH_SUN_DETAIL
    {
        /// <summary>
        /// 记录唯一标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string manage_detail_id { get; set; }
		/// <summary>
        /// 业务实施统一编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string manage_matter_code { get; set; }
		/// <summary>
        /// 业务实施名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string subitem_name { get; set; }
		/// <summary>
        /// 业务实施细化编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string subitem_code { get; set; }
		/// <summary>
        /// 监督对象
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_object { get; set; }
		/// <summary>
        /// 监督形式类别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_form { get; set; }
		/// <summary>
        /// 行政相对人类别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string administrative_type { get; set; }
		/// <summary>
        /// 设定依据
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string set_gist { get; set; }
		/// <summary>
        /// 监管方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_way { get; set; }
		/// <summary>
        /// 监管流程
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_flow { get; set; }
		/// <summary>
        /// 监管结果
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_result { get; set; }
		/// <summary>
        /// 监管等级
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string supervise_level { get; set; }
		/// <summary>
        /// 生效日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> take_effect_date { get; set; }
		/// <summary>
        /// 废止日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<DateTime> cancel_date { get; set; }
		/// <summary>
        /// 实施单位id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string department_id { get; set; }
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
