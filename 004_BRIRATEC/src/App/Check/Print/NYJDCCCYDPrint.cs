using System.Windows.Forms;
using Aspose.Words;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using Aspose.Cells;
using DevExpress.XtraPrinting;

namespace App.Check.Print
{
    public partial class NYJDCCCYDPrint : DocPrint
    {
        /// <summary>
        /// Print job state is kept as untyped object fields, so each use elsewhere must cast to the
        /// concrete type it expects.
        /// </summary>
        private object jobToken;
        private object printContext;
        private object printSettings;
        /// <summary>
        /// Device context and document handle are stored per instance, so one instance serves one
        /// print job at a time.
        /// </summary>
        private object deviceContext;
        private object documentHandle;

        /// <summary>The print job keeps no record of its own, so the given one is not stored.</summary>
        public NYJDCCCYDPrint(object obj)
        {
        }
    }
}
