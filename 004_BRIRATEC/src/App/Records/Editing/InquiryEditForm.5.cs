/*
 * Static helpers that take every argument as object, cast it to the concrete WinForms or
 * DevExpress type, and then read or set one property or make one call, such as appearance fonts,
 * tabbed MDI manager settings, form sizing and window state, layout resumption and EndInit. Reads
 * return object, so a read's result can feed a later helper without a typed variable. A wrong
 * runtime type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException on member access.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
namespace App.Records.Editing
{
    public partial class InquiryEditForm : DevExpress.XtraEditors.XtraForm
    {
        internal static object GetPageHeader(object appearance)
        {
            // The Header appearance comes back as object and needs another cast before use, for
            // example by SetAppearanceFont.
            return ((PageAppearance)appearance).Header;
        }

        /// <summary>
        /// A null font passes the cast and is assigned as null.
        /// </summary>
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// Takes the Options object returned by GetAppearanceOptions.
        /// </summary>
        internal static void SetUseFont(object options, bool useFont)
        {
            ((AppearanceOptions)options).UseFont = useFont;
        }

        internal static void SetClosePageButtonShowMode(object manager, ClosePageButtonShowMode mode)
        {
            ((XtraTabbedMdiManager)manager).ClosePageButtonShowMode = mode;
        }

        /// <summary>
        /// The parent must be a Form.
        /// </summary>
        internal static void SetMdiParent(object manager, object parent)
        {
            ((XtraTabbedMdiManager)manager).MdiParent = (Form)parent;
        }

        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetIsMdiContainer(object form, bool isContainer)
        {
            ((Form)form).IsMdiContainer = isContainer;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void SetWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }

        /// <summary>
        /// A null handler leaves the Load event unchanged, while a delegate of another type fails
        /// the cast.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This cast needs an XtraForm, so it is stricter than ResumeControlLayout, which accepts
        /// any Control.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
