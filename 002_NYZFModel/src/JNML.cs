/*
 * Holds one selectable entry as a data contract of plain get/set properties, with no logic linking
 * its values. Checked is the only non-string member.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// An entry of the catalogue the JNMLForm offers (a numbered section, NUM, with its title, TM);
    /// Checked holds the user's tick. Not a stored table.
    /// </summary>
    [DataContractAttribute]
    public class JNML
    {
        public JNML()
        {
        }
        #region 属性定义
        /// <summary>
        /// NUM is text, so an ordinal string sort puts "10" before "2".
        /// </summary>
        protected string _NUM;
        [DataMemberAttribute]
        public virtual string NUM
        {
            get { return _NUM; }
            set { _NUM = value; }
        }
        protected string _TM;
        [DataMemberAttribute]
        public virtual string TM
        {
            get { return _TM; }
            set { _TM = value; }
        }
        /// <summary>
        /// Checked defaults to false. Every new entry, and every deserialized one whose payload
        /// lacks the member, starts unticked until a caller sets it.
        /// </summary>
        protected bool _Checked;
        [DataMemberAttribute]
        public virtual bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
        protected string _Zhiming;
        [DataMemberAttribute]
        public virtual string Zhiming
        {
            get { return _Zhiming; }
            set { _Zhiming = value; }
        }
        protected string _Jianling;
        [DataMemberAttribute]
        public virtual string Jianling
        {
            get { return _Jianling; }
            set { _Jianling = value; }
        }
        protected string _Xushu;
        [DataMemberAttribute]
        public virtual string Xushu
        {
            get { return _Xushu; }
            set { _Xushu = value; }
        }
        #endregion
    }
}
