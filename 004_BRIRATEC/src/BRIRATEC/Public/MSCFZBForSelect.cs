/*
 * Holds a plain pair of values, an on/off flag and a text label, which callers set and read freely
 * with no checks or side effects.
 */
namespace BRIRATEC.Public
{
    public class MSCFZBForSelect
    {
       /// <summary>
       /// The constructor assigns nothing, so Enabled starts false and Label starts null until set.
       /// </summary>
       public MSCFZBForSelect()
       {
       }
        private bool _Enabled;
        public bool Enabled
        {
            set
            {
             
                _Enabled = value;
            }
            get
            {
                return _Enabled;
            }
        }

        private string _Label;
        public string Label
        {
            set
            {
             
                _Label = value;
            }
            get
            {
                return _Label;
            }
        }

    }
}
