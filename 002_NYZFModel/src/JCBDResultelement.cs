/*
 * Holds one element of a JCBDResultItemListItem result item as a flat data contract, and the
 * parent keeps these in its elementList.
 */
namespace NYZFModel {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class JCBDResultelement
    {

        [DataMember()]
        public virtual string Id
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ElementId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ResultItemId
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ElementTitle
        {
            get;
            set;
        }

        [DataMember()]
        public virtual string ElementType
        {
            get;
            set;
        }

        /// <summary>
        /// ElementOrder is an int, so elements sort numerically, unlike ResultItemOrder on the
        /// parent, which is text. An unset order reads as 0.
        /// </summary>
        [DataMember()]
        public virtual int ElementOrder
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
