/*
 * Collects user-entered values for one case send as a flat data contract. Every one of its 51
 * members is a public string auto-property, serialized under its own name. Because nothing is
 * typed or parsed here, each value is stored exactly as entered, including empty or malformed
 * text. The class carries no logic and no reference to the record contracts; it is only a
 * container.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// What the user enters for sending a case to the platform: case numbers, institutions, decision, notice, execution and closing details.
    /// </summary>
    [DataContract]
    public class SendRecord
    {
        /// <summary>
        /// With no Order set, the serializer writes members alphabetically, so AJBH is first on the
        /// wire, CFJDRQ comes before CSSJBS, and ZFZTMC comes before ZFZTTYSHXYDM, whatever the
        /// order declared here.
        /// </summary>
        [DataMember]
        public string AJBH { get; set; }
        /// <summary>
        /// ZFZTTYSHXYDM and YSBMTYSHXYDM are separate strings; nothing here checks their length or
        /// format.
        /// </summary>
        [DataMember]
        public string ZFZTTYSHXYDM { get; set; }
        [DataMember]
        public string ZFZTMC { get; set; }
        [DataMember]
        public string JCAJBH { get; set; }
        [DataMember]
        public string YSBMMC { get; set; }
        [DataMember]
        public string YSBMTYSHXYDM { get; set; }
        [DataMember]
        public string TJBM { get; set; }
        [DataMember]
        public string CSSJBS { get; set; }
        [DataMember]
        public string LAWSH { get; set; }
        [DataMember]
        public string JGSXBM { get; set; }
        [DataMember]
        public string JGSXMC { get; set; }
        [DataMember]
        public string GZRQ { get; set; }
        [DataMember]
        public string GZFS { get; set; }
        [DataMember]
        public string GZCFZL { get; set; }
        [DataMember]
        public string SFTZ { get; set; }
        [DataMember]
        public string SXGZSDRQ { get; set; }
        [DataMember]
        public string SXGZSDFS { get; set; }
        [DataMember]
        public string SFZDAJ { get; set; }
        [DataMember]
        public string SFFZSH { get; set; }
        [DataMember]
        public string FZSHRQ { get; set; }
        [DataMember]
        public string FZSHYJ { get; set; }
        [DataMember]
        public string SFJTTL { get; set; }
        [DataMember]
        public string JTTLRQ { get; set; }
        [DataMember]
        public string JTTLJL { get; set; }
        [DataMember]
        public string JDLB { get; set; }
        [DataMember]
        public string CFJDZL { get; set; }
        [DataMember]
        public string CFNR { get; set; }
        [DataMember]
        public string SFDX { get; set; }
        [DataMember]
        public string ZKHDXZZMC { get; set; }
        [DataMember]
        public string ZKHDXZZBH { get; set; }
        [DataMember]
        public string ZKXKZHZZQSRQ { get; set; }
        [DataMember]
        public string ZKXKZHZZJZRQ { get; set; }
        [DataMember]
        public string QTNR { get; set; }
        /// <summary>
        /// CFJDRQ, like every member, is a plain string, so comparing or sorting these values
        /// compares text.
        /// </summary>
        [DataMember]
        public string CFJDRQ { get; set; }
        [DataMember]
        public string JDSWH { get; set; }
        [DataMember]
        public string CFJDSDRQ { get; set; }
        [DataMember]
        public string CFJDSDFS { get; set; }
        [DataMember]
        public string SFGK { get; set; }
        [DataMember]
        public string GKRQ { get; set; }
        [DataMember]
        public string GSWB { get; set; }
        /// <summary>
        /// GSZT and GSNRCXYY can be filled whatever SFGK holds; no member constrains another.
        /// </summary>
        [DataMember]
        public string GSZT { get; set; }
        [DataMember]
        public string GSNRCXYY { get; set; }
        [DataMember]
        public string SFZXCFJD { get; set; }
        [DataMember]
        public string ZXFS { get; set; }
        [DataMember]
        public string SFFQ { get; set; }
        [DataMember]
        public string SFYQ { get; set; }
        [DataMember]
        public string ZXWCRQ { get; set; }
        [DataMember]
        public string WZXCFJDYY { get; set; }
        [DataMember]
        public string JAQK { get; set; }
        [DataMember]
        public string SFSX { get; set; }
        /// <summary>
        /// Like every member, JARQ is null on a new instance, and a null member is still written by
        /// the serializer as nil, because EmitDefaultValue is left at its default here.
        /// </summary>
        [DataMember]
        public string JARQ { get; set; }
    }
}
