/*
 * Static helpers that cast an untyped target and finish a layout or initialization step on it,
 * such as ending a BeginInit or suspended-layout sequence; a target of the wrong type throws
 * InvalidCastException.
 */
namespace LayoutHelpers
{
    using DevExpress.XtraEditors;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class LayoutForm : XtraForm
    {
        /// <summary>
        /// NoInlining keeps each helper as its own call rather than merged into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LayoutControl(object target)
        {
            ((Control) target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitializing(object target)
        {
            ((ISupportInitialize) target).EndInit();
        }

        /// <summary>
        /// With performLayout true, the form lays out its pending changes at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((XtraForm) target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object target)
        {
            ((Control) target).PerformLayout();
        }
    }
}
