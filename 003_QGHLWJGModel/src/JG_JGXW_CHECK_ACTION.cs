using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管行为_检查行为
    /// </summary>
    public class JG_JGXW_CHECK_ACTION
    {

        /// <summary>
        /// 记录唯一标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RECORD_UNIQUE_IDENTITY { get; set; }

        /// <summary>
        /// 监管事项实施编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SUPERVISE_ITEM_IMPLEMENT_CODE { get; set; }

        /// <summary>
        /// 监管事项检查编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SUPERVISE_ITEM_CHECK_ICODE { get; set; }

        /// <summary>
        /// 检查行为名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_ACTION_NAME { get; set; }

        /// <summary>
        /// 检查行为编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_ACTION_CODE { get; set; }

        /// <summary>
        /// 实施机关
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string IMPLEMENT_INSTITUTION { get; set; }

        /// <summary>
        /// 实施机关统一代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string IMPLEMENT_INSTITUTION_CODE { get; set; }

        /// <summary>
        /// 委托部门名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ENTRUST_DEPT { get; set; }

        /// <summary>
        /// 委托部门代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ENTRUST_DEPT_CODE { get; set; }

        /// <summary>
        /// 监管对象
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SUPERVISE_OBJECT { get; set; }

        /// <summary>
        /// 行政相对人代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADMINISTRATIVE_CP { get; set; }

        /// <summary>
        /// 行政相对人名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADMINISTRATIVE_CP_NA { get; set; }

        /// <summary>
        /// 行政相对人证件类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADMINISTRATIVE_CP_CE_TYPE { get; set; }

        /// <summary>
        /// 行政相对人统一代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADMINISTRATIVE_CP_UI_CODE { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADDRESS_REGISTERED { get; set; }

        /// <summary>
        /// 经营地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ADDRESS_OPERATING { get; set; }

        /// <summary>
        /// 行政区划
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string AREA_NUMBER { get; set; }

        /// <summary>
        /// 检查形式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_FORM { get; set; }

        /// <summary>
        /// 检查类别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_TYPE { get; set; }

        /// <summary>
        /// 检查方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_MODE { get; set; }

        /// <summary>
        /// 检查结果
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_RESULT { get; set; }

        /// <summary>
        /// 检查日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_DATE { get; set; }

        /// <summary>
        /// 检查人员
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_PERSONNEL { get; set; }

        /// <summary>
        /// 检查人员代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CHECK_PERSONNEL_CODE { get; set; }

        /// <summary>
        /// 提交日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SUBMITTED_DATE { get; set; }

        /// <summary>
        /// 提交人员
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SUBMITTED_PERSONNEL { get; set; }

        /// <summary>
        /// 计划编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLAN_ID { get; set; }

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
        /// 采集数据ID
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
        public DateTime? DATA_CREATE_TIME { get; set; }

        /// <summary>
        /// 数据上传时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? DATA_UP_TIME { get; set; }

        /// <summary>
        /// 数据上传状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string DATA_UP_STATUS { get; set; }

        /// <summary>
        /// 数据上传编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string DATA_UP_UUID { get; set; }

    }
}
