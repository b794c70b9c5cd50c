/*
 * Document event handler that adds no behaviour of its own: Init and Save pass straight to
 * WSEventBase, and Init fails only when the base does.
 */
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using NYZFModel;
using BRIRATEC.Public;

namespace BRIRATEC.Template.SubTemplate.Event.JYCX
{
    public class GZSXWSEvent : WSEventBase
    {
        

        public override bool Init()
        {
            if (base.Init() == false)
                return false;
            return true; 
        }

        public override void Save()
        {            
            base.Save();
        }
    }
}
