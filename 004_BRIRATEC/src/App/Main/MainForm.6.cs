/*
 * Holds one-line static helpers that MainForm's setup code calls to build its ribbon, bars, dock
 * controls, tabbed MDI manager and window. Every helper takes its target, and most take the value
 * too, as object, then casts to the concrete WinForms or DevExpress type, so a wrong argument
 * fails at run time with InvalidCastException rather than at compile time. Getters return live
 * collections or option objects such as item links, ribbon groups, bars, dock controls and
 * appearance headers, which are then passed to the matching add or set helpers. EndInitialize and
 * ResumeXtraFormLayout close a batch and belong after the property and collection helpers for the
 * same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC;
using DevExpress.XtraPrinting;


namespace App.Main
{
    internal partial class MainForm : XtraForm
    {

        #region 声明函数

        /// <summary>
        /// Delegate for a callback that takes one object and returns nothing; any method with a
        /// single object parameter and a void result can be wrapped in it.
        /// </summary>
        private delegate void ObjectCallback(object value);


        #endregion 声明函数

        /// <summary>
        /// Assigns the item's Name from a boxed string; a null value sets Name to null, while a
        /// non-string value throws InvalidCastException at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object target, object value)
        { ((BarItem)target).Name = (global::System.String)value; }

        /// <summary>
        /// The value already arrives as RibbonItemStyles, so the cast changes nothing; the flags
        /// decide how the item may be sized inside a ribbon group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemRibbonStyle(object target, DevExpress.XtraBars.Ribbon.RibbonItemStyles value)
        { ((BarItem)target).RibbonStyle = (global::DevExpress.XtraBars.Ribbon.RibbonItemStyles)value; }

        /// <summary>
        /// Subscribes with +=, so calling this twice with the same delegate makes the handler run
        /// twice per click; the value must be an ItemClickEventHandler or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItemClickHandler(object target, object value)
        { ((BarItem)target).ItemClick += (global::DevExpress.XtraBars.ItemClickEventHandler)value; }

        /// <summary>
        /// The resource getters return a generated Resources property typed as object, so callers
        /// must cast it back, usually to Image for SetBarItemGlyph.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFeedResource()
        { return (object)BRIRATEC.Properties.Resources.饲料; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAgriculturalProductResource()
        { return (object)BRIRATEC.Properties.Resources.农产品; }

        /// <summary>
        /// Returns whatever this Resources method yields, typed as object; nothing here checks its
        /// type, so a later cast in a setter is where a mismatch would surface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceOne()
        { return (object)BRIRATEC.Properties.Resources.OXj42iLZYie(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceTwo()
        { return (object)BRIRATEC.Properties.Resources.AtC42HXnh22(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOnSiteInspectionResource()
        { return (object)BRIRATEC.Properties.Resources.现场检查; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleProcedureResource()
        { return (object)BRIRATEC.Properties.Resources.简易程序; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGeneralProcedureResource()
        { return (object)BRIRATEC.Properties.Resources.一般程序; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIllegalActsResource()
        { return (object)BRIRATEC.Properties.Resources.违法行为; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLawsAndRegulationsResource()
        { return (object)BRIRATEC.Properties.Resources.法律法规; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceThree()
        { return (object)BRIRATEC.Properties.Resources.i494CxNQ9qN(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOwnStaffResource()
        { return (object)BRIRATEC.Properties.Resources.本单位人员; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceFour()
        { return (object)BRIRATEC.Properties.Resources.ioR42zJbUTF(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUpgradeToFullVersionResource()
        { return (object)BRIRATEC.Properties.Resources.升级为正式版; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAboutResource()
        { return (object)BRIRATEC.Properties.Resources.关于; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOverprintTemplateResource()
        { return (object)BRIRATEC.Properties.Resources.套打模板; }

        /// <summary>
        /// Exposes the container item's LinksPersistInfo so AddLinkPersistInfos can append entries
        /// to it; the collection is returned, not replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarLinkContainerLinksPersistInfo(object target)
        { return (object)((BarLinkContainerItem)target).LinksPersistInfo; }

        /// <summary>
        /// The value must be a LinkPersistInfo array, or an array of a derived type through array
        /// covariance; AddRange appends the links in array order, so the first element shows first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLinkPersistInfos(object target, object value)
        { ((LinksInfo)target).AddRange((global::DevExpress.XtraBars.LinkPersistInfo[])value); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceFive()
        { return (object)BRIRATEC.Properties.Resources.F87423aExJE(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExitResource()
        { return (object)BRIRATEC.Properties.Resources.退出; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkinResource()
        { return (object)BRIRATEC.Properties.Resources.皮肤; }

        /// <summary>
        /// Same += rule as AddBarItemClickHandler, but for ListItemClick, which a BarListItem
        /// raises when one of its list entries is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarListItemClickHandler(object target, object value)
        { ((BarListItem)target).ListItemClick += (global::DevExpress.XtraBars.ListItemClickEventHandler)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataBackupResource()
        { return (object)BRIRATEC.Properties.Resources.数据备份; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceSix()
        { return (object)BRIRATEC.Properties.Resources.b8J4CdeYkKw(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceSeven()
        { return (object)BRIRATEC.Properties.Resources.DeN42uW4fru(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceEight()
        { return (object)BRIRATEC.Properties.Resources.mOw42oiRB90(); }

        /// <summary>
        /// Casts the value to Image; passing an Icon or a non-image resource throws
        /// InvalidCastException here rather than inside DevExpress.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemGlyph(object target, object value)
        { ((BarItem)target).Glyph = (global::System.Drawing.Image)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeedResource()
        { return (object)BRIRATEC.Properties.Resources.种子; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFertilizerResource()
        { return (object)BRIRATEC.Properties.Resources.肥料; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPesticideResource()
        { return (object)BRIRATEC.Properties.Resources.农药; }

        /// <summary>
        /// Returns the page's own group collection, the intended target for AddRibbonPageGroups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPageGroups(object target)
        { return (object)((DevExpress.XtraBars.Ribbon.RibbonPage)target).Groups; }

        /// <summary>
        /// Appends the groups in array order, which is their left-to-right order on the page; the
        /// value must be a RibbonPageGroup array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPageGroups(object target, object value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection)target).AddRange((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[])value); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageName(object target, object value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPage)target).Name = (global::System.String)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageText(object target, object value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPage)target).Text = (global::System.String)value; }

        /// <summary>
        /// The bool parameter makes the cast a no-op; AllowMinimize controls whether the group may
        /// collapse when the ribbon lacks width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupAllowMinimize(object target, bool value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).AllowMinimize = (global::System.Boolean)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupAllowTextClipping(object target, bool value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).AllowTextClipping = (global::System.Boolean)value; }

        /// <summary>
        /// Gives the group's ItemLinks collection for AddBarItemLink and
        /// AddBarItemLinkWithBeginGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupItemLinks(object target)
        { return (object)((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).ItemLinks; }

        /// <summary>
        /// Adds a link to an existing BarItem and returns the created link as object, so callers
        /// can still adjust that one link; the item itself is shared, not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLink(object target, object value)
        { return (object)((global::DevExpress.XtraBars.BarItemLinkCollection)target).Add((global::DevExpress.XtraBars.BarItem)value); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageGroupName(object target, object value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).Name = (global::System.String)value; }

        /// <summary>
        /// ShowCaptionButton toggles the small button in the group caption area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupShowCaptionButton(object target, bool value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).ShowCaptionButton = (global::System.Boolean)value; }

        /// <summary>
        /// Same as AddBarItemLink, but passing true for beginGroup starts a new visual group,
        /// drawing a separator before this link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLinkWithBeginGroup(object target, object value, bool beginGroup)
        { return (object)((global::DevExpress.XtraBars.BarItemLinkCollection)target).Add((global::DevExpress.XtraBars.BarItem)value, (global::System.Boolean)beginGroup); }

        /// <summary>
        /// Hides or shows the whole page with its groups; the items stay registered with their
        /// manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageVisible(object target, bool value)
        { ((global::DevExpress.XtraBars.Ribbon.RibbonPage)target).Visible = (global::System.Boolean)value; }

        /// <summary>
        /// Applies to any RepositoryItem subclass, since the cast targets the base type; AutoHeight
        /// lets an editor size its height from its content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemAutoHeight(object target, bool value)
        { ((global::DevExpress.XtraEditors.Repository.RepositoryItem)target).AutoHeight = (global::System.Boolean)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object target, object value)
        { ((global::DevExpress.XtraEditors.Repository.RepositoryItem)target).Name = (global::System.String)value; }

        /// <summary>
        /// Returns the manager's tab-page appearance so GetPageAppearanceHeader can reach the
        /// header settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabbedMdiAppearancePage(object target)
        { return (object)((global::DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).AppearancePage; }

        /// <summary>
        /// Chains off GetTabbedMdiAppearancePage: the page appearance gives the Header
        /// AppearanceObject that SetAppearanceObjectFont then edits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageAppearanceHeader(object target)
        { return (object)((global::DevExpress.XtraTab.PageAppearance)target).Header; }

        /// <summary>
        /// Setting Font alone may not show; the matching UseFont flag, set through
        /// GetAppearanceObjectOptions and SetAppearanceOptionsUseFont, marks the font as overriding
        /// the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceObjectFont(object target, object value)
        { ((global::DevExpress.Utils.AppearanceObject)target).Font = (global::System.Drawing.Font)value; }

        /// <summary>
        /// Returns the Options object of an AppearanceObject, whose Use flags choose which stored
        /// values apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceObjectOptions(object target)
        { return (object)((global::DevExpress.Utils.AppearanceObject)target).Options; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceOptionsUseFont(object target, bool value)
        { ((global::DevExpress.Utils.AppearanceOptions)target).UseFont = (global::System.Boolean)value; }

        /// <summary>
        /// Picks where tab close buttons appear for pages of the tabbed MDI manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiClosePageButtonShowMode(object target, DevExpress.XtraTab.ClosePageButtonShowMode value)
        { ((global::DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).ClosePageButtonShowMode = (global::DevExpress.XtraTab.ClosePageButtonShowMode)value; }

        /// <summary>
        /// Binds the manager to its host form; the value must be a Form, and it is the form whose
        /// MDI children become tabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiParentForm(object target, object value)
        { ((global::DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).MdiParent = (global::System.Windows.Forms.Form)value; }

        /// <summary>
        /// Returns the manager's Bars collection for AddBars.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarManagerBars(object target)
        { return (object)((DevExpress.XtraBars.BarManager)target).Bars; }

        /// <summary>
        /// Appends the bars in array order; the value must be a Bar array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBars(object target, object value)
        { ((global::DevExpress.XtraBars.Bars)target).AddRange((global::DevExpress.XtraBars.Bar[])value); }

        /// <summary>
        /// Returns the dock control collection so AddDockControl can register the top, bottom, left
        /// and right dock areas.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarManagerDockControls(object target)
        { return (object)((DevExpress.XtraBars.BarManager)target).DockControls; }

        /// <summary>
        /// Returns the index at which the dock control was stored, cast to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddDockControl(object target, object value)
        { return (int)((global::DevExpress.XtraBars.Helpers.Docking.BarDockControls)target).Add((global::DevExpress.XtraBars.BarDockControl)value); }

        /// <summary>
        /// Sets the control the bar manager attaches its bars to; it is typed Control, so a form or
        /// any other control is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarManagerForm(object target, object value)
        { ((global::DevExpress.XtraBars.BarManager)target).Form = (global::System.Windows.Forms.Control)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarManagerItems(object target)
        { return (object)((DevExpress.XtraBars.BarManager)target).Items; }

        /// <summary>
        /// Writes the manager's MaxItemId; the int parameter needs no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarManagerMaxItemId(object target, int value)
        { ((global::DevExpress.XtraBars.BarManager)target).MaxItemId = (global::System.Int32)value; }

        /// <summary>
        /// Marks one of the manager's bars as the status bar; the value must be a Bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarManagerStatusBar(object target, object value)
        { ((global::DevExpress.XtraBars.BarManager)target).StatusBar = (global::DevExpress.XtraBars.Bar)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarName(object target, object value)
        { ((global::DevExpress.XtraBars.Bar)target).BarName = (global::System.String)value; }

        /// <summary>
        /// CanDockStyle limits which edges a user may dock this bar to, while SetBarDockStyle picks
        /// where it sits now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarCanDockStyle(object target, DevExpress.XtraBars.BarCanDockStyle value)
        { ((global::DevExpress.XtraBars.Bar)target).CanDockStyle = (global::DevExpress.XtraBars.BarCanDockStyle)value; }

        /// <summary>
        /// DockCol and DockRow place the bar within its dock area: row picks the line, column the
        /// position along it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockCol(object target, int value)
        { ((global::DevExpress.XtraBars.Bar)target).DockCol = (global::System.Int32)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockRow(object target, int value)
        { ((global::DevExpress.XtraBars.Bar)target).DockRow = (global::System.Int32)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockStyle(object target, DevExpress.XtraBars.BarDockStyle value)
        { ((global::DevExpress.XtraBars.Bar)target).DockStyle = (global::DevExpress.XtraBars.BarDockStyle)value; }

        /// <summary>
        /// Returns the bar's LinksPersistInfo, the same kind of collection AddLinkPersistInfos
        /// fills for container items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarLinksPersistInfo(object target)
        { return (object)((DevExpress.XtraBars.Bar)target).LinksPersistInfo; }

        /// <summary>
        /// Returns the bar's OptionsBar for the three option setters that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarOptions(object target)
        { return (object)((DevExpress.XtraBars.Bar)target).OptionsBar; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarOptionsAllowQuickCustomization(object target, bool value)
        { ((global::DevExpress.XtraBars.BarOptions)target).AllowQuickCustomization = (global::System.Boolean)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarOptionsDrawDragBorder(object target, bool value)
        { ((global::DevExpress.XtraBars.BarOptions)target).DrawDragBorder = (global::System.Boolean)value; }

        /// <summary>
        /// UseWholeRow makes the bar stretch across its entire dock row instead of taking only the
        /// width its items need.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarOptionsUseWholeRow(object target, bool value)
        { ((global::DevExpress.XtraBars.BarOptions)target).UseWholeRow = (global::System.Boolean)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarText(object target, object value)
        { ((global::DevExpress.XtraBars.Bar)target).Text = (global::System.String)value; }

        /// <summary>
        /// Aligns text inside a BarStaticItem; the value is a System.Drawing StringAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStaticItemTextAlignment(object target, System.Drawing.StringAlignment value)
        { ((global::DevExpress.XtraBars.BarStaticItem)target).TextAlignment = (global::System.Drawing.StringAlignment)value; }

        /// <summary>
        /// Works on any Control; CausesValidation decides whether focusing this control triggers
        /// validation of the control that loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCausesValidation(object target, bool value)
        { ((global::System.Windows.Forms.Control)target).CausesValidation = (global::System.Boolean)value; }

        /// <summary>
        /// Location and Size are set along with Dock; once Dock is set, the parent's layout governs
        /// the final bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockControlDock(object target, System.Windows.Forms.DockStyle value)
        { ((global::DevExpress.XtraBars.BarDockControl)target).Dock = (global::System.Windows.Forms.DockStyle)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockControlLocation(object target, System.Drawing.Point value)
        { ((global::DevExpress.XtraBars.BarDockControl)target).Location = (global::System.Drawing.Point)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockControlSize(object target, System.Drawing.Size value)
        { ((global::DevExpress.XtraBars.BarDockControl)target).Size = (global::System.Drawing.Size)value; }

        /// <summary>
        /// AutoScaleDimensions records the design-time DPI or font size; together with
        /// AutoScaleMode it decides how the form rescales on other screens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleDimensions(object target, System.Drawing.SizeF value)
        { ((global::System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = (global::System.Drawing.SizeF)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        { ((global::System.Windows.Forms.ContainerControl)target).AutoScaleMode = (global::System.Windows.Forms.AutoScaleMode)value; }

        /// <summary>
        /// ClientSize excludes borders and title bar, so the outer window comes out larger than the
        /// value given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, System.Drawing.Size value)
        { ((global::System.Windows.Forms.Form)target).ClientSize = (global::System.Drawing.Size)value; }

        /// <summary>
        /// Returns the control's child collection for AddControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object target)
        { return (object)((global::System.Windows.Forms.Control)target).Controls; }

        /// <summary>
        /// Adds the child to the collection, which makes the target its parent; the value must be a
        /// Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        { ((global::System.Windows.Forms.Control.ControlCollection)target).Add((global::System.Windows.Forms.Control)value); }

        /// <summary>
        /// Casts to MainForm, not Control, because DoubleBuffered is protected on Control and can
        /// only be set through a reference to the deriving class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDoubleBuffered(object target, bool value)
        { ((MainForm)target).DoubleBuffered = (global::System.Boolean)value; }

        /// <summary>
        /// Looks up a named object in a ResourceManager; GetObject returns null when no resource
        /// has that name, and that null passes straight into the next setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        { return (object)((global::System.Resources.ResourceManager)target).GetObject((global::System.String)value); }

        /// <summary>
        /// The value must be an Icon; an Image from the Resources getters would fail this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object target, object value)
        { ((global::System.Windows.Forms.Form)target).Icon = (global::System.Drawing.Icon)value; }

        /// <summary>
        /// Turns the form into an MDI container, which lets it host child forms that the tabbed
        /// manager shows as pages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIsMdiContainer(object target, bool value)
        { ((global::System.Windows.Forms.Form)target).IsMdiContainer = (global::System.Boolean)value; }

        /// <summary>
        /// Returns the form's LookAndFeel object, which controls the skin and paint style of the
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXtraFormLookAndFeel(object target)
        { return (object)((DevExpress.XtraEditors.XtraForm)target).LookAndFeel; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object target, object value)
        { ((global::System.Windows.Forms.Control)target).Name = (global::System.String)value; }

        /// <summary>
        /// StartPosition only applies the first time the form is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object target, System.Windows.Forms.FormStartPosition value)
        { ((global::System.Windows.Forms.Form)target).StartPosition = (global::System.Windows.Forms.FormStartPosition)value; }

        /// <summary>
        /// Sets whether the window opens normal, minimized or maximized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormWindowState(object target, System.Windows.Forms.FormWindowState value)
        { ((global::System.Windows.Forms.Form)target).WindowState = (global::System.Windows.Forms.FormWindowState)value; }

        /// <summary>
        /// Adds a Load handler with +=; Load fires once, just before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object value)
        { ((global::System.Windows.Forms.Form)target).Load += (global::System.EventHandler)value; }

        /// <summary>
        /// Ends the initialization phase of an ISupportInitialize component, which should follow a
        /// matching BeginInit so deferred settings apply together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        { ((global::System.ComponentModel.ISupportInitialize)target).EndInit(); }

        /// <summary>
        /// Resumes layout on the form; passing false skips an immediate layout pass, leaving it to
        /// a later PerformLayout or the next layout event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeXtraFormLayout(object target, bool value)
        { ((global::DevExpress.XtraEditors.XtraForm)target).ResumeLayout((global::System.Boolean)value); }
    }
}
