/*
 * Provides static helpers for the rest of DocumentCheckForm. Each helper takes its target as a
 * plain object, casts it to a concrete WinForms or DevExpress type, and then reads or sets one
 * member or makes one call on it. The getters return appearances, option objects and collections
 * as object, so callers chain them: get an appearance, then its options, then set a flag on those
 * options. No state is held here. A target of the wrong type raises InvalidCastException, and a
 * null target raises NullReferenceException once its member is touched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the Appearance of any DevExpress BaseStyleControl, which is meant to be passed on
        /// to SetAppearanceFont or GetAppearanceOptions.
        /// </summary>
        internal static object GetBaseStyleAppearance(object control)
        {
            return ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance;
        }

        /// <summary>
        /// A DevExpress appearance applies its own Font only while its options have UseFont set to
        /// true, so this is paired with SetUseAppearanceFont.
        /// </summary>
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetUseAppearanceFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate, or the cast fails. Each call adds another
        /// subscription, so calling this twice runs the handler twice per click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControlToCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        internal static object GetButtonEditButtons(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        /// <summary>
        /// The buttons argument must actually be an EditorButton array. An object[] holding
        /// EditorButtons fails the cast even though its elements fit.
        /// </summary>
        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((EditorButtonCollection)collection).AddRange((EditorButton[])buttons);
        }

        internal static object GetComboBoxItems(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)repositoryItem).Items;
        }

        /// <summary>
        /// Array covariance lets a string[] pass the object[] cast, so new[] { "A", "B" } adds two
        /// items. A value-type array such as int[] fails the cast.
        /// </summary>
        internal static void AddComboBoxItems(object collection, object items)
        {
            ((ComboBoxItemCollection)collection).AddRange((object[])items);
        }

        internal static void SetButtonEditTextStyle(object repositoryItem, TextEditStyles style)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)repositoryItem).TextEditStyle = style;
        }

        internal static void SetBaseEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        internal static object GetScrollableAppearance(object control)
        {
            return ((XtraScrollableControl)control).Appearance;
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
        /// This pairs with SetAppearanceBackColor, because the stored BackColor is used only while
        /// UseBackColor is true.
        /// </summary>
        internal static void SetUseAppearanceBackColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseBackColor = value;
        }

        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        /// <summary>
        /// AutoScaleDimensions records the size the layout was built at. Under the chosen
        /// AutoScaleMode, WinForms scales controls by the ratio of current to recorded dimensions:
        /// recording 6 by 13 and then running at 12 by 26 doubles sizes.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the same Controls collection that GetControls returns.
        /// </summary>
        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static object GetResourceObject(object resourceManager, object name)
        {
            // ResourceManager.GetObject returns null when no resource has the given name. A later
            // cast such as the Icon cast in SetFormIcon then receives null rather than failing.
            return ((System.Resources.ResourceManager)resourceManager).GetObject((string)name);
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
        /// EndInit closes a BeginInit batch so the component can apply the property values set
        /// during it. The cast fails for components that do not implement ISupportInitialize.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout false, layout requests queued while layout was suspended are not run
        /// now. A following PerformControlLayout call runs them.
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
        /// This casts to XtraForm rather than Control, so a plain Form fails here, while
        /// PerformFormLayout accepts any control.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        internal static void PerformFormLayout(object form)
        {
            ((Control)form).PerformLayout();
        }
    }
}
