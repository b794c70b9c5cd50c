/*
 * A search-and-pick control. The user fills one or both text boxes, and a search builds a SQL
 * query from them and binds the result rows to the grid. Double-clicking a row copies its name and
 * SCDW into the product object given to the constructor, then closes the hosting form. Pressing
 * Enter runs the same search as the button. Captions, control names, messages and SQL fragments
 * all come from GetLocalizedText by numeric id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRIRATEC.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace BRIRATEC.Public.Product.SL
{
    public class ShipmentView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One instance serves every search; ShowWhile shows it while the query runs.
        /// </summary>
        LoadingForm myForm = new LoadingForm();

        /// <summary>
        /// 产品内容结构体
        /// </summary>
        NYZFModel.CheckProduct productObj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControlSL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSL;
        private DevExpress.XtraGrid.Columns.GridColumn colSL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txt_SCDW;
        private DevExpress.XtraEditors.TextEdit txt_SL;
        private DevExpress.XtraEditors.LabelControl labSCDW;
        private DevExpress.XtraEditors.LabelControl labSL;
        private DevExpress.XtraEditors.LabelControl lab_Count;
        private DevExpress.XtraGrid.Columns.GridColumn colSCDW;
        private DevExpress.XtraGrid.Columns.GridColumn colSBMC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colID;

        #region 构造函数
        public ShipmentView()
        {
            InitializeComponent();
        }
        public ShipmentView(NYZFModel.CheckProduct obj)
        {
            InitializeComponent();

            this.productObj = obj;
        }
        #endregion

        /// <summary>
        /// Casts whatever Lookup3 returns to string, so a resource that is not a string throws
        /// InvalidCastException here.
        /// </summary>
        private static string GetLocalizedText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        #region 搜索
        /// <summary>
        /// At least one box must be non-empty; if both are empty it shows a message and runs no
        /// query. Sender and args are unused, which lets ProcessCmdKey call it with nulls.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_SL.Text) && string.IsNullOrEmpty(txt_SCDW.Text))
            {
                XtraMessageBox.Show(GetLocalizedText(112224), GetLocalizedText(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            myForm.ShowWhile(() =>
            {
                // Each box's text becomes a format string whose placeholder takes a column name.
                // An empty result means that box adds no filter, and a fixed fragment is used in
                // its place.
                string slWhere = (string)PublicObj.GetWhereSql(txt_SL.Text);
                string scdwWhere = (string)PublicObj.GetWhereSql(txt_SCDW.Text);
                string strWhere = "";
                string strWhere2 = "";
                if (!string.IsNullOrEmpty(slWhere))
                {
                    // This uses the same resource id as colSL's FieldName, so the filter targets
                    // the column the grid shows first.
                    strWhere = string.Format(slWhere, GetLocalizedText(114084));
                }
                else
                {
                    strWhere = GetLocalizedText(112254);
                }
                if (!string.IsNullOrEmpty(scdwWhere))
                {
                    strWhere2 = string.Format(scdwWhere, "SCDW");
                }
                else
                {
                    strWhere2 = GetLocalizedText(112254);
                }
                // Both fragments go into one query template, the SL filter first and the SCDW
                // filter second.
                string strSql = string.Format(GetLocalizedText(116076), strWhere, strWhere2);
                DataSet ds = DBHelper.GetDataSet(strSql);
                DataTable dt = ds.Tables[0];
                gridControlSL.DataSource = dt;

                PublicObj.ShowDBCountInfo(lab_Count, dt.Rows.Count);
            });
        }
        #endregion

        #region 提交
        /// <summary>
        /// Takes ID from the focused row's DataRowView rather than from a grid column, so colID
        /// need not be visible, then reloads the full row by that ID.
        /// </summary>
        private void gridViewSL_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object obj = gridViewSL.GetFocusedRow();
                if (obj != null)
                {
                    DataRowView dr = obj as DataRowView;
                    if (dr == null)
                    {
                        return;
                    }
                    int id = (int)dr["ID"];
                    DataTable dt = (DataTable)(DBHelper.GetDataSet("select * from NYZFProduct_SL where ID='" + id + "'").Tables[0]);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr3 = dt.Rows[0];
                        // Only type, name and SCDW come from the row; every other field is cleared
                        // to an empty string.
                        productObj.ProductType = GetLocalizedText(2988);
                        productObj.ProductName = dr3["SBMC"].ToString();
                        productObj.SCDW = dr3["SCDW"].ToString();
                        productObj.SB = "";
                        productObj.CFZB = "";
                        productObj.ZXBZ = "";
                        productObj.ZH = "";
                        productObj.GGXH = "";
                        productObj.TXDZ = "";
                        productObj.YB = "";
                        productObj.LXR = "";
                        productObj.DH = "";
                        productObj.CZ = "";
                    }
                    // The form is two parents up, so the control must sit inside exactly one
                    // container on its form. The form closes even when the reload found no row.
                    Form form = this.Parent.Parent as Form;
                    form.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the int cast of ID, is shown through ShowError instead of
                // propagating.
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }
        #endregion

        #region 键盘方法
        /// <summary>
        /// Enter starts a search but still goes on to the base handler, so it is not consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colID is added to the view but never made visible; the other five columns are read-only
        /// and shown in order 0 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.txt_SCDW = new DevExpress.XtraEditors.TextEdit();
            this.txt_SL = new DevExpress.XtraEditors.TextEdit();
            this.labSCDW = new DevExpress.XtraEditors.LabelControl();
            this.labSL = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSL = new DevExpress.XtraGrid.GridControl();
            this.gridViewSL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCDW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSBMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_Count = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSL)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.txt_SCDW);
            this.panelSearch.Controls.Add(this.txt_SL);
            this.panelSearch.Controls.Add(this.labSCDW);
            this.panelSearch.Controls.Add(this.labSL);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = GetLocalizedText(22018);
            this.panelSearch.Size = new System.Drawing.Size(783, 73);
            this.panelSearch.TabIndex = 0;
            // 
            // txt_SCDW
            // 
            this.txt_SCDW.Location = new System.Drawing.Point(95, 39);
            this.txt_SCDW.Name = GetLocalizedText(114494);
            this.txt_SCDW.Size = new System.Drawing.Size(213, 21);
            this.txt_SCDW.TabIndex = 4;
            // 
            // txt_SL
            // 
            this.txt_SL.Location = new System.Drawing.Point(95, 11);
            this.txt_SL.Name = GetLocalizedText(114512);
            this.txt_SL.Size = new System.Drawing.Size(213, 21);
            this.txt_SL.TabIndex = 3;
            // 
            // labSCDW
            // 
            this.labSCDW.Location = new System.Drawing.Point(26, 42);
            this.labSCDW.Name = GetLocalizedText(1444);
            this.labSCDW.Size = new System.Drawing.Size(60, 14);
            this.labSCDW.TabIndex = 2;
            this.labSCDW.Text = GetLocalizedText(114530);
            // 
            // labSL
            // 
            this.labSL.Location = new System.Drawing.Point(26, 11);
            this.labSL.Name = GetLocalizedText(1402);
            this.labSL.Size = new System.Drawing.Size(60, 14);
            this.labSL.TabIndex = 1;
            this.labSL.Text = GetLocalizedText(114544);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(337, 13);
            this.btnSearch.Name = GetLocalizedText(13182);
            this.btnSearch.Size = new System.Drawing.Size(59, 47);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = GetLocalizedText(21878);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControlSL
            // 
            this.gridControlSL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSL.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlSL.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlSL.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlSL.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlSL.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlSL.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlSL.Location = new System.Drawing.Point(3, 82);
            this.gridControlSL.MainView = this.gridViewSL;
            this.gridControlSL.Name = GetLocalizedText(13482);
            this.gridControlSL.Size = new System.Drawing.Size(783, 446);
            this.gridControlSL.TabIndex = 1;
            this.gridControlSL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSL});
            // 
            // gridViewSL
            // 
            this.gridViewSL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colSL,
            this.colSCDW,
            this.colSBMC,
            this.gridColumn5,
            this.gridColumn6});
            this.gridViewSL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSL.GridControl = this.gridControlSL;
            this.gridViewSL.Name = GetLocalizedText(13510);
            this.gridViewSL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSL.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSL.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridViewSL.OptionsCustomization.AllowFilter = false;
            this.gridViewSL.OptionsCustomization.AllowGroup = false;
            this.gridViewSL.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewSL.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewSL.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSL.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSL.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSL.OptionsView.ShowGroupPanel = false;
            this.gridViewSL.DoubleClick += new System.EventHandler(this.gridViewSL_DoubleClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.Name = GetLocalizedText(23216);
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.AllowShowHide = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colSL
            // 
            this.colSL.Caption = GetLocalizedText(114558);
            this.colSL.FieldName = GetLocalizedText(114084);
            this.colSL.Name = GetLocalizedText(114570);
            this.colSL.OptionsColumn.AllowEdit = false;
            this.colSL.OptionsColumn.AllowFocus = false;
            this.colSL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSL.OptionsColumn.ReadOnly = true;
            this.colSL.Visible = true;
            this.colSL.VisibleIndex = 0;
            // 
            // colSCDW
            // 
            this.colSCDW.Caption = GetLocalizedText(114422);
            this.colSCDW.FieldName = "SCDW";
            this.colSCDW.Name = GetLocalizedText(114586);
            this.colSCDW.OptionsColumn.AllowEdit = false;
            this.colSCDW.OptionsColumn.AllowFocus = false;
            this.colSCDW.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSCDW.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSCDW.OptionsColumn.ReadOnly = true;
            this.colSCDW.Visible = true;
            this.colSCDW.VisibleIndex = 1;
            // 
            // colSBMC
            // 
            this.colSBMC.Caption = GetLocalizedText(60858);
            this.colSBMC.FieldName = "SBMC";
            this.colSBMC.Name = GetLocalizedText(112820);
            this.colSBMC.OptionsColumn.AllowEdit = false;
            this.colSBMC.OptionsColumn.AllowFocus = false;
            this.colSBMC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSBMC.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSBMC.OptionsColumn.ReadOnly = true;
            this.colSBMC.Visible = true;
            this.colSBMC.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = GetLocalizedText(23114);
            this.gridColumn5.FieldName = GetLocalizedText(112608);
            this.gridColumn5.Name = GetLocalizedText(116384);
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = GetLocalizedText(115016);
            this.gridColumn6.FieldName = GetLocalizedText(114954);
            this.gridColumn6.Name = GetLocalizedText(115108);
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // lab_Count
            // 
            this.lab_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_Count.Location = new System.Drawing.Point(3, 534);
            this.lab_Count.Name = GetLocalizedText(9212);
            this.lab_Count.Size = new System.Drawing.Size(84, 14);
            this.lab_Count.TabIndex = 2;
            this.lab_Count.Text = GetLocalizedText(112900);
            // 
            // ShipmentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lab_Count);
            this.Controls.Add(this.gridControlSL);
            this.Controls.Add(this.panelSearch);
            this.Name = GetLocalizedText(116400);
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
