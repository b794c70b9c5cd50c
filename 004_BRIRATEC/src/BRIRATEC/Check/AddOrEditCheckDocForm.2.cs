/*
 * Declares a parameterless constructor for this partial form class, which calls BindDocData with
 * two null arguments as its only step.
 */
using System.Windows.Forms;
using NYZFBLL.ICommon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel.Check;
using NYZFModel;
using DevExpress.XtraGrid.Views.Card;
using BRIRATEC.CommonCase;
using NYZFModel.Enum;
using NYZFBLL.Check;
using BRIRATEC.Check.PostToLims;
using BRIRATEC.uclims_DWWSIReference;
using NYZFBLL.Common;
using System.Timers;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        public AddOrEditCheckDocForm()
        {
            // Runs during construction, before the caller receives the form, passing null for both
            // parameters.
            BindDocData(null, null);
        }
    }
}
