/*
 * Wraps single property assignments, event subscriptions and layout calls for the tabbed MDI form
 * behind static helpers that take untyped object arguments. Each helper casts its argument to the
 * WinForms or DevExpress type that owns the member, so passing the wrong type fails at the call
 * with an InvalidCastException. Two nested predicate classes keep a target tree node and test a
 * service record against it. A record matches when its WSFL equals the localized text at index
 * 3192 and its WSMC equals the node's Name.
 */
namespace App.Workspace.Editing
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        internal static void SetClosePageButtonShowMode(object target, DevExpress.XtraTab.ClosePageButtonShowMode value)
        {
            ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).ClosePageButtonShowMode = value;
        }

        /// <summary>
        /// The value must be a Form, or null.
        /// </summary>
        internal static void SetMdiParent2(object target, object value)
        {
            ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).MdiParent = (System.Windows.Forms.Form)value;
        }

        /// <summary>
        /// AutoScaleDimensions only has an effect together with the AutoScaleMode set by the next
        /// helper.
        /// </summary>
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
        }

        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }

        /// <summary>
        /// The collection is handed back as object, so callers must cast it back to
        /// Control.ControlCollection before adding child controls.
        /// </summary>
        internal static object GetControls(object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }

        internal static void SetFormIcon(object target, object value)
        {
            ((System.Windows.Forms.Form)target).Icon = (System.Drawing.Icon)value;
        }

        internal static void SetIsMdiContainer(object target, bool value)
        {
            ((System.Windows.Forms.Form)target).IsMdiContainer = value;
        }

        internal static void SetControlName2(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition value)
        {
            ((System.Windows.Forms.Form)target).StartPosition = value;
        }

        internal static void SetWindowState(object target, System.Windows.Forms.FormWindowState value)
        {
            ((System.Windows.Forms.Form)target).WindowState = value;
        }

        /// <summary>
        /// Because this uses +=, each call adds another subscription, and calling it twice for the
        /// same handler makes Load run that handler twice.
        /// </summary>
        internal static void AddLoadHandler(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Passing true applies the layout changes that piled up while layout was suspended
        /// straight away, and false leaves them for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The target must implement ISupportInitialize, and this closes a batch of initialization
        /// opened by BeginInit on the same object.
        /// </summary>
        internal static void EndInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout but cast to XtraForm, so it fails for targets that are not
        /// DevExpress forms.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(performLayout);
        }

        private sealed class NodeMatchFilter
        {
            /// <summary>
            /// Assigned by the caller after construction, and null until then. It is read only when
            /// a record's WSFL has already matched, and a null node at that point raises
            /// NullReferenceException.
            /// </summary>
            public System.Windows.Forms.TreeNode TargetNode;

            public NodeMatchFilter()
            {
                // The constructor runs the shared startup step before any field can be assigned.
                InitializeSharedData();
            }

            internal bool IsMatchingNode(NYZFModel.ServiceRecord c)
            {
                // The && stops early: a record whose WSFL differs from the localized text returns
                // false without reading WSMC or TargetNode.
                return AreStringsEqual(GetFileLabel(c), GetLocalizedText(3192)) && AreStringsEqual(GetRecordCaption(c), GetNodeName(TargetNode));
            }

            internal static void InitializeSharedData()
            {
                Startup2.StartupHelper.Run2();
            }

            internal static bool AlwaysTrue()
            {
                return true;
            }

            internal static bool AlwaysFalse()
            {
                return false;
            }

            internal static object GetFileLabel(object record)
            {
                return ((NYZFModel.ServiceRecord)record).WSFL;
            }

            internal static object GetLocalizedText(int index)
            {
                return Resources2.ResourceLookup.Lookup3(index);
            }

            internal static bool AreStringsEqual(object left, object right)
            {
                // The string == operator compares ordinally and is case-sensitive, so "Abc" and
                // "abc" do not match. Two nulls count as equal, and a non-string argument throws
                // InvalidCastException.
                return (string)left == (string)right;
            }

            internal static object GetRecordCaption(object record)
            {
                return ((NYZFModel.ServiceRecord)record).WSMC;
            }

            internal static object GetNodeName(object node)
            {
                return ((System.Windows.Forms.TreeNode)node).Name;
            }
        }

        /// <summary>
        /// Repeats the NodeMatchFilter rule with the same resource index and record fields, so any
        /// change to the matching rule has to be made in both classes.
        /// </summary>
        private sealed class NodeFilter
        {
            public System.Windows.Forms.TreeNode TargetNode;

            public NodeFilter()
            {
                InitializeMatcherData();
            }

            internal bool IsMatchingEntry(NYZFModel.ServiceRecord c)
            {
                // Evaluates left to right and stops early, just like IsMatchingNode.
                return IsTextEqual(GetRecordFileLabel(c), GetLocalizedTextAt(3192)) && IsTextEqual(GetRecordCaptionOf(c), GetNodeLabel(TargetNode));
            }

            internal static void InitializeMatcherData()
            {
                Startup2.StartupHelper.Run2();
            }

            internal static bool AlwaysAccept()
            {
                return true;
            }

            internal static bool AlwaysReject()
            {
                return false;
            }

            internal static object GetRecordFileLabel(object record)
            {
                return ((NYZFModel.ServiceRecord)record).WSFL;
            }

            internal static object GetLocalizedTextAt(int index)
            {
                return Resources2.ResourceLookup.Lookup3(index);
            }

            internal static bool IsTextEqual(object left, object right)
            {
                return (string)left == (string)right;
            }

            internal static object GetRecordCaptionOf(object record)
            {
                return ((NYZFModel.ServiceRecord)record).WSMC;
            }

            internal static object GetNodeLabel(object node)
            {
                return ((System.Windows.Forms.TreeNode)node).Name;
            }
        }
    }
}
