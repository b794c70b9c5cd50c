/*
 * Static helpers that each cast an untyped target to a Windows Forms or DevExpress type and set
 * one property, hook one event or call one layout or initialization method. NoInlining keeps each
 * one a separate call instead of being merged into its caller. They hold no state. A target of the
 * wrong type throws InvalidCastException at the cast, and a null target throws when its member is
 * used.
 */
namespace App.Navigation
{
    using System;
    internal partial class ItemTreeForm : DevExpress.XtraEditors.XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object A_0, object A_1)
        {
            ((System.Windows.Forms.Form) A_0).Icon = ((System.Drawing.Icon) A_1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object A_0, object A_1)
        {
            ((System.Windows.Forms.Control) A_0).Name = ((string) A_1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object A_0, System.Windows.Forms.FormStartPosition A_1)
        {
            ((System.Windows.Forms.Form) A_0).StartPosition = A_1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object A_0, System.Windows.Forms.FormWindowState A_1)
        {
            ((System.Windows.Forms.Form) A_0).WindowState = A_1;
        }

        /// <summary>
        /// A_1 must be an EventHandler. It is added alongside any existing Load handlers, so
        /// calling this twice makes the handler run twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object A_0, object A_1)
        {
            ((System.Windows.Forms.Form) A_0).Load += ((System.EventHandler) A_1);
        }

        /// <summary>
        /// When A_1 is true, pending layout requests are applied at once. When it is false, layout
        /// logic resumes without running.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object A_0, bool A_1)
        {
            ((System.Windows.Forms.Control) A_0).ResumeLayout(A_1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object A_0)
        {
            ((System.Windows.Forms.Control) A_0).PerformLayout();
        }

        /// <summary>
        /// A_0 must implement ISupportInitialize; this ends the batched initialization opened by a
        /// matching BeginInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object A_0)
        {
            ((System.ComponentModel.ISupportInitialize) A_0).EndInit();
        }

        /// <summary>
        /// Unlike ResumeControlLayout, this cast requires an XtraForm, so passing a plain Form
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object A_0, bool A_1)
        {
            ((DevExpress.XtraEditors.XtraForm) A_0).ResumeLayout(A_1);
        }

        /// <summary>
        /// Same call as PerformControlLayout, forcing a layout pass on the target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object A_0)
        {
            ((System.Windows.Forms.Control) A_0).PerformLayout();
        }
    }
}
