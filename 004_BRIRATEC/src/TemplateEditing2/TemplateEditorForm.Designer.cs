namespace TemplateEditing2
{
    partial class TemplateEditorForm : DevExpress.XtraEditors.XtraForm
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) { return ((global::System.Windows.Forms.Control)control).Controls; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) { ((global::System.Windows.Forms.Control.ControlCollection)controls).Add((global::System.Windows.Forms.Control)control); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object form, object icon) { ((global::System.Windows.Forms.Form)form).Icon = (global::System.Drawing.Icon)icon; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) { ((global::System.Windows.Forms.Control)control).Name = (string)name; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, global::System.Windows.Forms.FormStartPosition position) { ((global::System.Windows.Forms.Form)form).StartPosition = position; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object form, global::System.Windows.Forms.FormWindowState state) { ((global::System.Windows.Forms.Form)form).WindowState = state; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler) { ((global::System.Windows.Forms.Form)form).Load += (global::System.EventHandler)handler; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) { ((global::System.Windows.Forms.Control)control).ResumeLayout(performLayout); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control) { ((global::System.Windows.Forms.Control)control).PerformLayout(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component) { ((global::System.ComponentModel.ISupportInitialize)component).EndInit(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout) { ((global::DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object control) { ((global::System.Windows.Forms.Control)control).PerformLayout(); }
    }
}
