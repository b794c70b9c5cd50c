/*
 * A DevExpress user control for searching data-category records by two text filters and browsing
 * the results in a read-only grid. The query button or the Enter key turns each non-empty box into
 * a filter fragment through PublicObj.GetWhereSql. The fragments are sent with a "SJFL:" prefix to
 * DBHelper.GetDataSet while the loading form is shown, and the first returned table is bound to
 * the grid. Double-clicking a row fetches that row's detail by its XH value, renames known columns
 * to Chinese headings and opens it in a ShowItemForm.
 */
using BRIRATEC.Common;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.Utils;


namespace BRIRATEC.Product.Browse
{
    /// <summary>
    /// 数据分类
    /// </summary>
    public class ProductBrowseForm : XtraUserControl
    {
        /// <summary>
        /// Loading form created once in the constructor and reused by every query run.
        /// </summary>
        LoadingForm frmlo;
        private IContainer components = null;
        private PanelControl panelControl1;
        private SimpleButton btnQuery;
        private GridControl commGridControl1;
        private GridView commGridView1;
        private GridColumn colNBFL;
        private GridColumn colLBMC;
        private TextEdit txtLBMC;
        private TextEdit txtDL;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl lblCount;
        private GridColumn colNBLBH;
        private GridColumn colGGBH;
        private GridColumn colGBBH;
        /// <summary>
        /// Has a caption but no FieldName and is never made visible; the detail lookup reads XH
        /// straight from the focused DataRowView instead.
        /// </summary>
        private GridColumn colXH;
        private GridColumn colGGBZ;
        private GridColumn colGGDJR;
        private GridColumn colGGBB;
        private GridColumn colGGDJSJ;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ProductBrowseForm()
        {
            InitializeComponent();
            frmlo = new LoadingForm();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // At least one box must be non-empty, otherwise a prompt is shown and no database call
            // is made; a box holding only spaces still passes this check.
            if (string.IsNullOrEmpty(txtDL.Text) && string.IsNullOrEmpty(txtLBMC.Text))
            {
                XtraMessageBox.Show("请输入查询条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmlo.ShowWhile(() =>
            {
                // The returned fragment is used as a format string whose {0} receives the column
                // name, so an empty result adds no filter for that box.
                string nbsj = PublicObj.GetWhereSql(txtDL.Text);
                string lbmc = PublicObj.GetWhereSql(txtLBMC.Text);
                string strSb = "";
                if (string.IsNullOrEmpty(nbsj))
                {
                    strSb += "";
                }
                else
                {
                    // Fragments are joined with nothing between them, NBFL first then LBMC, so any
                    // connecting keyword has to come from the fragments themselves.
                    strSb += string.Format(nbsj, "NBFL");
                }
                if (string.IsNullOrEmpty(lbmc))
                {
                    strSb += "";
                }
                else
                {
                    strSb += string.Format(lbmc, "LBMC");
                }
                // With only the category-name box filled, the command is "SJFL:" followed by the
                // LBMC fragment alone; only the first table of the result is used.
                DataTable dt = DBHelper.GetDataSet("SJFL:" + strSb).Tables[0];
                commGridControl1.DataSource = dt;
                // Refreshes the "共 N 条记录" label with the number of rows just bound.
                PublicObj.ShowDBCountInfo(lblCount, dt.Rows.Count);
            });
        }

        /// <summary>
        /// Wired to the grid's DoubleClick event, not to a button.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                object rw = commGridView1.GetFocusedRow();
                // With no focused row, or a row not backed by a DataRowView, nothing happens.
                if (rw != null)
                {
                    System.Data.DataRowView rwd = rw as DataRowView;
                    if (rwd != null)
                    {
                        // A direct unboxing cast, so an XH value that is not a boxed int throws,
                        // and the catch below reports it.
                        int xh = (int)rwd["XH"];
                        DataTable dt = DBHelper.GetDataSet("GetSJFLInfo:" + xh).Tables[0];
                        // Matches on each column's Caption, which for a DataColumn without an
                        // explicit caption is its ColumnName; columns outside this list keep their
                        // database names.
                        foreach (var dc in dt.Columns)
                        {
                            DataColumn dte = (DataColumn)dc;
                            string name = dte.Caption.ToString();
                            if (name == "NBFL")
                            {
                                dte.ColumnName = "内部标识";
                            }
                            else
                                if (name == "LBMC")
                                {
                                    dte.ColumnName = "类别名称";
                                }
                                else
                                    if (name == "NBLBH")
                                    {
                                        dte.ColumnName = "内部类编号";
                                    }
                                    else
                                        if (name == "GGBH")
                                        {
                                            dte.ColumnName = "国规编码";
                                        }
                                        else
                                            if (name == "GBBH")
                                            {
                                                dte.ColumnName = "国标编码";
                                            }
                                            else
                                                if (name == "GGBB")
                                                {
                                                    dte.ColumnName = "国规版本";
                                                }
                                                else
                                                    if (name == "GGBZ")
                                                    {
                                                        dte.ColumnName = "国规备注";
                                                    }
                                                    else
                                                        if (name == "GGDJR")
                                                        {
                                                            dte.ColumnName = "国规登记人";
                                                        }
                                                        else
                                                            if (name == "GGDJSJ")
                                                            {
                                                                dte.ColumnName = "国规登记时间";
                                                            }
                                                            else
                                                                if (name == "GBMC")
                                                                {
                                                                    dte.ColumnName = "国规名称";
                                                                }
                                                                else
                                                                    if (name == "BZ")
                                                                    {
                                                                        dte.ColumnName = "备注";
                                                                    }
                        }
                        // A new non-modal window opens on every double-click.
                        new ShowItemForm(dt, "数据分类一览").Show();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in the lookup, cast or renaming is reported through
                // PublicObj.ShowError instead of propagating.
                PublicObj.ShowError(ex);
            }

        }


        /// <summary>
        /// 添加快捷键 查询数据
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter anywhere inside the control runs a query; the handler ignores its null
                // sender and arguments.
                btnQuery_Click(null, null);
            }
            // The key is still passed on, so the base class also handles Enter after the query.
            return base.ProcessDialogKey(keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every grid column is non-editable and unfocusable, adding and deleting
        /// rows is off, filtering, grouping and menus are disabled, and GGBB is shown at index 5,
        /// ahead of GGBZ and GGDJR.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.txtLBMC = new TextEdit();
            this.txtDL = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.btnQuery = new SimpleButton();
            this.commGridControl1 = new GridControl();
            this.commGridView1 = new GridView();
            this.colXH = new GridColumn();
            this.colNBFL = new GridColumn();
            this.colLBMC = new GridColumn();
            this.colNBLBH = new GridColumn();
            this.colGGBH = new GridColumn();
            this.colGBBH = new GridColumn();
            this.lblCount = new LabelControl();
            this.colGGBZ = new GridColumn();
            this.colGGDJR = new GridColumn();
            this.colGGBB = new GridColumn();
            this.colGGDJSJ = new GridColumn();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtLBMC.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDL.Properties)).BeginInit();
            ((ISupportInitialize)(this.commGridControl1)).BeginInit();
            ((ISupportInitialize)(this.commGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtLBMC);
            this.panelControl1.Controls.Add(this.txtDL);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Location = new Point(3, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(801, 69);
            this.panelControl1.TabIndex = 0;
            // 
            // txtLBMC
            // 
            this.txtLBMC.Location = new Point(118, 39);
            this.txtLBMC.Name = "txtLBMC";
            this.txtLBMC.Size = new Size(242, 20);
            this.txtLBMC.TabIndex = 4;
            // 
            // txtDL
            // 
            this.txtDL.Location = new Point(118, 11);
            this.txtDL.Name = "txtDL";
            this.txtDL.Size = new Size(242, 20);
            this.txtDL.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(49, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "类别名称：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(49, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "内部标识：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(386, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(59, 47);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // commGridControl1
            // 
            this.commGridControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.commGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.commGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.commGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.commGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.commGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.commGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.commGridControl1.Location = new Point(3, 78);
            this.commGridControl1.MainView = this.commGridView1;
            this.commGridControl1.Name = "commGridControl1";
            this.commGridControl1.Size = new Size(801, 431);
            this.commGridControl1.TabIndex = 1;
            this.commGridControl1.ViewCollection.AddRange(new BaseView[] {
            this.commGridView1});
            // 
            // commGridView1
            // 
            this.commGridView1.Columns.AddRange(new GridColumn[] {
            this.colXH,
            this.colNBFL,
            this.colLBMC,
            this.colNBLBH,
            this.colGGBH,
            this.colGBBH,
            this.colGGBZ,
            this.colGGDJR,
            this.colGGBB,
            this.colGGDJSJ});
            this.commGridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.commGridView1.GridControl = this.commGridControl1;
            this.commGridView1.Name = "commGridView1";
            this.commGridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.commGridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.commGridView1.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            this.commGridView1.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.commGridView1.OptionsCustomization.AllowFilter = false;
            this.commGridView1.OptionsCustomization.AllowGroup = false;
            this.commGridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.commGridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.commGridView1.OptionsMenu.EnableColumnMenu = false;
            this.commGridView1.OptionsMenu.EnableFooterMenu = false;
            this.commGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.commGridView1.OptionsView.ShowGroupPanel = false;
            this.commGridView1.DoubleClick += new EventHandler(this.simpleButton1_Click);
            // 
            // colXH
            // 
            this.colXH.Caption = "XH";
            this.colXH.Name = "colXH";
            this.colXH.OptionsColumn.AllowEdit = false;
            this.colXH.OptionsColumn.AllowFocus = false;
            this.colXH.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colXH.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colXH.OptionsColumn.AllowShowHide = false;
            this.colXH.OptionsColumn.ReadOnly = true;
            // 
            // colNBFL
            // 
            this.colNBFL.Caption = "内部标识";
            this.colNBFL.FieldName = "NBFL";
            this.colNBFL.Name = "colNBFL";
            this.colNBFL.OptionsColumn.AllowEdit = false;
            this.colNBFL.OptionsColumn.AllowFocus = false;
            this.colNBFL.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colNBFL.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colNBFL.OptionsColumn.ReadOnly = true;
            this.colNBFL.Visible = true;
            this.colNBFL.VisibleIndex = 0;
            // 
            // colLBMC
            // 
            this.colLBMC.Caption = "类别名称";
            this.colLBMC.FieldName = "LBMC";
            this.colLBMC.Name = "colLBMC";
            this.colLBMC.OptionsColumn.AllowEdit = false;
            this.colLBMC.OptionsColumn.AllowFocus = false;
            this.colLBMC.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colLBMC.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colLBMC.OptionsColumn.ReadOnly = true;
            this.colLBMC.Visible = true;
            this.colLBMC.VisibleIndex = 1;
            // 
            // colNBLBH
            // 
            this.colNBLBH.Caption = "内部类号";
            this.colNBLBH.FieldName = "NBLBH";
            this.colNBLBH.Name = "colNBLBH";
            this.colNBLBH.OptionsColumn.AllowEdit = false;
            this.colNBLBH.OptionsColumn.AllowFocus = false;
            this.colNBLBH.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colNBLBH.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colNBLBH.OptionsColumn.ReadOnly = true;
            this.colNBLBH.Visible = true;
            this.colNBLBH.VisibleIndex = 2;
            // 
            // colGGBH
            // 
            this.colGGBH.Caption = "国规编号";
            this.colGGBH.FieldName = "GGBH";
            this.colGGBH.Name = "colGGBH";
            this.colGGBH.OptionsColumn.AllowEdit = false;
            this.colGGBH.OptionsColumn.AllowFocus = false;
            this.colGGBH.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGGBH.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGGBH.OptionsColumn.ReadOnly = true;
            this.colGGBH.Visible = true;
            this.colGGBH.VisibleIndex = 3;
            // 
            // colGBBH
            // 
            this.colGBBH.Caption = "国标编码";
            this.colGBBH.FieldName = "GBBH";
            this.colGBBH.Name = "colGBBH";
            this.colGBBH.OptionsColumn.AllowEdit = false;
            this.colGBBH.OptionsColumn.AllowFocus = false;
            this.colGBBH.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGBBH.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGBBH.OptionsColumn.ReadOnly = true;
            this.colGBBH.Visible = true;
            this.colGBBH.VisibleIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblCount.Location = new Point(3, 515);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(84, 14);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "共 0 条记录";
            // 
            // colGGBZ
            // 
            this.colGGBZ.Caption = "国规备注";
            this.colGGBZ.FieldName = "GGBZ";
            this.colGGBZ.Name = "colGGBZ";
            this.colGGBZ.OptionsColumn.AllowEdit = false;
            this.colGGBZ.OptionsColumn.AllowFocus = false;
            this.colGGBZ.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGGBZ.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGGBZ.OptionsColumn.ReadOnly = true;
            this.colGGBZ.Visible = true;
            this.colGGBZ.VisibleIndex = 6;
            // 
            // colGGDJR
            // 
            this.colGGDJR.Caption = "国规登记人";
            this.colGGDJR.FieldName = "GGDJR";
            this.colGGDJR.Name = "colGGDJR";
            this.colGGDJR.OptionsColumn.AllowEdit = false;
            this.colGGDJR.OptionsColumn.AllowFocus = false;
            this.colGGDJR.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGGDJR.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGGDJR.OptionsColumn.ReadOnly = true;
            this.colGGDJR.Visible = true;
            this.colGGDJR.VisibleIndex = 7;
            // 
            // colGGBB
            // 
            this.colGGBB.Caption = "国规版本";
            this.colGGBB.FieldName = "GGBB";
            this.colGGBB.Name = "colGGBB";
            this.colGGBB.OptionsColumn.AllowEdit = false;
            this.colGGBB.OptionsColumn.AllowFocus = false;
            this.colGGBB.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGGBB.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGGBB.OptionsColumn.ReadOnly = true;
            this.colGGBB.Visible = true;
            this.colGGBB.VisibleIndex = 5;
            // 
            // colGGDJSJ
            // 
            this.colGGDJSJ.Caption = "国规登记时间";
            this.colGGDJSJ.FieldName = "GGDJSJ";
            this.colGGDJSJ.Name = "colGGDJSJ";
            this.colGGDJSJ.OptionsColumn.AllowEdit = false;
            this.colGGDJSJ.OptionsColumn.AllowFocus = false;
            this.colGGDJSJ.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colGGDJSJ.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colGGDJSJ.OptionsColumn.ReadOnly = true;
            this.colGGDJSJ.Visible = true;
            this.colGGDJSJ.VisibleIndex = 8;
            // 
            // ProductBrowseForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.commGridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ProductBrowseForm";
            this.Size = new Size(807, 536);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtLBMC.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDL.Properties)).EndInit();
            ((ISupportInitialize)(this.commGridControl1)).EndInit();
            ((ISupportInitialize)(this.commGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
