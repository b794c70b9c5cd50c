/*
 * Ties one entry to its parent through the key in XCJCJBXXID and stores WFXW, WFXWCode, WFFG and
 * NSRDZDAH_ID as serializable strings with plain get/set accessors.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// A suspected violation (涉嫌违法) recorded in an on-site check; XCJCJBXXID is the check's DocumentHeader.
    /// </summary>
    [DataContractAttribute]
    public class DocumentWorkflowStep
    {
        public DocumentWorkflowStep()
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
        /// Only a key is held, not the DocumentHeader object. Nothing here checks that the key
        /// matches an existing header, and a null or empty key is accepted.
        /// </summary>
        protected string _XCJCJBXXID;
        [DataMemberAttribute]
        public virtual string XCJCJBXXID
        {
            get { return _XCJCJBXXID; }
            set { _XCJCJBXXID = value; }
        }
        protected string _WFXW;
        [DataMemberAttribute]
        public virtual string WFXW
        {
            get { return _WFXW; }
            set { _WFXW = value; }
        }
        /// <summary>
        /// WFXW and WFXWCode are independent, so setting the code neither looks up nor updates the
        /// text.
        /// </summary>
        protected string _WFXWCode;
        [DataMemberAttribute]
        public virtual string WFXWCode
        {
            get { return _WFXWCode; }
            set { _WFXWCode = value; }
        }
        protected string _WFFG;
        [DataMemberAttribute]
        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }
        protected string _NSRDZDAH_ID;
        [DataMemberAttribute]
        public virtual string NSRDZDAH_ID
        {
            get { return _NSRDZDAH_ID; }
            set { _NSRDZDAH_ID = value; }
        }
        #endregion
    }
}
