/*
 * Shows a dialog of eight option groups and turns the ticked choices into one string. Each group
 * is a check box beside a grid whose rows pair an IsSelected tick with a Label. The constructor
 * fills one list per group with labels looked up by numeric id and binds each list to its grid, so
 * ticks made in a grid land on that list's items. On confirm, btnSure_Click walks the group check
 * boxes in a fixed order. For each checked group it appends a numbered heading and lets
 * AppendSelected add that group's ticked labels to ReturnStr, then closes with OK; Cancel closes
 * without touching ReturnStr.
 */
using System;
using System.Collections.Generic;
using NYZFModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace BRIRATEC.Public
{
    public class SelectionForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result the caller reads after the dialog closes with OK. It starts null and is only ever
        /// appended to; C# concatenation treats null as empty, so the first += yields just the
        /// appended text. Nothing in this form clears it, so it keeps any value set before plus
        /// this dialog's additions.
        /// </summary>
        public string ReturnStr { get; set; }
        /// <summary>
        /// One backing list per grid, matched by the number in the names. Each grid's DataSource is
        /// its list, so IsSelected values edited in the grid are read from these same objects when
        /// confirming.
        /// </summary>
        private List<SFZJCLForSelect> group1Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group2Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group3Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group4Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group5Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group6Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group7Items = new List<SFZJCLForSelect>();
        private List<SFZJCLForSelect> group8Items = new List<SFZJCLForSelect>();
        /// <summary>
        /// Container for designer components. InitializeComponent never assigns it, so the null
        /// check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SelectionForm3()
        {
            InitializeComponent();

            // Row order here is both the display order in the grid and the order in which
            // AppendSelected appends labels.
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84262) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84302) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84344) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84390) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84428) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84470) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84502) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84540) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84572) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84610) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84666) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84698) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84728) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84756) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84790) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84836) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84868) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84916) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84942) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84968) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(84994) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85026) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85058) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85094) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85122) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85150) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85180) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85214) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85254) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85284) });
            group1Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85318) });
            // Each list ends with an empty-label row; if that row is ticked, AppendSelected still
            // emits the prefix and suffix around the empty label.
            group1Items.Add(new SFZJCLForSelect { Label = "" });
            // The grid binds to this list instance, so tick edits in the grid are made on these
            // items.
            gridGroup1.DataSource = group1Items;

            group2Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85354) });
            group2Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85384) });
            group2Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85418) });
            group2Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85434) });
            group2Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup2.DataSource = group2Items;

            group3Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85474) });
            group3Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85504) });
            group3Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85530) });
            group3Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85560) });
            group3Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup3.DataSource = group3Items;

            // This group has only empty-label rows.
            group4Items.Add(new SFZJCLForSelect { Label = "" });
            group4Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup4.DataSource = group4Items;

            group5Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85586) });
            group5Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup5.DataSource = group5Items;

            group7Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85612) });
            group7Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup7.DataSource = group7Items;

            group8Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85642) });
            group8Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85672) });
            group8Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup8.DataSource = group8Items;

            // Filled after groups 7 and 8; each list is independent, so this order affects nothing
            // else.
            group6Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85710) });
            group6Items.Add(new SFZJCLForSelect { Label = ResolveStringById(85736) });
            group6Items.Add(new SFZJCLForSelect { Label = "" });
            gridGroup6.DataSource = group6Items;
        }

        /// <summary>
        /// Returns the resource looked up by id, cast to string. The explicit cast passes null
        /// through but throws InvalidCastException if the lookup returns a non-string object. Used
        /// for list labels, headings, separators and, inside InitializeComponent, check box
        /// captions.
        /// </summary>
        internal static string ResolveStringById(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void SelectionForm3_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends a resolved prefix, the label and a resolved suffix for each ticked item, in list
        /// order. Unticked items add nothing, so a list with no ticks leaves ReturnStr unchanged.
        /// </summary>
        private void AppendSelected(List<SFZJCLForSelect> items)
        {
            foreach (SFZJCLForSelect f in items)
            {
                if (f.IsSelected)
                    ReturnStr += ResolveStringById(85790) + f.Label + ResolveStringById(67412);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Counter for the heading numbers. It advances only when a group is checked, so
            // headings stay consecutive. For example, with group 1 unchecked and groups 2 and 5
            // checked, group 2 gets 1 and group 5 gets 2.
            int index = 1;
            // Groups are handled in the order 1, 2, 3, 5, 6, 7, 8. Each checked group writes its
            // heading, formatted from its own resource with the counter's label as argument, then
            // its ticked items.
            if (chkGroup1.Checked)
            {
                // index++ passes the current value and then increments, so the first checked group
                // receives 1.
                ReturnStr += String.Format(ResolveStringById(85762), Tools.NumberToChineseLabel(index++));
                AppendSelected(group1Items);
            }
            if (chkGroup2.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85798), Tools.NumberToChineseLabel(index++));
                AppendSelected(group2Items);
            }
            if (chkGroup3.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85826), Tools.NumberToChineseLabel(index++));
                AppendSelected(group3Items);
            }
            if (chkGroup5.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85858), Tools.NumberToChineseLabel(index++));
                AppendSelected(group5Items);
            }
            if (chkGroup6.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85894), Tools.NumberToChineseLabel(index++));
                AppendSelected(group6Items);
            }
            if (chkGroup7.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85926), Tools.NumberToChineseLabel(index++));
                AppendSelected(group7Items);
            }
            if (chkGroup8.Checked)
            {
                ReturnStr += String.Format(ResolveStringById(85958), Tools.NumberToChineseLabel(index++));
                AppendSelected(group8Items);
            }
            // Setting DialogResult before Close makes ShowDialog return OK, telling the caller
            // that ReturnStr now holds this run's text.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // ShowDialog returns Cancel and ReturnStr is left as it was.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Releases designer components on explicit disposal, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionForm3));
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkGroup7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroup2 = new DevExpress.XtraEditors.CheckEdit();
            this.gridGroup4 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup3 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup2 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup7 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup6 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup5 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGroup1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridGroup1 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGroup8 = new DevExpress.XtraGrid.GridControl();
            this.viewGroup8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheck8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLabel8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGroup8 = new DevExpress.XtraEditors.CheckEdit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(736, 453);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 36);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(661, 453);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(60, 36);
            this.btnSure.TabIndex = 6;
            this.btnSure.Text = "确定";
            this.btnSure.Click += btnSure_Click;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.gridGroup8);
            this.scrollPanel.Controls.Add(this.chkGroup8);
            this.scrollPanel.Controls.Add(this.chkGroup1);
            this.scrollPanel.Controls.Add(this.gridGroup1);
            this.scrollPanel.Controls.Add(this.chkGroup7);
            this.scrollPanel.Controls.Add(this.chkGroup6);
            this.scrollPanel.Controls.Add(this.chkGroup5);
            this.scrollPanel.Controls.Add(this.gridGroup7);
            this.scrollPanel.Controls.Add(this.chkGroup4);
            this.scrollPanel.Controls.Add(this.chkGroup3);
            this.scrollPanel.Controls.Add(this.chkGroup2);
            this.scrollPanel.Controls.Add(this.gridGroup6);
            this.scrollPanel.Controls.Add(this.gridGroup5);
            this.scrollPanel.Controls.Add(this.gridGroup4);
            this.scrollPanel.Controls.Add(this.gridGroup3);
            this.scrollPanel.Controls.Add(this.gridGroup2);
            this.scrollPanel.Location = new System.Drawing.Point(2, 4);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(808, 439);
            this.scrollPanel.TabIndex = 11;
            // 
            // chkGroup7
            // 
            this.chkGroup7.Location = new System.Drawing.Point(61, 655);
            this.chkGroup7.Name = "chkGroup7";
            this.chkGroup7.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup7.Properties.Appearance.Options.UseFont = true;
            this.chkGroup7.Properties.Caption = ResolveStringById(86158);
            this.chkGroup7.Size = new System.Drawing.Size(103, 28);
            this.chkGroup7.TabIndex = 13;
            // 
            // chkGroup6
            // 
            this.chkGroup6.Location = new System.Drawing.Point(59, 550);
            this.chkGroup6.Name = "chkGroup6";
            this.chkGroup6.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup6.Properties.Appearance.Options.UseFont = true;
            this.chkGroup6.Properties.Caption = ResolveStringById(86188);
            this.chkGroup6.Size = new System.Drawing.Size(103, 28);
            this.chkGroup6.TabIndex = 13;
            // 
            // chkGroup5
            // 
            this.chkGroup5.Location = new System.Drawing.Point(15, 447);
            this.chkGroup5.Name = "chkGroup5";
            this.chkGroup5.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup5.Properties.Appearance.Options.UseFont = true;
            this.chkGroup5.Properties.Caption = ResolveStringById(86220);
            this.chkGroup5.Size = new System.Drawing.Size(151, 28);
            this.chkGroup5.TabIndex = 13;
            // 
            // chkGroup4
            // 
            this.chkGroup4.Location = new System.Drawing.Point(59, 344);
            this.chkGroup4.Name = "chkGroup4";
            this.chkGroup4.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup4.Properties.Appearance.Options.UseFont = true;
            this.chkGroup4.Properties.Caption = ResolveStringById(86376);
            this.chkGroup4.Size = new System.Drawing.Size(103, 28);
            this.chkGroup4.TabIndex = 13;
            // 
            // chkGroup3
            // 
            this.chkGroup3.Location = new System.Drawing.Point(61, 241);
            this.chkGroup3.Name = "chkGroup3";
            this.chkGroup3.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup3.Properties.Appearance.Options.UseFont = true;
            this.chkGroup3.Properties.Caption = ResolveStringById(28974);
            this.chkGroup3.Size = new System.Drawing.Size(105, 28);
            this.chkGroup3.TabIndex = 12;
            // 
            // chkGroup2
            // 
            this.chkGroup2.Location = new System.Drawing.Point(99, 138);
            this.chkGroup2.Name = "chkGroup2";
            this.chkGroup2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup2.Properties.Appearance.Options.UseFont = true;
            this.chkGroup2.Properties.Caption = ResolveStringById(28966);
            this.chkGroup2.Size = new System.Drawing.Size(63, 28);
            this.chkGroup2.TabIndex = 11;
            // 
            // gridGroup4
            // 
            this.gridGroup4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup4.Location = new System.Drawing.Point(168, 344);
            this.gridGroup4.MainView = this.viewGroup4;
            this.gridGroup4.Name = "gridGroup4";
            this.gridGroup4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck4});
            this.gridGroup4.Size = new System.Drawing.Size(466, 97);
            this.gridGroup4.TabIndex = 8;
            this.gridGroup4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup4});
            // 
            // viewGroup4
            // 
            this.viewGroup4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected4,
            this.colLabel4});
            this.viewGroup4.GridControl = this.gridGroup4;
            this.viewGroup4.Name = "viewGroup4";
            this.viewGroup4.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup4.OptionsCustomization.AllowFilter = false;
            this.viewGroup4.OptionsCustomization.AllowGroup = false;
            this.viewGroup4.OptionsCustomization.AllowSort = false;
            this.viewGroup4.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup4.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup4.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup4.OptionsView.ShowColumnHeaders = false;
            this.viewGroup4.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected4
            // 
            this.colSelected4.ColumnEdit = this.repositoryCheck4;
            this.colSelected4.FieldName = "IsSelected";
            this.colSelected4.Name = "colSelected4";
            this.colSelected4.Visible = true;
            this.colSelected4.VisibleIndex = 0;
            this.colSelected4.Width = 40;
            // 
            // repositoryCheck4
            // 
            this.repositoryCheck4.AutoHeight = false;
            this.repositoryCheck4.Caption = "Check";
            this.repositoryCheck4.Name = "repositoryCheck4";
            // 
            // colLabel4
            // 
            this.colLabel4.FieldName = "Label";
            this.colLabel4.Name = "colLabel4";
            this.colLabel4.Visible = true;
            this.colLabel4.VisibleIndex = 1;
            this.colLabel4.Width = 422;
            // 
            // gridGroup3
            // 
            this.gridGroup3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup3.Location = new System.Drawing.Point(170, 243);
            this.gridGroup3.MainView = this.viewGroup3;
            this.gridGroup3.Name = "gridGroup3";
            this.gridGroup3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck3});
            this.gridGroup3.Size = new System.Drawing.Size(464, 97);
            this.gridGroup3.TabIndex = 8;
            this.gridGroup3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup3});
            // 
            // viewGroup3
            // 
            this.viewGroup3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected3,
            this.colLabel3});
            this.viewGroup3.GridControl = this.gridGroup3;
            this.viewGroup3.Name = "viewGroup3";
            this.viewGroup3.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup3.OptionsCustomization.AllowFilter = false;
            this.viewGroup3.OptionsCustomization.AllowGroup = false;
            this.viewGroup3.OptionsCustomization.AllowSort = false;
            this.viewGroup3.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup3.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup3.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup3.OptionsView.ShowColumnHeaders = false;
            this.viewGroup3.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected3
            // 
            this.colSelected3.ColumnEdit = this.repositoryCheck3;
            this.colSelected3.FieldName = "IsSelected";
            this.colSelected3.Name = "colSelected3";
            this.colSelected3.Visible = true;
            this.colSelected3.VisibleIndex = 0;
            this.colSelected3.Width = 40;
            // 
            // repositoryCheck3
            // 
            this.repositoryCheck3.AutoHeight = false;
            this.repositoryCheck3.Caption = "Check";
            this.repositoryCheck3.Name = "repositoryCheck3";
            // 
            // colLabel3
            // 
            this.colLabel3.FieldName = "Label";
            this.colLabel3.Name = "colLabel3";
            this.colLabel3.Visible = true;
            this.colLabel3.VisibleIndex = 1;
            this.colLabel3.Width = 422;
            // 
            // gridGroup2
            // 
            this.gridGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup2.Location = new System.Drawing.Point(170, 140);
            this.gridGroup2.MainView = this.viewGroup2;
            this.gridGroup2.Name = "gridGroup2";
            this.gridGroup2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck2});
            this.gridGroup2.Size = new System.Drawing.Size(464, 97);
            this.gridGroup2.TabIndex = 8;
            this.gridGroup2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup2});
            // 
            // viewGroup2
            // 
            this.viewGroup2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected2,
            this.colLabel2});
            this.viewGroup2.GridControl = this.gridGroup2;
            this.viewGroup2.Name = "viewGroup2";
            this.viewGroup2.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup2.OptionsCustomization.AllowFilter = false;
            this.viewGroup2.OptionsCustomization.AllowGroup = false;
            this.viewGroup2.OptionsCustomization.AllowSort = false;
            this.viewGroup2.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup2.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup2.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup2.OptionsView.ShowColumnHeaders = false;
            this.viewGroup2.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected2
            // 
            this.colSelected2.ColumnEdit = this.repositoryCheck2;
            this.colSelected2.FieldName = "IsSelected";
            this.colSelected2.Name = "colSelected2";
            this.colSelected2.Visible = true;
            this.colSelected2.VisibleIndex = 0;
            this.colSelected2.Width = 40;
            // 
            // repositoryCheck2
            // 
            this.repositoryCheck2.AutoHeight = false;
            this.repositoryCheck2.Caption = "Check";
            this.repositoryCheck2.Name = "repositoryCheck2";
            // 
            // colLabel2
            // 
            this.colLabel2.FieldName = "Label";
            this.colLabel2.Name = "colLabel2";
            this.colLabel2.Visible = true;
            this.colLabel2.VisibleIndex = 1;
            this.colLabel2.Width = 422;
            // 
            // gridGroup7
            // 
            this.gridGroup7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup7.Location = new System.Drawing.Point(170, 655);
            this.gridGroup7.MainView = this.viewGroup7;
            this.gridGroup7.Name = "gridGroup7";
            this.gridGroup7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck7});
            this.gridGroup7.Size = new System.Drawing.Size(464, 97);
            this.gridGroup7.TabIndex = 8;
            this.gridGroup7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup7});
            // 
            // viewGroup7
            // 
            this.viewGroup7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected7,
            this.colLabel7});
            this.viewGroup7.GridControl = this.gridGroup7;
            this.viewGroup7.Name = "viewGroup7";
            this.viewGroup7.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup7.OptionsCustomization.AllowFilter = false;
            this.viewGroup7.OptionsCustomization.AllowGroup = false;
            this.viewGroup7.OptionsCustomization.AllowSort = false;
            this.viewGroup7.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup7.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup7.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup7.OptionsView.ShowColumnHeaders = false;
            this.viewGroup7.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected7
            // 
            this.colSelected7.ColumnEdit = this.repositoryCheck7;
            this.colSelected7.FieldName = "IsSelected";
            this.colSelected7.Name = "colSelected7";
            this.colSelected7.Visible = true;
            this.colSelected7.VisibleIndex = 0;
            this.colSelected7.Width = 40;
            // 
            // repositoryCheck7
            // 
            this.repositoryCheck7.AutoHeight = false;
            this.repositoryCheck7.Caption = "Check";
            this.repositoryCheck7.Name = "repositoryCheck7";
            // 
            // colLabel7
            // 
            this.colLabel7.FieldName = "Label";
            this.colLabel7.Name = "colLabel7";
            this.colLabel7.Visible = true;
            this.colLabel7.VisibleIndex = 1;
            this.colLabel7.Width = 422;
            // 
            // gridGroup6
            // 
            this.gridGroup6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup6.Location = new System.Drawing.Point(170, 552);
            this.gridGroup6.MainView = this.viewGroup6;
            this.gridGroup6.Name = "gridGroup6";
            this.gridGroup6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck6});
            this.gridGroup6.Size = new System.Drawing.Size(464, 97);
            this.gridGroup6.TabIndex = 8;
            this.gridGroup6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup6});
            // 
            // viewGroup6
            // 
            this.viewGroup6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected6,
            this.colLabel6});
            this.viewGroup6.GridControl = this.gridGroup6;
            this.viewGroup6.Name = "viewGroup6";
            this.viewGroup6.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup6.OptionsCustomization.AllowFilter = false;
            this.viewGroup6.OptionsCustomization.AllowGroup = false;
            this.viewGroup6.OptionsCustomization.AllowSort = false;
            this.viewGroup6.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup6.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup6.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup6.OptionsView.ShowColumnHeaders = false;
            this.viewGroup6.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected6
            // 
            this.colSelected6.ColumnEdit = this.repositoryCheck6;
            this.colSelected6.FieldName = "IsSelected";
            this.colSelected6.Name = "colSelected6";
            this.colSelected6.Visible = true;
            this.colSelected6.VisibleIndex = 0;
            this.colSelected6.Width = 40;
            // 
            // repositoryCheck6
            // 
            this.repositoryCheck6.AutoHeight = false;
            this.repositoryCheck6.Caption = "Check";
            this.repositoryCheck6.Name = "repositoryCheck6";
            // 
            // colLabel6
            // 
            this.colLabel6.FieldName = "Label";
            this.colLabel6.Name = "colLabel6";
            this.colLabel6.Visible = true;
            this.colLabel6.VisibleIndex = 1;
            this.colLabel6.Width = 422;
            // 
            // gridGroup5
            // 
            this.gridGroup5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup5.Location = new System.Drawing.Point(170, 449);
            this.gridGroup5.MainView = this.viewGroup5;
            this.gridGroup5.Name = "gridGroup5";
            this.gridGroup5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck5});
            this.gridGroup5.Size = new System.Drawing.Size(464, 97);
            this.gridGroup5.TabIndex = 8;
            this.gridGroup5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup5});
            // 
            // viewGroup5
            // 
            this.viewGroup5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected5,
            this.colLabel5});
            this.viewGroup5.GridControl = this.gridGroup5;
            this.viewGroup5.Name = "viewGroup5";
            this.viewGroup5.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup5.OptionsCustomization.AllowFilter = false;
            this.viewGroup5.OptionsCustomization.AllowGroup = false;
            this.viewGroup5.OptionsCustomization.AllowSort = false;
            this.viewGroup5.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup5.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup5.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup5.OptionsView.ShowColumnHeaders = false;
            this.viewGroup5.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected5
            // 
            this.colSelected5.ColumnEdit = this.repositoryCheck5;
            this.colSelected5.FieldName = "IsSelected";
            this.colSelected5.Name = "colSelected5";
            this.colSelected5.Visible = true;
            this.colSelected5.VisibleIndex = 0;
            this.colSelected5.Width = 40;
            // 
            // repositoryCheck5
            // 
            this.repositoryCheck5.AutoHeight = false;
            this.repositoryCheck5.Caption = "Check";
            this.repositoryCheck5.Name = "repositoryCheck5";
            // 
            // colLabel5
            // 
            this.colLabel5.FieldName = "Label";
            this.colLabel5.Name = "colLabel5";
            this.colLabel5.Visible = true;
            this.colLabel5.VisibleIndex = 1;
            this.colLabel5.Width = 422;
            // 
            // chkGroup1
            // 
            this.chkGroup1.Location = new System.Drawing.Point(94, 16);
            this.chkGroup1.Name = "chkGroup1";
            this.chkGroup1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroup1.Properties.Appearance.Options.UseFont = true;
            this.chkGroup1.Properties.Caption = ResolveStringById(28958);
            this.chkGroup1.Size = new System.Drawing.Size(70, 27);
            this.chkGroup1.TabIndex = 12;
            // 
            // gridGroup1
            // 
            this.gridGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup1.Location = new System.Drawing.Point(170, 18);
            this.gridGroup1.MainView = this.viewGroup1;
            this.gridGroup1.Name = "gridGroup1";
            this.gridGroup1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck1});
            this.gridGroup1.Size = new System.Drawing.Size(464, 116);
            this.gridGroup1.TabIndex = 12;
            this.gridGroup1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup1});
            // 
            // viewGroup1
            // 
            this.viewGroup1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected1,
            this.colLabel1});
            this.viewGroup1.GridControl = this.gridGroup1;
            this.viewGroup1.Name = "viewGroup1";
            this.viewGroup1.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup1.OptionsCustomization.AllowFilter = false;
            this.viewGroup1.OptionsCustomization.AllowGroup = false;
            this.viewGroup1.OptionsCustomization.AllowSort = false;
            this.viewGroup1.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup1.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup1.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup1.OptionsView.ShowColumnHeaders = false;
            this.viewGroup1.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected1
            // 
            this.colSelected1.ColumnEdit = this.repositoryCheck1;
            this.colSelected1.FieldName = "IsSelected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 0;
            this.colSelected1.Width = 40;
            // 
            // repositoryCheck1
            // 
            this.repositoryCheck1.AutoHeight = false;
            this.repositoryCheck1.Caption = "Check";
            this.repositoryCheck1.Name = "repositoryCheck1";
            // 
            // colLabel1
            // 
            this.colLabel1.FieldName = "Label";
            this.colLabel1.Name = "colLabel1";
            this.colLabel1.Visible = true;
            this.colLabel1.VisibleIndex = 1;
            this.colLabel1.Width = 422;
            // 
            // gridGroup8
            // 
            this.gridGroup8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup8.Location = new System.Drawing.Point(170, 759);
            this.gridGroup8.MainView = this.viewGroup8;
            this.gridGroup8.Name = "gridGroup8";
            this.gridGroup8.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheck8});
            this.gridGroup8.Size = new System.Drawing.Size(464, 97);
            this.gridGroup8.TabIndex = 8;
            this.gridGroup8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroup8});
            // 
            // viewGroup8
            // 
            this.viewGroup8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected8,
            this.colLabel8});
            this.viewGroup8.GridControl = this.gridGroup8;
            this.viewGroup8.Name = "viewGroup8";
            this.viewGroup8.OptionsCustomization.AllowColumnMoving = false;
            this.viewGroup8.OptionsCustomization.AllowFilter = false;
            this.viewGroup8.OptionsCustomization.AllowGroup = false;
            this.viewGroup8.OptionsCustomization.AllowSort = false;
            this.viewGroup8.OptionsMenu.EnableColumnMenu = false;
            this.viewGroup8.OptionsMenu.EnableFooterMenu = false;
            this.viewGroup8.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewGroup8.OptionsView.ShowColumnHeaders = false;
            this.viewGroup8.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected8
            // 
            this.colSelected8.ColumnEdit = this.repositoryCheck8;
            this.colSelected8.FieldName = "IsSelected";
            this.colSelected8.Name = "colSelected8";
            this.colSelected8.Visible = true;
            this.colSelected8.VisibleIndex = 0;
            this.colSelected8.Width = 40;
            // 
            // repositoryCheck8
            // 
            this.repositoryCheck8.AutoHeight = false;
            this.repositoryCheck8.Caption = "Check";
            this.repositoryCheck8.Name = "repositoryCheck8";
            // 
            // colLabel8
            // 
            this.colLabel8.FieldName = "Label";
            this.colLabel8.Name = "colLabel8";
            this.colLabel8.Visible = true;
            this.colLabel8.VisibleIndex = 1;
            this.colLabel8.Width = 422;
            // 
            // chkGroup8
            // 
            this.chkGroup8.Location = new System.Drawing.Point(59, 756);
            this.chkGroup8.Name = "chkGroup8";
            this.chkGroup8.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.5F);
            this.chkGroup8.Properties.Appearance.Options.UseFont = true;
            this.chkGroup8.Properties.Caption = ResolveStringById(86102);
            this.chkGroup8.Size = new System.Drawing.Size(103, 28);
            this.chkGroup8.TabIndex = 13;
            // 
            // SelectionForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 493);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSure);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectionForm3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "身份证件类别";
            this.Load += new System.EventHandler(this.SelectionForm3_Load);
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheck8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup8.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSure;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Scrollable host for all check boxes and grids. Its content reaches below y=759 while the
        /// panel is 439 high, so the lower groups are reached by scrolling. It is anchored on all
        /// sides and grows with the form.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.CheckEdit chkGroup7;
        private DevExpress.XtraEditors.CheckEdit chkGroup6;
        private DevExpress.XtraEditors.CheckEdit chkGroup5;
        private DevExpress.XtraEditors.CheckEdit chkGroup4;
        private DevExpress.XtraEditors.CheckEdit chkGroup3;
        private DevExpress.XtraEditors.CheckEdit chkGroup2;
        /// <summary>
        /// Each group uses the same set of objects: a grid and a view with sorting, filtering,
        /// grouping and column moving turned off. The view has a check-box column bound to
        /// IsSelected and a text column bound to Label; these field names must match the properties
        /// read in AppendSelected.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridGroup4;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck4;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel4;
        private DevExpress.XtraGrid.GridControl gridGroup3;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck3;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel3;
        private DevExpress.XtraGrid.GridControl gridGroup2;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck2;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel2;
        private DevExpress.XtraGrid.GridControl gridGroup7;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup7;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck7;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel7;
        private DevExpress.XtraGrid.GridControl gridGroup6;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup6;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck6;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel6;
        private DevExpress.XtraGrid.GridControl gridGroup5;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup5;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck5;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel5;
        private DevExpress.XtraEditors.CheckEdit chkGroup1;
        private DevExpress.XtraGrid.GridControl gridGroup1;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck1;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel1;
        private DevExpress.XtraGrid.GridControl gridGroup8;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroup8;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheck8;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel8;
        private DevExpress.XtraEditors.CheckEdit chkGroup8;
    }
}
