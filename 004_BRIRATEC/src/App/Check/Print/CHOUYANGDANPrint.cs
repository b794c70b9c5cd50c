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
    }
}
