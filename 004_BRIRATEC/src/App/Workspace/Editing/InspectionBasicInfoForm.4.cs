/*
 * Static helpers that each take loosely typed object arguments, cast them to their WinForms or
 * DevExpress type, and perform one action: setting a property, subscribing to Load, ending
 * initialization, or resuming and applying layout. An argument of the wrong type throws
 * InvalidCastException at the cast.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace App.Workspace.Editing
{
    public partial class InspectionBasicInfoForm : XtraForm
    {
        /// <summary>
        /// NoInlining stops the JIT from folding each helper into its caller, so every one stays a
        /// distinct call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // Returns the child collection typed as object; callers must cast it back to
            // Control.ControlCollection to add or remove children.
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Uses +=, so calling this twice with one handler makes Load run it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FinishInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Passing false leaves pending layout unapplied until ApplyLayout or a later layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Casts to XtraForm, so a plain Form throws here, unlike SetClientSize and SetIcon, which
        /// accept any Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
