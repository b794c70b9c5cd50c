/*
 * Static helpers that each take controls, editors, collections or values typed as object, cast
 * them to the WinForms or DevExpress type they expect, and then make one property set, event
 * subscription, collection add or layout call. They share no state, and each call acts only on its
 * own arguments. A cast throws InvalidCastException when an argument has another type. A null
 * reference passes the cast as null and fails only when its member is used. Callers set the order
 * of calls, as form setup code does: it configures controls, ends initialization and then resumes
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
namespace App.Check.Doc
{
    public partial class CheckDocForm : XtraForm
    {
        internal static void SetAppearanceUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        /// <summary>
        /// The text argument must be a string or null. Any other type fails the cast.
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice runs it twice per
        /// click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Returns the live collection, not a copy. GetControlCollection does the same.
        /// </summary>
        internal static object GetControlChildren(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control here makes the collection's owner its parent.
        /// </summary>
        internal static void AddControlToCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        internal static object GetEditButtons(object repositoryItem)
        {
            return ((RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        /// <summary>
        /// The range must be an EditorButton array or, by array covariance, an array of a type
        /// derived from it.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object range)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        internal static object GetComboItems(object repositoryItem)
        {
            return ((RepositoryItemComboBox)repositoryItem).Items;
        }

        /// <summary>
        /// Any reference-type array converts to object[] by covariance, so a string array works but
        /// an int array fails the cast.
        /// </summary>
        internal static void AddComboItems(object items, object range)
        {
            ((ComboBoxItemCollection)items).AddRange((object[])range);
        }

        /// <summary>
        /// Accepts any repository item that derives from RepositoryItemButtonEdit.
        /// </summary>
        internal static void SetTextEditStyle(object repositoryItem, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)repositoryItem).TextEditStyle = style;
        }

        internal static void SetEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        internal static object GetScrollableAppearance(object scrollable)
        {
            return ((XtraScrollableControl)scrollable).Appearance;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetAppearanceBackColor(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).BackColor = color;
        }

        /// <summary>
        /// In DevExpress, a BackColor on an appearance object takes effect only while this option
        /// is true, so it is used together with SetAppearanceBackColor.
        /// </summary>
        internal static void SetAppearanceUseBackColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseBackColor = value;
        }

        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        /// <summary>
        /// With AutoScaleMode.Font, the form scales by the ratio of the current font size to
        /// AutoScaleDimensions.
        /// </summary>
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControlCollection(object control)
        {
            return ((Control)control).Controls;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // Returns null when the resource manager has no resource with that name.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetFormIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Completes a BeginInit on the same component, which applies the settings made in between.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout false, this only re-enables layout. PerformControlLayout or
        /// ApplyControlLayout then forces one pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Unlike the Control-based helpers, this one requires an XtraForm.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Behaves exactly like PerformControlLayout.
        /// </summary>
        internal static void ApplyControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }
    }
}
