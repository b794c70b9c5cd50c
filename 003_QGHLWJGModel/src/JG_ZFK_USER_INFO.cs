using System;
using System.Runtime.Serialization;

namespace QGHLWJGModel
{
    /// <summary>
    /// 执法人员信息
    /// </summary>
    public class JG_ZFK_USER_INFO
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public string Record_Unique_Identity { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 全称
        /// </summary>
        [DataMember]
        public string Full_name_of_the_subject { get; set; }
        /// <summary>
        /// 实施机构编码
        /// </summary>
        [DataMember]
        public string Implement_Institution_Code { get; set; }
        /// <summary>
        /// 身份证号 
        /// </summary>
        [DataMember]
        public string ID_Number { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [DataMember]
        public string Sex { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember]
        public string Birth_Date { get; set; }
        /// <summary>
        /// 政治面貌
        /// </summary>
        [DataMember]
        public string Political_Status { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        [DataMember]
        public string Rank { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        [DataMember]
        public string Nation { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        [DataMember]
        public string Highest_Education { get; set; }
        /// <summary>
        /// 执法人员类别
        /// </summary>
        [DataMember]
        public string Law_Staff_Type { get; set; }
        /// <summary>
        /// 监管人员
        /// </summary>
        [DataMember]
        public string Supervision_Staff { get; set; }
        /// <summary>
        /// 法律职业资格
        /// </summary>
        [DataMember]
        public string Qualification_Legal_Pro { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public string Contact_Tel { get; set; }
        /// <summary>
        /// 证件编号
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 专业及学历
        /// </summary>
        [DataMember]
        public string Academic_Qualifications { get; set; }
        /// <summary>
        /// 发证机关
        /// </summary>
        [DataMember]
        public string Licence_Issuing_Authority { get; set; }
        /// <summary>
        /// 执法区域
        /// </summary>
        [DataMember]
        public string Enforcement_Area { get; set; }
        /// <summary>
        /// 执法人员类型
        /// </summary>
        [DataMember]
        public string Enforcement_Type { get; set; }
        /// <summary>
        /// 证件有效期
        /// </summary>
        [DataMember]
        public string Validity_Documents { get; set; }
        // 通用
        /// <summary>
        /// 数据来源单位
        /// </summary>
        [DataMember]
        public string CD_SOURCE { get; set; }
        /// <summary>
        /// 数据批次
        /// </summary>
        [DataMember]
        public string CD_BATCH { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        [DataMember]
        public string CD_ID { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public string CD_TIME { get; set; }

        /// <summary>
        /// 操作类型I/U/D
        /// </summary>
        [DataMember]
        public string CD_OPERATION { get; set; }
        /// <summary>
        /// 数据创建时间
        /// </summary>
        [DataMember]
        public DateTime? DATA_CREATE_TIME { get; set; }
        /// <summary>
        /// 数据更新时间
        /// </summary>
        [DataMember]
        public DateTime? DATA_UP_TIME { get; set; }
        /// <summary>
        /// 数据上传状态
        /// </summary>
        [DataMember]
        public string DATA_UP_STATUS { get; set; }
        /// <summary>
        /// 数据创建UUID
        /// </summary>
        [DataMember]
        public string DATA_UP_UUID { get; set; }
    }
}
