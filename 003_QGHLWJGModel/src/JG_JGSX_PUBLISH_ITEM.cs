using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管事项_主项
    /// </summary>
    class JG_JGSX_PUBLISH_ITEM
    {
        /// <summary>
        /// 记录唯一标识(主体身份代码)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string cd_id { get; set; }
		/// <summary>
        /// 事项目录唯一标识 (系统唯一自动赋予标识)
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string publish_item_id { get; set; }
		/// <summary>
        /// 业务实施统一编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string manage_matter_code { get; set; }
		/// <summary>
        /// 实施单位id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string department_id { get; set; }
		/// <summary>
        /// 业务实施清单编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string correct_code { get; set; }
		/// <summary>
        /// 业务实施办理结果
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string correct_permit { get; set; }
		/// <summary>
        /// 采集时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string cd_time { get; set; }
		/// <summary>
        /// 来源编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string cd_source { get; set; }
		/// <summary>
        /// 采集批次（YYYYMMDD）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string cd_batch { get; set; }
		/// <summary>
        /// 采集操作
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string cd_operation { get; set; }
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
