/*
 * Defines CheckObjectPhoto, a serializable record holding a CheckObjectID, a Photo string, a PType
 * and creation and modification stamps, each stored exactly as assigned. Every property except
 * DWID is a DataMember.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    [DataContractAttribute]
    public class CheckObjectPhoto
    {
        public CheckObjectPhoto()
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
        /// <summary>
        /// Nothing here checks that CheckObjectID matches the ID of an existing CheckObject; null
        /// is accepted.
        /// </summary>
        protected string _CheckObjectID;
        [DataMemberAttribute]
        public virtual string CheckObjectID
        {
            get { return _CheckObjectID; }
            set { _CheckObjectID = value; }
        }
        /// <summary>
        /// Photo is a string kept verbatim; the class neither loads nor checks what it contains.
        /// </summary>
        protected string _Photo;
        [DataMemberAttribute]
        public virtual string Photo
        {
            get { return _Photo; }
            set { _Photo = value; }
        }
        protected string _PType;
        [DataMemberAttribute]
        public virtual string PType
        {
            get { return _PType; }
            set { _PType = value; }
        }
        protected string _DWID;
        /// <summary>
        /// DWID has no DataMember attribute, so DataContractSerializer leaves it out. The value
        /// exists only in memory, and a deserialized instance has DWID null.
        /// </summary>
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// CreatedDate and ModifiedDate stay DateTime.MinValue until assigned.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected string _ModifiedByName;
        [DataMemberAttribute]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
        #endregion
    }
}
