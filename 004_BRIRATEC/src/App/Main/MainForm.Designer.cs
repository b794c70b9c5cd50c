using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;

namespace App.Main
{
    /// <summary>
    /// The main window's layout: a ribbon with the program's items, a status bar with the version and
    /// the tabbed MDI area the list windows open in. The captions name what each item opens.
    /// </summary>
    internal partial class MainForm : XtraForm
    {
        private IContainer ownedResources;
        private RibbonControl ribbon;
        private BarManager barManager;
        private Bar statusBar;
        private BarDockControl barDockControlBottom;
        private XtraTabbedMdiManager tabbedMdiManager;
        private DefaultLookAndFeel listControl;
        private BarListItem listSource;
        private BarButtonItem itemUsers;
        private BarButtonItem itemBdwxx;
        private BarButtonItem itemCheckObject;
        private BarButtonItem itemSync;
        private BarButtonItem itemBackup;
        private BarButtonItem itemRestore;
        private BarButtonItem itemAbout;
        private BarButtonItem itemExit;
        private BarButtonItem itemDateRangeReport;
        private BarButtonItem itemDateRangeReport2;
        private BarButtonItem itemDateRangeExport;
        private BarButtonItem itemGeneralCases;
        private BarButtonItem itemSimpleCase;
        private BarButtonItem itemTemplates;
        private BarButtonItem itemInputSampling;
        private BarButtonItem itemInputSamplingSync;
        private BarButtonItem itemProductSampling;
        private BarButtonItem itemCaseFiles;
        private BarButtonItem itemProductBrowse;
        private BarButtonItem itemProductSearch;
        private BarButtonItem itemCloudSync;
        private BarButtonItem itemUnitSync;
        private BarStaticItem itemVersionCaption;
        private BarButtonItem[] menuItems;
        private BarButtonItem[] folderItems;
        private BarButtonItem[] noticeItems;

        private void InitializeComponent()
        {
            this.ownedResources = new Container();
            this.ribbon = new RibbonControl();
            this.barManager = new BarManager(this.ownedResources);
            this.statusBar = new Bar();
            this.barDockControlBottom = new BarDockControl();
            this.tabbedMdiManager = new XtraTabbedMdiManager(this.ownedResources);
            this.listControl = new DefaultLookAndFeel();
            this.listSource = new BarListItem();
            this.titleLabel = new LabelControl();
            this.itemSKGL = new BarStaticItem();
            this.itemVersionCaption = new BarStaticItem();
            BeginInitialize(this.ribbon);
            BeginInitialize(this.barManager);
            BeginInitialize(this.tabbedMdiManager);
            SuspendFormLayout(this);
            this.itemUpdate = NewItem("升级为正式版", GetUpgradeToFullVersionResource(), this.ShowSecondaryForm);
            this.itemAbout = NewItem("关于", GetAboutResource(), this.ShowAboutDialog);
            this.itemExit = NewItem("退出", GetExitResource(), this.CloseThisForm);
            this.itemUsers = NewItem("用户管理", GetOwnStaffResource(), this.OpenUsersForm);
            this.itemBdwxx = NewItem("本单位信息", GetResourceThree(), this.OpenBdwxxForm);
            this.itemCheckObject = NewItem("检查对象", GetResourceFour(), this.ShowCheckObjectListForm);
            this.itemSync = NewItem("数据同步", GetResourceFive(), this.OpenPendingForm);
            this.itemUnitSync = NewItem("同步单位信息", GetResourceThree(), (s, e) => ShowControl(new BRIRATEC.SyncNet.DWXXSyncForm()));
            this.itemCloudSync = NewItem("数据上传", GetResourceFive(), (s, e) => ShowControl(new BRIRATEC.Sync.SyncForm()));
            this.itemBackup = NewItem("数据备份", GetDataBackupResource(), this.SaveDocumentAs);
            this.itemRestore = NewItem("数据恢复", GetResourceSix(), this.OpenDocumentFile);
            this.itemCrystalReport = NewItem("现场检查", GetOnSiteInspectionResource(), this.OpenNytrpcyDocForm);
            this.itemDateRangeReport = NewItem("日期段报表", GetResourceSeven(), this.OpenNyjywtxyDocForm);
            this.itemDateRangeReport2 = NewItem("日期段报表二", GetResourceEight(), this.OpenSlcjhzbDocForm);
            this.itemDateRangeExport = NewItem("日期段导出", GetOverprintTemplateResource(), this.OpenSycjhzbDocForm);
            this.itemGeneralCases = NewItem("一般程序案件", GetGeneralProcedureResource(), (s, e) => ShowControl(new RecordQuery.RecordQueryForm()));
            this.itemSimpleCase = NewItem("简易程序案件", GetSimpleProcedureResource(), (s, e) => ShowControl(new App.CheckQuery.BasicInfoForm()));
            this.itemInputSampling = NewItem("农资抽样", GetPesticideResource(), (s, e) => ShowControl(new BRIRATEC.Check.CheckDocListForm()));
            this.itemInputSamplingSync = NewItem("农资抽样上报", GetFertilizerResource(), (s, e) => ShowControl(new BRIRATEC.Check.NYTRPCJFormNet()));
            this.itemProductSampling = NewItem("农产品抽样", GetAgriculturalProductResource(), (s, e) => ShowControl(new BRIRATEC.Check.AddOrEditCheckNCPDocForm()));
            this.itemTemplates = NewItem("文书模板", GetOverprintTemplateResource(), (s, e) => ShowControl(new BRIRATEC.Template.XZCFTemplateListForm()));
            this.itemCaseFiles = NewItem("电子卷宗", GetOverprintTemplateResource(), (s, e) => ShowControl(new BRIRATEC.Template.DXAJ.DXAJXCJCListForm()));
            this.itemProductBrowse = NewItem("产品浏览", GetProductImage(), (s, e) => ShowControl(new BRIRATEC.Product.ProductMainWindow()));
            this.itemProductSearch = NewItem("产品查询", GetProductImage(), (s, e) => ShowControl(new BRIRATEC.Product.ZZForm()));
            SetBarItemCaption(this.listSource, "皮肤");
            SetBarItemGlyph(this.listSource, GetSkinResource());
            AddBarListItemClickHandler(this.listSource, new ListItemClickEventHandler(this.ExportSelectedItem));
            this.menuItems = new BarButtonItem[]
            {
                NewItem("基础资料一", GetFeedResource(), this.OnMenuItemOne),
                NewItem("基础资料二", GetAgriculturalProductResource(), this.OnMenuItemTwo),
                NewItem("基础资料三", GetSeedResource(), this.OnMenuItemThree),
                NewItem("基础资料四", GetFertilizerResource(), this.OnMenuItemFour),
                NewItem("基础资料五", GetPesticideResource(), this.OnMenuItemFive),
                NewItem("基础资料六", GetProductImage(), this.OnMenuItemSix),
                NewItem("基础资料七", GetResourceOne(), this.OnMenuItemSeven),
                NewItem("基础资料八", GetResourceTwo(), this.OnMenuItemEight),
                NewItem("基础资料九", GetIllegalActsResource(), this.OnMenuItemNine),
                NewItem("基础资料十", GetLawsAndRegulationsResource(), this.OnMenuItemTen)
            };
            this.folderItems = new BarButtonItem[]
            {
                NewItem("资源目录一", null, this.OpenPathFromMenuOne),
                NewItem("资源目录二", null, this.OpenPathFromMenuTwo),
                NewItem("资源目录三", null, this.OpenPathFromMenuThree),
                NewItem("资源目录四", null, this.OpenPathFromMenuFour),
                NewItem("资源目录五", null, this.OpenPathFromMenuFive),
                NewItem("资源目录六", null, this.OpenPathFromMenuSix),
                NewItem("资源目录七", null, this.OpenPathFromMenuSeven),
                NewItem("资源目录八", null, this.OpenPathFromMenuEight),
                NewItem("资源目录九", null, this.OpenPathFromMenuNine),
                NewItem("资源目录十", null, this.OpenPathFromMenuTen)
            };
            this.noticeItems = new BarButtonItem[]
            {
                NewItem("窗口一", null, this.ShowLocalizedNoticeA),
                NewItem("窗口二", null, this.ShowLocalizedNoticeB),
                NewItem("窗口三", null, this.ShowLocalizedNoticeC),
                NewItem("窗口四", null, this.ShowLocalizedNoticeD),
                NewItem("窗口五", null, this.ShowLocalizedNoticeE),
                NewItem("窗口六", null, this.ShowLocalizedNoticeF),
                NewItem("窗口七", null, this.ShowLocalizedNoticeG),
                NewItem("窗口八", null, this.ShowLocalizedNoticeH),
                NewItem("窗口九", null, this.ShowLocalizedNoticeI),
                NewItem("窗口十", null, this.ShowLocalizedNoticeJ)
            };
            // ribbon
            AddBarItems(GetRibbonItems(this.ribbon), new BarItem[]
            {
                this.itemUsers, this.itemBdwxx, this.itemCheckObject, this.itemSync, this.itemBackup, this.itemRestore,
                this.listSource, this.itemUpdate, this.itemAbout, this.itemExit, this.itemCrystalReport,
                this.itemDateRangeReport, this.itemDateRangeReport2, this.itemDateRangeExport, this.itemGeneralCases, this.itemSimpleCase, this.itemTemplates,
                this.itemInputSampling, this.itemInputSamplingSync, this.itemProductSampling, this.itemCaseFiles, this.itemProductBrowse, this.itemProductSearch, this.itemCloudSync, this.itemUnitSync
            });
            AddBarItems(GetRibbonItems(this.ribbon), this.menuItems);
            AddBarItems(GetRibbonItems(this.ribbon), this.folderItems);
            AddBarItems(GetRibbonItems(this.ribbon), this.noticeItems);
            SetRibbonMaxItemId(this.ribbon, 60);
            SetControlName(this.ribbon, "ribbon");
            SetShowApplicationButton(this.ribbon, DefaultBoolean.False);
            SetShowExpandCollapseButton(this.ribbon, DefaultBoolean.False);
            SetShowFullScreenButton(this.ribbon, DefaultBoolean.False);
            SetToolbarLocation(this.ribbon, RibbonQuickAccessToolbarLocation.Hidden);
            // status bar
            SetBarManagerForm(this.barManager, this);
            AddBarItems(GetBarManagerItems(this.barManager), new BarItem[] { this.itemVersionCaption, this.itemSKGL });
            SetBarManagerMaxItemId(this.barManager, 2);
            SetBarManagerStatusBar(this.barManager, this.statusBar);
            AddBars(GetBarManagerBars(this.barManager), new Bar[] { this.statusBar });
            AddDockControl(GetBarManagerDockControls(this.barManager), this.barDockControlBottom);
            SetBarName(this.statusBar, "statusBar");
            SetBarCanDockStyle(this.statusBar, BarCanDockStyle.Bottom);
            SetBarDockCol(this.statusBar, 0);
            SetBarDockRow(this.statusBar, 0);
            SetBarDockStyle(this.statusBar, BarDockStyle.Bottom);
            AddLinkPersistInfos(GetBarLinksPersistInfo(this.statusBar), new LinkPersistInfo[]
            {
                new LinkPersistInfo(this.itemVersionCaption), new LinkPersistInfo(this.itemSKGL)
            });
            SetBarOptionsAllowQuickCustomization(GetBarOptions(this.statusBar), false);
            SetBarOptionsDrawDragBorder(GetBarOptions(this.statusBar), false);
            SetBarOptionsUseWholeRow(GetBarOptions(this.statusBar), true);
            SetBarText(this.statusBar, "状态栏");
            SetBarItemCaption(this.itemVersionCaption, "版本:");
            SetBarStaticItemTextAlignment(this.itemSKGL, StringAlignment.Near);
            SetControlCausesValidation(this.barDockControlBottom, false);
            SetBarDockControlDock(this.barDockControlBottom, DockStyle.Bottom);
            // tabbed MDI
            SetAppearanceObjectFont(GetPageAppearanceHeader(GetTabbedMdiAppearancePage(this.tabbedMdiManager)), new Font("宋体", 10.5F));
            SetAppearanceOptionsUseFont(GetAppearanceObjectOptions(GetPageAppearanceHeader(GetTabbedMdiAppearancePage(this.tabbedMdiManager))), true);
            SetTabbedMdiClosePageButtonShowMode(this.tabbedMdiManager, DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader);
            SetTabbedMdiParentForm(this.tabbedMdiManager, this);
            // titleLabel
            this.titleLabel.Dock = DockStyle.Top;
            SetControlName2(this.titleLabel, "titleLabel");
            // MainForm
            SetContainerAutoScaleDimensions(this, new SizeF(6F, 12F));
            SetContainerAutoScaleMode(this, AutoScaleMode.Font);
            SetFormClientSize(this, new Size(1024, 700));
            SetFormIsMdiContainer(this, true);
            AddControl(GetControlControls(this), this.titleLabel);
            AddControl(GetControlControls(this), this.ribbon);
            AddControl(GetControlControls(this), this.barDockControlBottom);
            SetControlDoubleBuffered(this, true);
            SetControlName2(this, "MainForm");
            SetFormStartPosition(this, FormStartPosition.CenterScreen);
            SetFormWindowState(this, FormWindowState.Maximized);
            AddFormLoadHandler(this, new EventHandler(this.CheckForUpdates));
            EndInitialize(this.ribbon);
            EndInitialize(this.barManager);
            EndInitialize(this.tabbedMdiManager);
            ResumeXtraFormLayout(this, false);
        }

        private BarButtonItem NewItem(string caption, object glyph, ItemClickEventHandler handler)
        {
            BarButtonItem item = new BarButtonItem();
            SetBarItemCaption(item, caption);
            SetBarItemGlyph(item, glyph);
            SetLargeGlyph(item, glyph);
            SetBarItemRibbonStyle(item, RibbonItemStyles.Large);
            AddBarItemClickHandler(item, handler);
            return item;
        }

        /// <summary>The ribbon's pages, the skin list, and the skin chosen last time.</summary>
        private void BuildRibbon()
        {
            AddRibbonPages(GetRibbonPages(this.ribbon), new RibbonPage[]
            {
                NewPage("系统", NewGroup("系统管理", this.itemUsers, this.itemBdwxx, this.itemCheckObject, this.itemSync, this.itemCloudSync, this.itemUnitSync),
                    NewGroup("数据", this.itemBackup, this.itemRestore),
                    NewGroup("界面", this.listSource, this.itemUpdate, this.itemAbout, this.itemExit)),
                NewPage("报表", NewGroup("报表", this.itemCrystalReport, this.itemDateRangeReport, this.itemDateRangeReport2, this.itemDateRangeExport)),
                NewPage("基础资料", NewGroup("基础资料", this.menuItems), NewGroup("资源目录", this.folderItems)),
                NewPage("业务窗口", NewGroup("案件", this.itemGeneralCases, this.itemSimpleCase), NewGroup("抽样", this.itemInputSampling, this.itemInputSamplingSync, this.itemProductSampling), NewGroup("文书", this.itemTemplates, this.itemCaseFiles), NewGroup("产品", this.itemProductBrowse, this.itemProductSearch), NewGroup("业务窗口", this.noticeItems))
            });
            ApplySkinContainers();
            try
            {
                object path = ConcatStrings(GetStartupPath(), LookupValue(1520));
                if (FileExists(path))
                {
                    object reader = new StreamReader((Stream)OpenFile(path, FileMode.Open));
                    object skinName = ReadTextToEnd(reader);
                    CloseReader(reader);
                    SetSkinName(GetLookAndFeel(listControl), skinName);
                }
            }
            catch
            {
            }
        }

        private static RibbonPage NewPage(string text, params RibbonPageGroup[] groups)
        {
            RibbonPage page = new RibbonPage();
            SetRibbonPageText(page, text);
            SetRibbonPageName(page, text);
            AddRibbonPageGroups(GetRibbonPageGroups(page), groups);
            return page;
        }

        private static RibbonPageGroup NewGroup(string text, params BarItem[] items)
        {
            RibbonPageGroup group = new RibbonPageGroup();
            group.Text = text;
            SetRibbonPageGroupName(group, text);
            SetGroupAllowMinimize(group, false);
            SetGroupAllowTextClipping(group, false);
            SetGroupShowCaptionButton(group, false);
            foreach (BarItem item in items)
            {
                AddBarItemLink(GetGroupItemLinks(group), item);
            }
            return group;
        }

        /// <summary>Reads the local data versions that the update checks compare against.</summary>
        private void RefreshVersionInfo()
        {
            BRIRATEC.Common.ClientManager.GetLocalDBVersion();
            BRIRATEC.Common.ClientManager.GetWSDBVersion();
            BRIRATEC.Common.ClientManager.GetFLFGYJVersion();
            BRIRATEC.Common.ClientManager.GetFLFGYWVersion();
        }

        /// <summary>Offers the regulation-text package ("version,topic,files...") that CheckWUpdateFiles found.</summary>
        private void PromptTopicUpdate(object state)
        {
            string[] strArr = new string[1] { (string)state };
            string topic = ((string)state).Split(',')[1];
            if (MessageBox.Show(string.Format("发现《{0}》数据包,是否进行升级?", topic), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // The package's old folder is removed only once the upgrade is confirmed.
                if (topic == "新型冠状病毒性肺炎")
                {
                    string detailPath = Path.Combine(Application.StartupPath, "PharmacistD_detail");
                    if (Directory.Exists(detailPath))
                    {
                        Directory.Delete(detailPath, true);
                    }
                }
                if (topic == "药品法律法规")
                {
                    string titlePath = Path.Combine(Application.StartupPath, "PharmacistD_title");
                    if (Directory.Exists(titlePath))
                    {
                        Directory.Delete(titlePath, true);
                    }
                }
                new BRIRATEC.Product.UpdateDataForm(strArr, 2).Show();
            }
        }

        private static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return Metadata.TokenResolver.ResolveHandle(token);
        }

        private static object LookupValue(int id)
        {
            return Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
