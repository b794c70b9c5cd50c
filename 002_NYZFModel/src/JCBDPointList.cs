/*
 * Holds one check point under a JCBDItemList item as a flat data contract with no nested members.
 */
namespace NYZFModel {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDPointList
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string NumberDesc
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string PointCode
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string PointName
        {
            get;
            set;
        }

        /// <summary>
        /// PointOrder is an int, so points sort numerically, and an unset value reads as 0.
        /// </summary>
        [DataMember()]
        public virtual int PointOrder
        {
            get;
            set;
        }

        /// <summary>
        /// This camel-case name is the serialized member name, so it must keep this exact casing to
        /// match incoming data.
        /// </summary>
        [DataMember()]
        public virtual string operationEssentials
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string PointType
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
        public virtual string PointId
        {
            get;
            set;
        }

        /// <summary>
        /// IsNumber is stored as text rather than bool, so callers test it by comparing strings,
        /// and any value the sender uses passes through unchanged.
        /// </summary>
        [DataMember()]
        public virtual string IsNumber
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string PointDesc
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
    }
}
