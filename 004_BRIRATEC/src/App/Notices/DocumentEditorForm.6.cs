/*
 * A set of static helpers on the editor form, each of which casts an untyped argument to a
 * WinForms or DevExpress type and then sets one property, adds a handler, or returns a member
 * collection. They cover tool strip items, image lists, status labels, form appearance, scaling,
 * child controls, and the end of layout and initialization. Every helper carries NoInlining, so
 * each one stays a separate call. A wrong argument type throws InvalidCastException at the cast. A
 * null target passes the cast but throws NullReferenceException when the member is accessed.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Drawing;
using System.Windows.Forms;


using NYZFModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace App.Notices
{
    internal partial class DocumentEditorForm:DevExpress.XtraEditors.XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object item, object image)
        {
            ((ToolStripItem) item).Image = (Image) image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem) item).Name = (string) name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem) item).Size = size;
        }

        /// <summary>
        /// Whether Image, Text or both are drawn depends on this style, not only on which of them
        /// is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemDisplayStyle(object item, ToolStripItemDisplayStyle style)
        {
            ((ToolStripItem) item).DisplayStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MagentaColor()
        {
            return Color.Magenta;
        }

        /// <summary>
        /// Pixels of this exact color in the item image are drawn transparent; MagentaColor
        /// supplies the usual value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImageTransparentColor(object item, Color color)
        {
            ((ToolStripItem) item).ImageTransparentColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemAutoSize(object item, bool autoSize)
        {
            ((ToolStripItem) item).AutoSize = autoSize;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscriber, and calling it twice for the same
        /// handler makes a click run that handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem) item).Click += (EventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color RedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Only ToolStripDropDownItem instances, such as menu items and drop-down buttons, pass
        /// this cast; a plain ToolStripButton throws. The result is the live
        /// ToolStripItemCollection returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripDropDownItems(object item)
        {
            return ((ToolStripDropDownItem) item).DropDownItems;
        }

        /// <summary>
        /// Assigning ImageStream loads the list's images from the streamer, so key names must be
        /// set after this call for the indexes to refer to loaded images.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListStreamer(object imageList, object streamer)
        {
            ((ImageList) imageList).ImageStream = (ImageListStreamer) streamer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList) imageList).TransparentColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList) imageList).Images;
        }

        /// <summary>
        /// The index must point to an existing image in the collection; the key then lets the image
        /// be looked up by name instead of by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageCollectionKeyName(object images, int index, object keyName)
        {
            ((ImageList.ImageCollection) images).SetKeyName(index, (string) keyName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemVisible(object item, bool visible)
        {
            ((ToolStripItem) item).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control) control).Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color WhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// The sides and the style below work together, so a border appears only on the chosen
        /// sides and is drawn with the chosen 3D style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusLabelBorderSides(object label, ToolStripStatusLabelBorderSides sides)
        {
            ((ToolStripStatusLabel) label).BorderSides = sides;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusLabelBorderStyle(object label, Border3DStyle style)
        {
            ((ToolStripStatusLabel) label).BorderStyle = style;
        }

        /// <summary>
        /// With Spring set, the label takes up whatever width is left in its StatusStrip; the
        /// setting has an effect only when the label sits in a StatusStrip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusLabelSpring(object label, bool spring)
        {
            ((ToolStripStatusLabel) label).Spring = spring;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemTextAlign(object item, ContentAlignment alignment)
        {
            ((ToolStripItem) item).TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormAppearance(object form)
        {
            return ((XtraForm) form).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// A DevExpress AppearanceObject applies BackColor only when its Options.UseBackColor is
        /// true, so SetAppearanceOptionsUseBackColor is needed as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor(object appearance, Color color)
        {
            ((AppearanceObject) appearance).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject) appearance).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceOptionsUseBackColor(object options, bool useBackColor)
        {
            ((AppearanceOptions) options).UseBackColor = useBackColor;
        }

        /// <summary>
        /// These dimensions are the design-time baseline. Under AutoScaleMode.Font, a baseline of
        /// 6x13 and a current font measuring 8x16 scale the controls by 8/6 horizontally and 16/13
        /// vertically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl) container).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl) container).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window ends up larger than
        /// this size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form) form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object control)
        {
            return ((Control) control).Controls;
        }

        /// <summary>
        /// Adding a control sets the given collection's owner as its parent, and the control is
        /// removed from any earlier parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlToCollection(object controls, object control)
        {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object form, object icon)
        {
            ((Form) form).Icon = (Icon) icon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control) control).Name = (string) name;
        }

        /// <summary>
        /// StartPosition is used only when the form is first shown; changing it later does not move
        /// the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form) form).StartPosition = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormWindowState(object form, FormWindowState state)
        {
            ((Form) form).WindowState = state;
        }

        /// <summary>
        /// Load is raised once, before the form is first displayed; each call adds another
        /// subscriber.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form) form).Load += (EventHandler) handler;
        }

        /// <summary>
        /// Each ResumeLayout needs a matching earlier SuspendLayout on the same control. Passing
        /// true runs any pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control) control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// PerformLayout makes the control lay out its children right away; ApplyControlLayout does
        /// the same thing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control) control).PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit made on the same component, which then applies the property values it
        /// held back during initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize) component).EndInit();
        }

        /// <summary>
        /// Unlike ResumeControlLayout, this helper casts to XtraForm, so only DevExpress forms are
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm) form).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object control)
        {
            ((Control) control).PerformLayout();
        }
    }
}
