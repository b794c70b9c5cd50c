/*
 * Static one-step accessors for building a form's controls, toolbars, image lists and docking
 * panels. Each helper casts its object-typed target, and often its value, to one concrete
 * WinForms, DevExpress or DCSoft type. It then does exactly one thing: a property assignment, an
 * event subscription, a collection add or a property read. Getters return live collections or
 * option objects typed as object, which callers pass back as the target of another helper, such as
 * GetPanelOptions into SetAllowDockLeft. No helper keeps state of its own. A target of the wrong
 * type throws InvalidCastException, a null target throws NullReferenceException, and NoInlining
 * keeps each helper as a separate call.
 */
using System;

namespace DocumentEditing {
    internal partial class DocumentFieldForm : DevExpress.XtraEditors.XtraForm {
#region Methods
/// <summary>
/// The target is cast to UserControl, not Control, so a plain Control or a Form passed here fails
/// the cast even though it has a BorderStyle-like property.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBorderStyle (object target, System.Windows.Forms.BorderStyle value)
{
  ((System.Windows.Forms.UserControl)target).BorderStyle = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDock (object target, System.Windows.Forms.DockStyle value)
{
  ((System.Windows.Forms.Control)target).Dock = value;
}

/// <summary>
/// A null value passes the reference cast and is assigned as is. Any object that is not an
/// ElementEventTemplate throws before the WriterControl is touched.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGlobalEventTemplate (object target, object value)
{
  ((DCSoft.Writer.Controls.WriterControl)target).GlobalEventTemplate_Field = (DCSoft.Writer.ElementEventTemplate)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetLocation (object target, System.Drawing.Point value)
{
  ((System.Windows.Forms.Control)target).Location = value;
}

/// <summary>
/// The value must be a string or null. A non-string such as a boxed int throws InvalidCastException
/// rather than being converted with ToString.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetName (object target, object value)
{
  ((System.Windows.Forms.Control)target).Name = (string)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSize (object target, System.Drawing.Size value)
{
  ((System.Windows.Forms.Control)target).Size = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTabIndex (object target, int value)
{
  ((System.Windows.Forms.Control)target).TabIndex = value;
}

/// <summary>
/// The handler must be a WriterEventHandler instance. A different delegate type with a matching
/// signature still fails the cast. Nothing here prevents the same handler from being attached
/// twice.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddSelectionChangedHandler (object target, object handler)
{
  ((DCSoft.Writer.Controls.WriterControl)target).SelectionChanged += (DCSoft.Writer.WriterEventHandler)handler;
}

/// <summary>
/// Returns the strip's live item collection, typed as object, so it can be passed directly as the
/// target of AddToolStripItems.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetToolStripItems (object target)
{
  return ((System.Windows.Forms.ToolStrip)target).Items;
}

/// <summary>
/// Because reference-type arrays are covariant, a ToolStripButton[] or ToolStripMenuItem[] passes
/// the cast to ToolStripItem[]. An object[] holding items throws. Targets can come from
/// GetToolStripItems or GetDropDownItems, since both yield a ToolStripItemCollection.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddToolStripItems (object target, object items)
{
  ((System.Windows.Forms.ToolStripItemCollection)target).AddRange ((System.Windows.Forms.ToolStripItem[])items);
}

/// <summary>
/// Links the given component to a named command on the command controller. The component must
/// derive from System.ComponentModel.Component, which every ToolStripItem and Control does, and the
/// name must be a string or null.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ApplyCommandName (object target, object component, object commandName)
{
  ((DCSoft.Writer.Commands.WriterCommandControler)target).SetCommandName ((System.ComponentModel.Component)component, (string)commandName);
}

/// <summary>
/// ResourceManager.GetObject returns null when no resource has that name. The result is typically
/// passed on to SetItemImage, SetIcon or SetImageListStream, where null passes the cast but a
/// resource of the wrong type throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetResourceObject (object target, object name)
{
  return ((System.Resources.ResourceManager)target).GetObject ((string)name);
}

/// <summary>
/// The value must be an Image or null. A boxed Icon from resources fails the cast here and belongs
/// with SetIcon instead.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemImage (object target, object value)
{
  ((System.Windows.Forms.ToolStripItem)target).Image = (System.Drawing.Image)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemName (object target, object value)
{
  ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemSize (object target, System.Drawing.Size value)
{
  ((System.Windows.Forms.ToolStripItem)target).Size = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTemplateName (object target, object value)
{
  ((DCSoft.Writer.ElementEventTemplate)target).Name = (string)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddTemplateMouseDoubleClickHandler (object target, object handler)
{
  ((DCSoft.Writer.ElementEventTemplate)target).MouseDblClick += (DCSoft.Writer.ElementMouseEventHandler)handler;
}

/// <summary>
/// The display style decides whether the item draws its Image, its Text, both, or neither, so it
/// controls whether values from SetItemImage show at all.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemDisplayStyle (object target, System.Windows.Forms.ToolStripItemDisplayStyle value)
{
  ((System.Windows.Forms.ToolStripItem)target).DisplayStyle = value;
}

/// <summary>
/// Supplies the colour passed to SetItemTransparentColor or SetImageListTransparentColor. Image
/// pixels of exactly this colour are then drawn as transparent.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetMagentaColor ()
{
  return System.Drawing.Color.Magenta;
}

/// <summary>
/// Only pixels that match the colour exactly become transparent. A near-magenta pixel such as
/// 254,0,255 is drawn as is.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemTransparentColor (object target, System.Drawing.Color value)
{
  ((System.Windows.Forms.ToolStripItem)target).ImageTransparentColor = value;
}

/// <summary>
/// With AutoSize true, the item's size is recomputed from its content, so a value set earlier
/// through SetItemSize can be overridden.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemAutoSize (object target, bool value)
{
  ((System.Windows.Forms.ToolStripItem)target).AutoSize = value;
}

/// <summary>
/// Click handlers must be plain System.EventHandler delegates. Repeated calls subscribe repeatedly.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddItemClickHandler (object target, object handler)
{
  ((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)handler;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetRedColor ()
{
  return System.Drawing.Color.Red;
}

/// <summary>
/// Returns the live DropDownItems collection of a menu or drop-down button. It is a
/// ToolStripItemCollection, so AddToolStripItems accepts it as target.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDropDownItems (object target)
{
  return ((System.Windows.Forms.ToolStripDropDownItem)target).DropDownItems;
}

/// <summary>
/// The value must be an ImageListStreamer, usually read with GetResourceObject. Loading the stream
/// fills the list's images, so it should precede SetImageKeyName on that list.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetImageListStream (object target, object value)
{
  ((System.Windows.Forms.ImageList)target).ImageStream = (System.Windows.Forms.ImageListStreamer)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetImageListTransparentColor (object target, System.Drawing.Color value)
{
  ((System.Windows.Forms.ImageList)target).TransparentColor = value;
}

/// <summary>
/// Returns the list's ImageCollection as object. It is the target that SetImageKeyName expects.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetImageListImages (object target)
{
  return ((System.Windows.Forms.ImageList)target).Images;
}

/// <summary>
/// The index addresses an image already in the collection. For example, after a stream holding
/// three images, only indices 0 to 2 can be named. Names are given by position, not by any key the
/// image already has.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetImageKeyName (object target, int index, object name)
{
  ((System.Windows.Forms.ImageList.ImageCollection)target).SetKeyName (index, (string)name);
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemVisible (object target, bool value)
{
  ((System.Windows.Forms.ToolStripItem)target).Visible = value;
}

/// <summary>
/// Sets inner spacing on any Control, including the form itself. This is distinct from a
/// ToolStripItem's own Padding, which is not reachable through this helper.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPadding (object target, System.Windows.Forms.Padding value)
{
  ((System.Windows.Forms.Control)target).Padding = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWhiteColor ()
{
  return System.Drawing.Color.White;
}

/// <summary>
/// The border sides and the Border3DStyle passed to SetStatusLabelBorderStyle act together: sides
/// choose which edges are drawn, and the style chooses how.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStatusLabelBorderSides (object target, System.Windows.Forms.ToolStripStatusLabelBorderSides value)
{
  ((System.Windows.Forms.ToolStripStatusLabel)target).BorderSides = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStatusLabelBorderStyle (object target, System.Windows.Forms.Border3DStyle value)
{
  ((System.Windows.Forms.ToolStripStatusLabel)target).BorderStyle = value;
}

/// <summary>
/// A label with Spring true takes up the space left over on its StatusStrip, which pushes later
/// items to the far edge.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStatusLabelSpring (object target, bool value)
{
  ((System.Windows.Forms.ToolStripStatusLabel)target).Spring = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemTextAlign (object target, System.Drawing.ContentAlignment value)
{
  ((System.Windows.Forms.ToolStripItem)target).TextAlign = value;
}

/// <summary>
/// Returns the manager-wide docking options as object. They are the target of the SetDock*Button
/// and SetDockFloatOnDoubleClick helpers, which cast them to BaseDockOptions.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDockingOptions (object target)
{
  return ((DevExpress.XtraBars.Docking.DockManager)target).DockingOptions;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockFloatOnDoubleClick (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.BaseDockOptions)target).FloatOnDblClick = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockShowCloseButton (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.BaseDockOptions)target).ShowCloseButton = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockShowMaximizeButton (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.BaseDockOptions)target).ShowMaximizeButton = value;
}

/// <summary>
/// The value must be a ContainerControl, such as the form being built. A plain Control fails the
/// cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDockManagerForm (object target, object value)
{
  ((DevExpress.XtraBars.Docking.DockManager)target).Form = (System.Windows.Forms.ContainerControl)value;
}

/// <summary>
/// Returns the manager's collection of top-level panels. AddDockPanels adds to it and requires a
/// DockPanel[] array.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetRootPanels (object target)
{
  return ((DevExpress.XtraBars.Docking.DockManager)target).RootPanels;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddDockPanels (object target, object panels)
{
  ((DevExpress.XtraBars.Docking.DockPanelCollection)target).AddRange ((DevExpress.XtraBars.Docking.DockPanel[])panels);
}

/// <summary>
/// Returns the TopZIndexControls list as object. AddUniqueStrings adds names to it and needs a
/// string[], so a List&lt;string&gt; would throw.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTopZIndexControls (object target)
{
  return ((DevExpress.XtraBars.Docking.DockManager)target).TopZIndexControls;
}

/// <summary>
/// The target's collection type is StringUniqueCollection, so duplicate strings within the added
/// array may be collapsed by the collection.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddUniqueStrings (object target, object values)
{
  ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)target).AddRange ((string[])values);
}

/// <summary>
/// The value is the child panel to show as active. Null passes the cast and is assigned directly.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetActiveChildPanel (object target, object value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).ActiveChild = (DevExpress.XtraBars.Docking.DockPanel)value;
}

/// <summary>
/// GetControls and GetFormControls have identical bodies. Each returns the live ControlCollection
/// that AddControl expects as target.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetControls (object target)
{
  return ((System.Windows.Forms.Control)target).Controls;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddControl (object target, object control)
{
  ((System.Windows.Forms.Control.ControlCollection)target).Add ((System.Windows.Forms.Control)control);
}

/// <summary>
/// Uses DevExpress DockingStyle on a DockPanel. SetDock, by contrast, uses WinForms DockStyle on a
/// plain Control, and the two cannot be swapped.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelDock (object target, DevExpress.XtraBars.Docking.DockingStyle value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).Dock = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelFloatVertical (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).FloatVertical = value;
}

/// <summary>
/// Assigns the panel's Guid ID, which distinguishes panels from one another. Reusing one Guid for
/// two panels would make them indistinguishable by ID.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelId (object target, System.Guid value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).ID = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelLocation (object target, System.Drawing.Point value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).Location = value;
}

/// <summary>
/// Returns the per-panel options object. The SetAllow* helpers take it as target and cast it to
/// DockPanelOptions.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetPanelOptions (object target)
{
  return ((DevExpress.XtraBars.Docking.DockPanel)target).Options;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDockAsTabbedDocument (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowDockAsTabbedDocument = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDockBottom (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowDockBottom = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDockFill (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowDockFill = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDockLeft (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowDockLeft = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDockTop (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowDockTop = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowFloating (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanelOptions)target).AllowFloating = value;
}

/// <summary>
/// OriginalSize and Size are set by separate helpers. They are independent assignments, and neither
/// call derives one value from the other.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelOriginalSize (object target, System.Drawing.Size value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).OriginalSize = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelSize (object target, System.Drawing.Size value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).Size = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelTabbed (object target, bool value)
{
  ((DevExpress.XtraBars.Docking.DockPanel)target).Tabbed = value;
}

/// <summary>
/// The handler must be a TreeNodeMouseClickEventHandler. A general EventHandler fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddTreeNodeDoubleClickHandler (object target, object handler)
{
  ((System.Windows.Forms.TreeView)target).NodeMouseDoubleClick += (System.Windows.Forms.TreeNodeMouseClickEventHandler)handler;
}

/// <summary>
/// Returns the XtraForm's AppearanceObject. It is the target for SetAppearanceBackColor and,
/// through GetAppearanceOptions, for SetUseBackColor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetAppearance (object target)
{
  return ((DevExpress.XtraEditors.XtraForm)target).Appearance;
}

/// <summary>
/// Returns the system's current control face colour, read on each call rather than stored.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetControlColor ()
{
  return System.Drawing.SystemColors.Control;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAppearanceBackColor (object target, System.Drawing.Color value)
{
  ((DevExpress.Utils.AppearanceObject)target).BackColor = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetAppearanceOptions (object target)
{
  return ((DevExpress.Utils.AppearanceObject)target).Options;
}

/// <summary>
/// A DevExpress appearance uses its BackColor only when UseBackColor is true. A colour from
/// SetAppearanceBackColor therefore needs this flag set as well.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetUseBackColor (object target, bool value)
{
  ((DevExpress.Utils.AppearanceOptions)target).UseBackColor = value;
}

/// <summary>
/// AutoScaleDimensions records the design-time font or DPI size. Together with SetAutoScaleMode, it
/// lets WinForms scale the layout when the runtime size differs.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoScaleDimensions (object target, System.Drawing.SizeF value)
{
  ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoScaleMode (object target, System.Windows.Forms.AutoScaleMode value)
{
  ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
}

/// <summary>
/// Sets the inner client area of the Form, so the outer window size also includes its borders and
/// title bar.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetClientSize (object target, System.Drawing.Size value)
{
  ((System.Windows.Forms.Form)target).ClientSize = value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetFormControls (object target)
{
  return ((System.Windows.Forms.Control)target).Controls;
}

/// <summary>
/// The value must be an Icon or null. A Bitmap read from resources fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetIcon (object target, object value)
{
  ((System.Windows.Forms.Form)target).Icon = (System.Drawing.Icon)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlName (object target, object value)
{
  ((System.Windows.Forms.Control)target).Name = (string)value;
}

[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetStartPosition (object target, System.Windows.Forms.FormStartPosition value)
{
  ((System.Windows.Forms.Form)target).StartPosition = value;
}

/// <summary>
/// The target must be a Form. A value such as Maximized is applied when the form is shown, and
/// StartPosition has no visible effect while it stays maximized.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetWindowState (object target, System.Windows.Forms.FormWindowState value)
{
  ((System.Windows.Forms.Form)target).WindowState = value;
}

/// <summary>
/// Subscribes to the form's Load event, which fires once, before the form is first shown.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddLoadHandler (object target, object handler)
{
  ((System.Windows.Forms.Form)target).Load += (System.EventHandler)handler;
}

/// <summary>
/// ResumeLayout balances an earlier SuspendLayout on the same control. With performLayout true, any
/// layout that was held back runs immediately.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeControlLayout (object target, bool performLayout)
{
  ((System.Windows.Forms.Control)target).ResumeLayout (performLayout);
}

/// <summary>
/// Forces an immediate layout pass on the control. Its body is the same as RefreshControlLayout.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void PerformControlLayout (object target)
{
  ((System.Windows.Forms.Control)target).PerformLayout ();
}

/// <summary>
/// The target must implement ISupportInitialize. EndInit closes a BeginInit on the same object, and
/// for components such as DockManager it applies the settings made in between.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void EndComponentInit (object target)
{
  ((System.ComponentModel.ISupportInitialize)target).EndInit ();
}

/// <summary>
/// Has the same effect as ResumeControlLayout, but the target is cast to XtraForm, so passing any
/// other control throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeFormLayout (object target, bool performLayout)
{
  ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout (performLayout);
}

/// <summary>
/// Its body is the same as PerformControlLayout, and it triggers a layout pass on the control.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void RefreshControlLayout (object target)
{
  ((System.Windows.Forms.Control)target).PerformLayout ();
}
#endregion

    }
}
