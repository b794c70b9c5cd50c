/*
 * Holds one record with audit fields. Unlike the other types here, the class has no DataContract
 * attribute, so a data-contract serializer treats it as a plain type and takes all its public
 * read-write properties, which are the same set the DataMember marks name.
 */
namespace NYZFModel {
    using System;
    using System.Runtime.Serialization;

    public class PriroRexJGSX
    {

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ICode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string SXType { get; set; }

        [DataMember]
        public string JBXXID { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public string CreatedByName { get; set; }

        /// <summary>
        /// CreatedDate and ModifiedDate are nullable, so unset values stay null.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> CreatedDate { get; set; }

        [DataMember]
        public string ModifiedBy { get; set; }

        [DataMember]
        public string ModifiedByName { get; set; }

        [DataMember]
        public Nullable<System.DateTime> ModifiedDate { get; set; }

        [DataMember]
        public int Version { get; set; }

    }
}
