using Aspose.Cells;
using NYZFModel;

namespace App.Check.Print
{
    /// <summary>
    /// 抽样单打印
    /// </summary>
    public partial class CHOUYANGDANPrint : DocPrint 
    {
        /// <summary>
        /// Typed as object, so readers must cast before use.
        /// </summary>
        private object printSettings;
        private object documentHandle;

        /// <summary>The slip's record (NYModel of the piece that fills the fields) is not in the tree, so the given one is not stored.</summary>
        public CHOUYANGDANPrint(object obj)
        {
        }
    }
}
