/*
 * Static helpers that take object arguments, cast each to a DevExpress or Windows Forms type and
 * read or set one member on it. A wrong runtime type throws InvalidCastException. Together they
 * cover setting up a tabbed MDI form: header fonts, close-button mode, scaling, client size, icon,
 * window state, the Load handler, and ending initialization and layout. A nested filter picks
 * ServiceRecord objects whose WSFL matches the Name of a node held in a shared NodeHolder and
 * whose WSMC matches the Name of a target node.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using NHibernate;
using NHibernate.Criterion;
using NYZFModel;
using Aspose.Cells;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        internal static object GetPageAppearanceHeader(object appearance)
        {
            // Returns the header appearance, which is then passed to SetAppearanceFont and
            // GetAppearanceOptions.
            return ((PageAppearance)appearance).Header;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// A font assigned to a DevExpress appearance takes effect only when UseFont is true.
        /// </summary>
        internal static void SetUseFont(object options, bool value)
        {
            ((AppearanceOptions)options).UseFont = value;
        }

        internal static void SetClosePageButtonShowMode(object manager, ClosePageButtonShowMode mode)
        {
            ((XtraTabbedMdiManager)manager).ClosePageButtonShowMode = mode;
        }

        /// <summary>
        /// Links the manager to the given form so that form's MDI children are shown as tab pages.
        /// </summary>
        internal static void SetMdiParent2(object manager, object parent)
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

        internal static void SetIsMdiContainer(object form, bool value)
        {
            ((Form)form).IsMdiContainer = value;
        }

        internal static void SetName(object control, object name)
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
        /// The handler must be an EventHandler delegate; any other delegate type fails the cast.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Works for any component that implements ISupportInitialize, not only controls.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Passing true lays out the child controls at once instead of waiting for the next layout
        /// event.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Passed by reference, so several filters can share one node and see later changes to it.
        /// </summary>
        private sealed class NodeHolder
        {
            public TreeNode Node;
        }

        private sealed class RecordFilter
        {
            public TreeNode TargetNode;
            public YBCXWSEditForm.NodeHolder Holder;

            internal bool Matches(ServiceRecord record)
            {
                // Holder.Node is read when Matches runs, not when the filter is built. For
                // example, with WSFL "A" and WSMC "B", a record matches only if Holder.Node.Name
                // is "A" and TargetNode.Name is "B".
                return StringsEqual(GetWsKey(record), GetNodeName(Holder.Node)) && StringsEqual(GetWsDisplayName(record), GetNodeName(TargetNode));
            }

            internal static object GetWsKey(object record)
            {
                return ((ServiceRecord)record).WSFL;
            }

            internal static object GetNodeName(object node)
            {
                return ((TreeNode)node).Name;
            }

            internal static bool StringsEqual(object left, object right)
            {
                // String == compares by value and is case-sensitive; two nulls are equal.
                return (string)left == (string)right;
            }

            internal static object GetWsDisplayName(object record)
            {
                return ((ServiceRecord)record).WSMC;
            }
        }
    }
}
