/*
 * Searches the NYZF_CheckProduct records by two optional text filters, shows the matches in a
 * grid, and closes its host window when a row is double-clicked. The search button and the Enter
 * key both go through Btn_Search_Click. That method builds two filter fragments and splices them
 * into one query over the product, input-database and category tables. It then binds the result to
 * gc_GMP and updates the row-count label. The double-click handler looks up the focused row,
 * renames the result's columns by caption, and then closes the Form two levels up the parent
 * chain, so the control must sit inside a container inside a Form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BRIRATEC.Common;

namespace BRIRATEC.Public.Product.ProductCheck
{
    public class ProductSelectForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One loading form instance is reused for every search.
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();

        /// <summary>
        /// Set only by the parameterised constructor.
        /// </summary>
        NYZFModel.CheckProduct objCheckProduct;
        public ProductSelectForm()
        {
            InitializeComponent();
        }


        public ProductSelectForm(NYZFModel.CheckProduct obj)
        {
            InitializeComponent();
            this.objCheckProduct = obj;

        }


        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // If both boxes are blank, a message is shown and no query runs.
            if (string.IsNullOrEmpty(txt_ProductName.Text) && string.IsNullOrEmpty(txt_ProductNo.Text))
            {
                XtraMessageBox.Show((string)Resources2.ResourceLookup.Lookup3(112224), (string)Resources2.ResourceLookup.Lookup3(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            loadingForm.ShowWhile(() =>
            {
                // GetWhereSql returns a format string whose {0} is filled with the column to
                // match. When it returns empty, the stored fallback fragment is used for that box.
                string strProductName = PublicObj.GetWhereSql(txt_ProductName.Text);
                string strProductNo = PublicObj.GetWhereSql(txt_ProductNo.Text);
                string strNameWhere = "";
                string strNoWhere = "";
                if (string.IsNullOrEmpty(strProductName))
                    strNameWhere = (string)Resources2.ResourceLookup.Lookup3(112254);
                else
                    strNameWhere = string.Format(strProductName, "A.PName");
                // The second box is matched against c.CategoryName, not against any product
                // number.
                if (string.IsNullOrEmpty(strProductNo))
                    strNoWhere = (string)Resources2.ResourceLookup.Lookup3(112254);
                else
                    strNoWhere = string.Format(strProductNo, "c.CategoryName");

                // The fragments are appended directly after the fixed AreaID=9999 and IsDeleted=0
                // conditions, so each fragment must carry its own connective. The left joins keep
                // products that have no database info, and isnull turns their database and table
                // names into empty strings. The aliases are the FieldName values the grid columns
                // bind to.
                string strSql = string.Format(@"select A.PName as 项目名称,c.CategoryName as 类目,c.FirstCategoryName  as 一级分类,c.StandardName  as 监督检查标准, A.[Description] as 描述,  
                            isnull(B.DBName,'') as 数据库, isnull(B.TableName,'') as 表名  from NYZF_CheckProduct  A  left join NYZF_InputDBInfo B  on A.PCode=B.InputType 
                            left join NYZF_Category c on A.CategoryID=c.SortCode and A.AreaID=c.LocationSZ  where A.AreaID=9999 and A.IsDeleted=0 {0} and PName<>'检查项目' 
                             {1}      order by A.PCode asc
                        ", strNameWhere, strNoWhere);

                // Only the first table of the result set is used. Binding it replaces whatever the
                // previous search showed.
                DataTable dt = DBHelper.GetDataSet(strSql).Tables[0];
                gc_GMP.DataSource = dt;
                // Writes the number of matched rows into gb_ProductList.
                PublicObj.ShowDBCountInfo(gb_ProductList, dt.Rows.Count);
            });
        }

        private void gv_GMP_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // When no row has focus this is null and the handler does nothing.
                object objRow = gv_GMP.GetFocusedRow();
                if (objRow != null)
                {
                    DataRowView drv = objRow as DataRowView;
                    if (drv != null)
                    {
                        // The cast is direct, so a missing 序号 column or a non-int value throws and
                        // is reported through ShowError.
                        int id = (int)drv["序号"];
                        // The id is formatted into a stored query template.
                        DataTable dt = DBHelper.GetDataSet(string.Format((string)Resources2.ResourceLookup.Lookup3(113634), id)).Tables[0];
                        // Captions are compared as exact strings; a column that matches none of
                        // them keeps its name.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // After the loop the Form two parents up is closed. If that ancestor
                            // is not a Form, the as-cast yields null and the exception lands in
                            // the catch.
                            string strCaption = dc.Caption;
                            if (strCaption == (string)Resources2.ResourceLookup.Lookup3(113784))
                                dc.ColumnName = (string)Resources2.ResourceLookup.Lookup3(113864);
                            else if (strCaption == "表名")
                                dc.ColumnName = "表名";
                            else if (strCaption == "描述")
                                dc.ColumnName = "描述";
                            else if (strCaption == "数据库")
                                dc.ColumnName = "数据库";
                            else if (strCaption == "项目名称")
                                dc.ColumnName = "项目名称";
                            else if (strCaption == "类目")
                                dc.ColumnName = "类目";
                            else if (strCaption == (string)Resources2.ResourceLookup.Lookup3(22404))
                                dc.ColumnName = (string)Resources2.ResourceLookup.Lookup3(27344);
                        }
                        (this.Parent.Parent as Form).Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the lookup, the cast or the query are shown to the user instead of
                // escaping the event.
                PublicObj.ShowError(ex);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Enter runs the same search as the button, including the empty-input check. The key
            // is then still passed to the base handler.
            if (keyData == Keys.Enter)
            {
                // The handler ignores its arguments, so nulls are passed.
                Btn_Search_Click(null, null);
            }       

            return base.ProcessCmdKey(ref msg, keyData);
        }


        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体中用到的组件声明
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pl_Search;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraGrid.GridControl gc_GMP;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GMP;
        private DevExpress.XtraGrid.Columns.GridColumn colPName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraEditors.TextEdit txt_ProductNo;
        private DevExpress.XtraEditors.TextEdit txt_ProductName;
        private DevExpress.XtraEditors.LabelControl lbc_ProductNo;
        private DevExpress.XtraEditors.LabelControl lbc_ProductName;
        private DevExpress.XtraEditors.LabelControl gb_ProductList;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn DBName;
        private DevExpress.XtraGrid.Columns.GridColumn DBTbName;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnIndex;


        #endregion


        #region 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pl_Search = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.lbc_ProductNo = new DevExpress.XtraEditors.LabelControl();
            this.lbc_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProductNo = new DevExpress.XtraEditors.TextEdit();
            this.gc_GMP = new DevExpress.XtraGrid.GridControl();
            this.gv_GMP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColumnIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_ProductList = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.DBName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DBTbName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).BeginInit();
            this.pl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Search
            // 
            this.pl_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pl_Search.Controls.Add(this.btn_Search);
            this.pl_Search.Controls.Add(this.lbc_ProductNo);
            this.pl_Search.Controls.Add(this.lbc_ProductName);
            this.pl_Search.Controls.Add(this.txt_ProductNo);
            this.pl_Search.Controls.Add(this.txt_ProductName);
            this.pl_Search.Location = new System.Drawing.Point(3, 3);
            this.pl_Search.Name = "pl_Search";
            this.pl_Search.Size = new System.Drawing.Size(783, 73);
            this.pl_Search.TabIndex = 0;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(412, 11);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(59, 47);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "查 询";
            this.btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // lbc_ProductNo
            // 
            this.lbc_ProductNo.Location = new System.Drawing.Point(52, 42);
            this.lbc_ProductNo.Name = "lbc_ProductNo";
            this.lbc_ProductNo.Size = new System.Drawing.Size(60, 14);
            this.lbc_ProductNo.TabIndex = 2;
            this.lbc_ProductNo.Text = "监督检查：";
            // 
            // lbc_ProductName
            // 
            this.lbc_ProductName.Location = new System.Drawing.Point(52, 11);
            this.lbc_ProductName.Name = "lbc_ProductName";
            this.lbc_ProductName.Size = new System.Drawing.Size(60, 14);
            this.lbc_ProductName.TabIndex = 1;
            this.lbc_ProductName.Text = "项目名称：";
            // 
            // txt_ProductNo
            // 
            this.txt_ProductNo.Location = new System.Drawing.Point(121, 39);
            this.txt_ProductNo.Name = "txt_ProductNo";
            this.txt_ProductNo.Size = new System.Drawing.Size(268, 21);
            this.txt_ProductNo.TabIndex = 4;
            // 
            // gc_GMP
            // 
            this.gc_GMP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_GMP.Location = new System.Drawing.Point(3, 82);
            this.gc_GMP.MainView = this.gv_GMP;
            this.gc_GMP.Name = "gc_GMP";
            this.gc_GMP.Size = new System.Drawing.Size(783, 446);
            this.gc_GMP.TabIndex = 1;
            this.gc_GMP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_GMP.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gc_GMP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_GMP.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_GMP.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_GMP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_GMP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GMP});
            // 
            // gv_GMP
            // 
            this.gv_GMP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumnIndex,
            this.colPName,
            this.colCategoryName,
            this.Description,
            this.DBName,
            this.DBTbName});
            this.gv_GMP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_GMP.GridControl = this.gc_GMP;
            this.gv_GMP.Name = "gv_GMP";
            this.gv_GMP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_GMP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_GMP.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gv_GMP.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gv_GMP.OptionsCustomization.AllowFilter = false;
            this.gv_GMP.OptionsCustomization.AllowGroup = false;
            this.gv_GMP.OptionsLayout.Columns.AddNewColumns = false;
            this.gv_GMP.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gv_GMP.OptionsMenu.EnableColumnMenu = false;
            this.gv_GMP.OptionsMenu.EnableFooterMenu = false;
            this.gv_GMP.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_GMP.OptionsView.ShowGroupPanel = false;
            this.gv_GMP.DoubleClick += new System.EventHandler(this.gv_GMP_DoubleClick);
            // 
            // colColumnIndex
            // 
            this.colColumnIndex.Caption = "序号";
            this.colColumnIndex.Name = "colColumnIndex";
            this.colColumnIndex.OptionsColumn.AllowEdit = false;
            this.colColumnIndex.OptionsColumn.AllowFocus = false;
            this.colColumnIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colColumnIndex.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colColumnIndex.OptionsColumn.AllowShowHide = false;
            this.colColumnIndex.OptionsColumn.ReadOnly = true;
            // 
            // colPName
            // 
            this.colPName.Caption = "项目名称";
            this.colPName.FieldName = "项目名称";
            this.colPName.Name = "colPName";
            this.colPName.OptionsColumn.AllowEdit = false;
            this.colPName.OptionsColumn.AllowFocus = false;
            this.colPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPName.OptionsColumn.ReadOnly = true;
            this.colPName.Visible = true;
            this.colPName.VisibleIndex = 0;
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "类目";
            this.colCategoryName.FieldName = "类目";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.OptionsColumn.AllowFocus = false;
            this.colCategoryName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCategoryName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCategoryName.OptionsColumn.ReadOnly = true;
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 1;
            // 
            // Description
            // 
            this.Description.Caption = "描述";
            this.Description.FieldName = "描述";
            this.Description.Name = "Description";
            this.Description.OptionsColumn.AllowEdit = false;
            this.Description.OptionsColumn.AllowFocus = false;
            this.Description.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Description.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Description.OptionsColumn.ReadOnly = true;
            this.Description.Visible = true;
            this.Description.VisibleIndex = 2;
            // 
            // gb_ProductList
            // 
            this.gb_ProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_ProductList.Location = new System.Drawing.Point(3, 534);
            this.gb_ProductList.Name = "gb_ProductList";
            this.gb_ProductList.Size = new System.Drawing.Size(84, 14);
            this.gb_ProductList.TabIndex = 2;
            this.gb_ProductList.Text = "监督检查列表：";
            // 
            // txt_ProductName
            // 
            this.txt_ProductName.Location = new System.Drawing.Point(121, 11);
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Size = new System.Drawing.Size(268, 21);
            this.txt_ProductName.TabIndex = 3;
            // 
            // DBName
            // 
            this.DBName.Caption = "数据库";
            this.DBName.FieldName = "数据库";
            this.DBName.Name = "DBName";
            this.DBName.OptionsColumn.AllowEdit = false;
            this.DBName.OptionsColumn.AllowFocus = false;
            this.DBName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DBName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.DBName.OptionsColumn.ReadOnly = true;
            this.DBName.Visible = true;
            this.DBName.VisibleIndex = 3;
            // 
            // DBTbName
            // 
            this.DBTbName.Caption = "表名";
            this.DBTbName.FieldName = "表名";
            this.DBTbName.Name = "DBTbName";
            this.DBTbName.OptionsColumn.AllowEdit = false;
            this.DBTbName.OptionsColumn.AllowFocus = false;
            this.DBTbName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DBTbName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.DBTbName.OptionsColumn.ReadOnly = true;
            this.DBTbName.Visible = true;
            this.DBTbName.VisibleIndex = 4;
            // 
            // ProductSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_ProductList);
            this.Controls.Add(this.gc_GMP);
            this.Controls.Add(this.pl_Search);
            this.Name = "GMP";
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.pl_Search)).EndInit();
            this.pl_Search.ResumeLayout(false);
            this.pl_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       


    }
}
