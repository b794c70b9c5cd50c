using System;

namespace QGHLWJGModel
{
    /// <summary>
    /// 监管行为_强制行为
    /// </summary>
    public class JG_JGXW_FORCE_ACTION
    {
        /// <summary>
        /// 记录唯一标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Record_Unique_Identity { get; set; }

        /// <summary>
        /// 监管事项编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Supervise_Item_Code { get; set; }

        /// <summary>
        /// 强制行为名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Force_Action_Name { get; set; }

        /// <summary>
        /// 强制行为编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Force_Action_Code { get; set; }

        /// <summary>
        /// 实施机关
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Implement_Institution { get; set; }

        /// <summary>
        /// 实施机关统一代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Implement_Institution_Code { get; set; }

        /// <summary>
        /// 监管对象
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Supervise_Object { get; set; }

        /// <summary>
        /// 检查行为编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Check_Action_Code { get; set; }

        /// <summary>
        /// 行政相对人代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Cp { get; set; }

        /// <summary>
        /// 行政相对人名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Cp_Na { get; set; }

        /// <summary>
        /// 行政相对人证件类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Cp_Ce_Type { get; set; }

        /// <summary>
        /// 行政相对人统一代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Administrative_Cp_UI_Code { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Address_Registered { get; set; }

        /// <summary>
        /// 经营地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Address_Operating { get; set; }

        /// <summary>
        /// 行政区划
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Area_Number { get; set; }

        /// <summary>
        /// 违法事实
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Illegal_Fact { get; set; }

        /// <summary>
        /// 法定强制依据
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Mandatory_Basis { get; set; }

        /// <summary>
        /// 强制决定编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Mandatory_Decision_Number { get; set; }

        /// <summary>
        /// 强制类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Force_Type { get; set; }

        /// <summary>
        /// 强制措施类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Coercive_Measure_Type { get; set; }

        /// <summary>
        /// 强制执行方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Force_Execution_Type { get; set; }

        /// <summary>
        /// 强制决定书送达方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Mandatory_Decision_Patify { get; set; }

        /// <summary>
        /// 强制决定书到达日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Mandatory_Decision_Sev_Date { get; set; }

        /// <summary>
        /// 强制期限
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Force_Extend_Date { get; set; }

        /// <summary>
        /// 强制终结日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string End_Date { get; set; }

        /// <summary>
        /// 提交日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Submitted_Date { get; set; }

        /// <summary>
        /// 提交人员
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Submitted_Personnel { get; set; }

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
