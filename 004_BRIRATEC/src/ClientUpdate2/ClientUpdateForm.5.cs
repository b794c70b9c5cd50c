/*
 * Static helpers for building a DevExpress ribbon form: each one casts an `object` target to a
 * concrete DevExpress or Windows Forms type, then sets one property, attaches one event handler,
 * adds to one collection, or returns one embedded resource. Getter helpers hand back a child
 * object or collection, which is then passed as the `target` of a matching setter or adder. For
 * example, `GetPageGroups` feeds `AddPageGroups`, and `GetTabbedMdiAppearancePage` leads through
 * `GetPageHeaderAppearance` and `GetAppearanceOptions` to `SetAppearanceUseFont`. Every helper
 * uses direct casts, so a `target` or `value` of the wrong type throws `InvalidCastException`
 * instead of being ignored.
 */
using System;

using System.Collections.Generic;





namespace ClientUpdate2
{
    using System.Windows.Forms;



    internal partial class ClientUpdateForm
        : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The `target` must be a `BarItem` or a subclass. The enum `value` needs no cast, so only
        /// `target` can fail.
        /// </summary>
        internal static void SetRibbonItemStyle(object target, DevExpress.XtraBars.Ribbon.RibbonItemStyles value){ ((DevExpress.XtraBars.BarItem)target).RibbonStyle=value;}

        /// <summary>
        /// The handler is attached with `+=`, so calling this twice with the same delegate
        /// subscribes it twice and it runs twice per click. The `value` must already be an
        /// `ItemClickEventHandler`; a delegate of another type with the same signature still fails
        /// the cast.
        /// </summary>
        internal static void AddBarItemClickHandler(object target, object value){ ((DevExpress.XtraBars.BarItem)target).ItemClick+= (DevExpress.XtraBars.ItemClickEventHandler)value;}

        /// <summary>
        /// Each resource getter returns a property of the generated `Resources` class, boxed to
        /// `object`. The caller casts it back to its real type, for example to `Image` inside
        /// `SetItemGlyph`.
        /// </summary>
        internal static object GetFeedResource() { return (object)AppCore.Properties.Resources.饲料;}

        internal static object GetAgriProductResource() { return (object)AppCore.Properties.Resources.农产品;}

        /// <summary>
        /// Unlike the property-based getters, this one invokes a static method on `Resources` and
        /// returns its result boxed to `object`.
        /// </summary>
        internal static object GetResourceAlpha() { return (object)AppCore.Properties.Resources.OXj42iLZYie();}

        internal static object GetResourceBeta() { return (object)AppCore.Properties.Resources.AtC42HXnh22();}

        internal static object GetOnSiteInspectionResource() { return (object)AppCore.Properties.Resources.现场检查;}

        internal static object GetSimpleProcedureResource() { return (object)AppCore.Properties.Resources.简易程序;}

        internal static object GetGeneralProcedureResource() { return (object)AppCore.Properties.Resources.一般程序;}

        internal static object GetIllegalActsResource() { return (object)AppCore.Properties.Resources.违法行为;}

        internal static object GetLawsResource() { return (object)AppCore.Properties.Resources.法律法规;}

        internal static object GetResourceGamma() { return (object)AppCore.Properties.Resources.i494CxNQ9qN();}

        internal static object GetUnitPersonnelResource() { return (object)AppCore.Properties.Resources.本单位人员;}

        internal static object GetResourceDelta() { return (object)AppCore.Properties.Resources.ioR42zJbUTF();}

        internal static object GetUpgradeToFullVersionResource() { return (object)AppCore.Properties.Resources.升级为正式版;}

        internal static object GetAboutResource() { return (object)AppCore.Properties.Resources.关于;}

        internal static object GetOverprintTemplateResource() { return (object)AppCore.Properties.Resources.套打模板;}

        /// <summary>
        /// Returns the container's `LinksPersistInfo` collection, which is meant to be the `target`
        /// of `AddLinkPersistInfos`.
        /// </summary>
        internal static object GetContainerLinksPersistInfo(object target) { return ((DevExpress.XtraBars.BarLinkContainerItem)target).LinksPersistInfo;}

        /// <summary>
        /// The `value` must be a real `LinkPersistInfo[]`; a list or an `object[]` holding the same
        /// items fails the cast.
        /// </summary>
        internal static void AddLinkPersistInfos(object target, object value){ ((DevExpress.XtraBars.LinksInfo)target).AddRange((DevExpress.XtraBars.LinkPersistInfo[])value);}

        internal static object GetResourceEpsilon() { return (object)AppCore.Properties.Resources.F87423aExJE();}

        internal static object GetExitResource() { return (object)AppCore.Properties.Resources.退出;}

        internal static object GetSkinResource() { return (object)AppCore.Properties.Resources.皮肤;}

        /// <summary>
        /// Same rule as `AddBarItemClickHandler`: repeated calls stack subscriptions, and `value`
        /// must be a `ListItemClickEventHandler`.
        /// </summary>
        internal static void AddListItemClickHandler(object target, object value){ ((DevExpress.XtraBars.BarListItem)target).ListItemClick+= (DevExpress.XtraBars.ListItemClickEventHandler)value;}

        internal static object GetDataBackupResource() { return (object)AppCore.Properties.Resources.数据备份;}

        internal static object GetResourceZeta() { return (object)AppCore.Properties.Resources.b8J4CdeYkKw();}

        internal static object GetResourceEta() { return (object)AppCore.Properties.Resources.DeN42uW4fru();}

        internal static object GetResourceTheta() { return (object)AppCore.Properties.Resources.mOw42oiRB90();}

        /// <summary>
        /// The `value` is cast to `Image`, so a resource that is an `Icon` or other non-`Image`
        /// object throws here. A null `value` passes the cast and sets `Glyph` to null.
        /// </summary>
        internal static void SetItemGlyph(object target, object value){ ((DevExpress.XtraBars.BarItem)target).Glyph=(System.Drawing.Image)value;}

        internal static object GetSeedResource() { return (object)AppCore.Properties.Resources.种子;}

        internal static object GetFertilizerResource() { return (object)AppCore.Properties.Resources.肥料;}

        internal static object GetPesticideResource() { return (object)AppCore.Properties.Resources.农药;}

        /// <summary>
        /// Returns the page's group collection, which `AddPageGroups` then fills with a
        /// `RibbonPageGroup[]`.
        /// </summary>
        internal static object GetPageGroups(object target) { return ((DevExpress.XtraBars.Ribbon.RibbonPage)target).Groups;}

        internal static void AddPageGroups(object target, object value){ ((DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection)target).AddRange((DevExpress.XtraBars.Ribbon.RibbonPageGroup[])value);}

        internal static void SetPageName(object target, object value){ ((DevExpress.XtraBars.Ribbon.RibbonPage)target).Name=(string)value;}

        internal static void SetPageText(object target, object value){ ((DevExpress.XtraBars.Ribbon.RibbonPage)target).Text=(string)value;}

        internal static void SetGroupAllowMinimize(object target, bool value){ ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).AllowMinimize=value;}

        internal static void SetGroupAllowTextClipping(object target, bool value){ ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).AllowTextClipping=value;}

        /// <summary>
        /// Returns the group's `ItemLinks`, the collection both link-adding helpers below expect as
        /// their `target`.
        /// </summary>
        internal static object GetGroupItemLinks(object target) { return ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).ItemLinks;}

        /// <summary>
        /// Returns the link created by `Add`, so the caller can keep configuring that link rather
        /// than the shared `BarItem`.
        /// </summary>
        internal static object AddBarItemLink(object target, object value) { return ((DevExpress.XtraBars.BarItemLinkCollection)target).Add((DevExpress.XtraBars.BarItem)value);}

        internal static void SetGroupName(object target, object value){ ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).Name=(string)value;}

        internal static void SetGroupShowCaptionButton(object target, bool value){ ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).ShowCaptionButton=value;}

        /// <summary>
        /// Same as `AddBarItemLink`, but passes `beginGroup` to `Add`; true places a separator
        /// before the new link.
        /// </summary>
        internal static object AddBarItemLinkWithBeginGroup(object target, object value, bool beginGroup) { return ((DevExpress.XtraBars.BarItemLinkCollection)target).Add((DevExpress.XtraBars.BarItem)value, beginGroup);}

        internal static void SetPageVisible(object target, bool value){ ((DevExpress.XtraBars.Ribbon.RibbonPage)target).Visible=value;}

        internal static void SetRepositoryItemAutoHeight(object target, bool value){ ((DevExpress.XtraEditors.Repository.RepositoryItem)target).AutoHeight=value;}

        internal static void SetRepositoryItemName(object target, object value){ ((DevExpress.XtraEditors.Repository.RepositoryItem)target).Name=(string)value;}

        /// <summary>
        /// Starts the font chain: manager, then `AppearancePage`, then `Header`, then `Options`.
        /// `SetAppearanceFont` changes the `Font` on the `Header` object, and
        /// `SetAppearanceUseFont` sets the `UseFont` flag on its `Options`.
        /// </summary>
        internal static object GetTabbedMdiAppearancePage(object target) { return ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).AppearancePage;}

        internal static object GetPageHeaderAppearance(object target) { return ((DevExpress.XtraTab.PageAppearance)target).Header;}

        internal static void SetAppearanceFont(object target, object value){ ((DevExpress.Utils.AppearanceObject)target).Font=(System.Drawing.Font)value;}

        internal static object GetAppearanceOptions(object target) { return ((DevExpress.Utils.AppearanceObject)target).Options;}

        internal static void SetAppearanceUseFont(object target, bool value){ ((DevExpress.Utils.AppearanceOptions)target).UseFont=value;}

        internal static void SetClosePageButtonShowMode(object target, DevExpress.XtraTab.ClosePageButtonShowMode value){ ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).ClosePageButtonShowMode=value;}

        /// <summary>
        /// `MdiParent` is cast to `Form`, so passing any other control throws. The form itself is
        /// made an MDI container through `SetFormIsMdiContainer`.
        /// </summary>
        internal static void SetMdiParentForm(object target, object value){ ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).MdiParent=(Form)value;}

        /// <summary>
        /// Returns the manager's `Bars` collection for `AddBars`, which again requires an exact
        /// `Bar[]` array.
        /// </summary>
        internal static object GetManagerBars(object target) { return ((DevExpress.XtraBars.BarManager)target).Bars;}

        internal static void AddBars(object target, object value){ ((DevExpress.XtraBars.Bars)target).AddRange((DevExpress.XtraBars.Bar[])value);}

        internal static object GetDockControls(object target) { return ((DevExpress.XtraBars.BarManager)target).DockControls;}

        /// <summary>
        /// Returns the `int` that `BarDockControls.Add` gives back, the position of the added dock
        /// control.
        /// </summary>
        internal static int AddDockControl(object target, object value) { return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)target).Add((DevExpress.XtraBars.BarDockControl)value);}

        /// <summary>
        /// `Form` is typed as `Control` here, so any control, not only a form, is accepted as the
        /// bar manager's host.
        /// </summary>
        internal static void SetManagerForm(object target, object value){ ((DevExpress.XtraBars.BarManager)target).Form=(System.Windows.Forms.Control)value;}

        internal static object GetManagerItems(object target) { return ((DevExpress.XtraBars.BarManager)target).Items;}

        /// <summary>
        /// Sets the manager's `MaxItemId` from the caller's integer with no check against the IDs
        /// of items already added.
        /// </summary>
        internal static void SetMaxItemId(object target, int value){ ((DevExpress.XtraBars.BarManager)target).MaxItemId=value;}

        /// <summary>
        /// The `value` must be a `Bar`; the same bar object is typically also added through
        /// `AddBars`.
        /// </summary>
        internal static void SetStatusBar(object target, object value){ ((DevExpress.XtraBars.BarManager)target).StatusBar=(DevExpress.XtraBars.Bar)value;}

        internal static void SetBarName(object target, object value){ ((DevExpress.XtraBars.Bar)target).BarName=(string)value;}

        internal static void SetBarCanDockStyle(object target, DevExpress.XtraBars.BarCanDockStyle value){ ((DevExpress.XtraBars.Bar)target).CanDockStyle=value;}

        /// <summary>
        /// `DockCol` and `DockRow` are plain integers passed straight through, positioning the bar
        /// within its dock area together with `SetBarDockStyle`.
        /// </summary>
        internal static void SetBarDockCol(object target, int value){ ((DevExpress.XtraBars.Bar)target).DockCol=value;}

        internal static void SetBarDockRow(object target, int value){ ((DevExpress.XtraBars.Bar)target).DockRow=value;}

        internal static void SetBarDockStyle(object target, DevExpress.XtraBars.BarDockStyle value){ ((DevExpress.XtraBars.Bar)target).DockStyle=value;}

        /// <summary>
        /// Returns the bar's `LinksPersistInfo`, usable as the `target` of `AddLinkPersistInfos`
        /// just like a container item's.
        /// </summary>
        internal static object GetBarLinksPersistInfo(object target) { return ((DevExpress.XtraBars.Bar)target).LinksPersistInfo;}

        /// <summary>
        /// Returns the bar's `OptionsBar` object, the `target` for the three `SetOptions` helpers
        /// that follow.
        /// </summary>
        internal static object GetBarOptions(object target) { return ((DevExpress.XtraBars.Bar)target).OptionsBar;}

        internal static void SetOptionsAllowQuickCustomization(object target, bool value){ ((DevExpress.XtraBars.BarOptions)target).AllowQuickCustomization=value;}

        internal static void SetOptionsDrawDragBorder(object target, bool value){ ((DevExpress.XtraBars.BarOptions)target).DrawDragBorder=value;}

        internal static void SetOptionsUseWholeRow(object target, bool value){ ((DevExpress.XtraBars.BarOptions)target).UseWholeRow=value;}

        internal static void SetBarText(object target, object value){ ((DevExpress.XtraBars.Bar)target).Text=(string)value;}

        /// <summary>
        /// Uses `System.Drawing.StringAlignment`, not a DevExpress enum, for the static item's text
        /// alignment.
        /// </summary>
        internal static void SetStaticItemTextAlignment(object target, System.Drawing.StringAlignment value){ ((DevExpress.XtraBars.BarStaticItem)target).TextAlignment=value;}

        internal static void SetControlCausesValidation(object target, bool value){ ((System.Windows.Forms.Control)target).CausesValidation=value;}

        internal static void SetDockControlDock(object target, System.Windows.Forms.DockStyle value){ ((DevExpress.XtraBars.BarDockControl)target).Dock=value;}

        /// <summary>
        /// `Location` and `Size` are set separately, so a dock control's bounds come from two
        /// calls.
        /// </summary>
        internal static void SetDockControlLocation(object target, System.Drawing.Point value){ ((DevExpress.XtraBars.BarDockControl)target).Location=value;}

        internal static void SetDockControlSize(object target, System.Drawing.Size value){ ((DevExpress.XtraBars.BarDockControl)target).Size=value;}

        /// <summary>
        /// Works on any `ContainerControl`; `AutoScaleDimensions` and `AutoScaleMode` together
        /// decide how the form rescales at other DPI or font settings.
        /// </summary>
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value){ ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions=value;}

        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value){ ((System.Windows.Forms.ContainerControl)target).AutoScaleMode=value;}

        internal static void SetFormClientSize(object target, System.Drawing.Size value){ ((System.Windows.Forms.Form)target).ClientSize=value;}

        /// <summary>
        /// Returns the control's `Controls` collection for `AddControlToCollection`, which adds one
        /// `Control` at a time.
        /// </summary>
        internal static object GetControlControls(object target) { return ((System.Windows.Forms.Control)target).Controls;}

        internal static void AddControlToCollection(object target, object value){ ((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)value);}

        /// <summary>
        /// `DoubleBuffered` is protected on `Control`, so it is set through reflection with
        /// `NonPublic` and `Instance` binding flags instead of a normal property assignment.
        /// </summary>
        internal static void SetControlDoubleBuffered(object target, bool value){ typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue((System.Windows.Forms.Control)target, value, null);}

        /// <summary>
        /// Looks up a named object in the given `ResourceManager`; `GetObject` returns null when no
        /// resource has that name.
        /// </summary>
        internal static object GetResourceObject(object target, object value) { return ((System.Resources.ResourceManager)target).GetObject((string)value);}

        /// <summary>
        /// The `value` must be an `Icon`, so an `Image` resource cannot be passed here.
        /// </summary>
        internal static void SetFormIcon(object target, object value){ ((System.Windows.Forms.Form)target).Icon=(System.Drawing.Icon)value;}

        internal static void SetFormIsMdiContainer(object target, bool value){ ((System.Windows.Forms.Form)target).IsMdiContainer=value;}

        /// <summary>
        /// Returns the `XtraForm`'s `LookAndFeel` object, so skin or style settings can be changed
        /// on it by other code.
        /// </summary>
        internal static object GetFormLookAndFeel(object target) { return ((DevExpress.XtraEditors.XtraForm)target).LookAndFeel;}

        internal static void SetControlName2(object target, object value){ ((System.Windows.Forms.Control)target).Name=(string)value;}

        internal static void SetFormStartPosition(object target, System.Windows.Forms.FormStartPosition value){ ((System.Windows.Forms.Form)target).StartPosition=value;}

        internal static void SetFormWindowState(object target, System.Windows.Forms.FormWindowState value){ ((System.Windows.Forms.Form)target).WindowState=value;}

        /// <summary>
        /// Attaches a `Load` handler with `+=`; as with the click helpers, duplicate calls mean
        /// duplicate runs.
        /// </summary>
        internal static void AddFormLoadHandler(object target, object value){ ((System.Windows.Forms.Form)target).Load+= (System.EventHandler)value;}

        /// <summary>
        /// Calls `EndInit` through `ISupportInitialize`, so any component implementing that
        /// interface can be passed, not just one type.
        /// </summary>
        internal static void EndInitialization(object target){ ((System.ComponentModel.ISupportInitialize)target).EndInit();}

        /// <summary>
        /// Passes the flag to `ResumeLayout`; true also makes the form perform any pending layout
        /// immediately.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool value){ ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(value);}

        /// <summary>
        /// Delegate type taking one `object` argument and returning nothing.
        /// </summary>
        private delegate void UpdateCallback(object value);

    }

}
