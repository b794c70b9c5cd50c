using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Basic info of a summary procedure case (简易程序基本信息, JYCXJBXX).
    /// </summary>
    [DataContractAttribute]
    public class InspectionBasicInfo
    {
        public InspectionBasicInfo()
        {
        }
        #region 属性定义
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        protected string _DSRID;
        [DataMemberAttribute]
        public virtual string DSRID
        {
            get { return _DSRID; }
            set { _DSRID = value; }
        }
        protected string _XZQHJC;
        [DataMemberAttribute]
        public virtual string XZQHJC
        {
            get { return _XZQHJC; }
            set { _XZQHJC = value; }
        }
        protected string _CFJGJC;
        [DataMemberAttribute]
        public virtual string CFJGJC
        {
            get { return _CFJGJC; }
            set { _CFJGJC = value; }
        }
        protected string _NF;
        [DataMemberAttribute]
        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }
        protected int _XH;
        [DataMemberAttribute]
        public virtual int XH
        {
            get { return _XH; }
            set { _XH = value; }
        }
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion
    }
}
