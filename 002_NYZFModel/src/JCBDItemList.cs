/*
 * Holds one check item of a JCBDData form and the check points under it. JCBDData keeps these in
 * itemList, and each entry owns a list of JCBDPointList entries, which stays null until assigned.
 */
namespace NYZFModel {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDItemList
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ItemId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string FormId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ItemName
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ItemDesc
        {
            get;
            set;
        }

        /// <summary>
        /// ItemOrder is an int, so items sort numerically, and an unset value reads as 0 and sorts
        /// first among non-negative orders.
        /// </summary>
        [DataMember()]
        public virtual int ItemOrder
        {
            get;
            set;
        }

        [DataMember()]
        public virtual int Version
        {
            get;
            set;
        }

        [DataMember()]
        public System.Collections.Generic.List<JCBDPointList> ckCheckPointDutyDtoList
        {
            get;
            set;
        }
    }
}
