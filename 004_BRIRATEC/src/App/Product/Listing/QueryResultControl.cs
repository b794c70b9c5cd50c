/*
 * A search panel with three text boxes filters a read-only grid. The button or the Enter key
 * builds one query from the filled boxes, runs it through lf.ShowWhile, binds the first result
 * table to the grid and updates the record-count label. Double-clicking a row reads its
 * LoginCompanyNum, loads the matching vl_Model rows, renames known columns and opens them in a
 * ShowItemForm. Labels, control names and query fragments all come from LookupString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using BRIRATEC;
using BRIRATEC.Product;
using BRIRATEC.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace App.Product.Listing
{
    public class QueryResultControl : XtraUserControl
    {
        /// <summary>
        /// One loading form is created with the control and reused by every search.
        /// </summary>
        LoadingForm lf = new LoadingForm();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl QueryPanel;
        private DevExpress.XtraEditors.SimpleButton SelectButton;
        private DevExpress.XtraGrid.GridControl GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraEditors.TextEdit CarNameCN;
        private DevExpress.XtraEditors.TextEdit LoginCompanyNameCN;
        private DevExpress.XtraEditors.LabelControl CarNameLabel;
        private DevExpress.XtraEditors.LabelControl CompanyNameLabel;
        private DevExpress.XtraEditors.LabelControl RecordCountLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colCarType;
        private DevExpress.XtraGrid.Columns.GridColumn colCarTypeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colCarTypeTon;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyNum;
        private DevExpress.XtraEditors.TextEdit CarType;
        private DevExpress.XtraEditors.LabelControl CarTypeLabel;

        public QueryResultControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The looked-up object is cast to string, so an id that maps to a non-string value throws
        /// an InvalidCastException here.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // The search runs when any one box has text; only when all three are empty is the
            // message shown instead of a query.
            if (string.IsNullOrEmpty(LoginCompanyNameCN.Text) && string.IsNullOrEmpty(CarType.Text) && string.IsNullOrEmpty(CarNameCN.Text))
            {
                XtraMessageBox.Show(LookupString(112224), LookupString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The query, the grid binding and the count update all run inside the one delegate
            // handed to lf.ShowWhile.
            lf.ShowWhile(() =>
            {
                // The variable names do not follow the boxes: strCompanyName comes from CarNameCN
                // and strMarketName from CarType. Each non-empty result of GetWhereSql is used as
                // a format pattern, with a column name filling {0}.
                string strFixationName = PublicObj.GetWhereSql(LoginCompanyNameCN.Text),
                    strCompanyName = PublicObj.GetWhereSql(CarNameCN.Text), strMarketName = PublicObj.GetWhereSql(CarType.Text);
                string strFixationWhere, strCompanyWhere, strMarketWhere;
                string strSql;

                // An empty fragment falls back to LookupString(112254), so the query template
                // always receives three arguments.
                if (string.IsNullOrEmpty(strFixationName) == false)
                    strFixationWhere = string.Format(strFixationName, LookupString(116408));
                else
                    strFixationWhere = LookupString(112254);

                if (string.IsNullOrEmpty(strCompanyName) == false)
                    strCompanyWhere = string.Format(strCompanyName, LookupString(116418));
                else
                    strCompanyWhere = LookupString(112254);

                if (string.IsNullOrEmpty(strMarketName) == false)
                    strMarketWhere = string.Format(strMarketName, LookupString(23304));
                else
                    strMarketWhere = LookupString(112254);

                // The three conditions fill the template in a fixed order: company box, car-name
                // box, car-type box.
                strSql = string.Format(LookupString(116430), strFixationWhere, strCompanyWhere, strMarketWhere);
                DataSet ds = DBHelper.GetDataSet(strSql);
                DataTable dt;
                // Only the first table is used; a result set with no tables would throw here.
                GridControl1.DataSource = dt = ds.Tables[0];
                PublicObj.ShowDBCountInfo(RecordCountLabel, dt.Rows.Count);
            });
        }

        /// <summary>
        /// Nothing happens when no row is focused or the row is not a DataRowView; any exception
        /// from the cast or the query goes to PublicObj.ShowError.
        /// </summary>
        private void View_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object rowObj = GridView1.GetFocusedRow();
                if (rowObj != null)
                {
                    DataRowView View = rowObj as DataRowView;
                    if (View != null)
                    {
                        // The cast throws if LoginCompanyNum is DBNull or not an int, and the
                        // catch below reports it.
                        int iid = (int)View["LoginCompanyNum"];
                        DataTable dt = DBHelper.GetDataSet(string.Format("select * from vl_Model where LoginCompanyNum={0}", iid)).Tables[0];
                        // Columns whose caption matches one of nine looked-up names are renamed,
                        // and other columns keep their names. The first five pairs match the
                        // FieldName-to-Caption pairs of the grid columns in InitializeComponent.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            string caption = dc.Caption;
                            if (caption == LookupString(116408))
                                dc.ColumnName = LookupString(116728);
                            else if (caption == LookupString(116418))
                                dc.ColumnName = LookupString(116738);
                            else if (caption == LookupString(23304))
                                dc.ColumnName = LookupString(60870);
                            else if (caption == LookupString(116668))
                                dc.ColumnName = LookupString(116750);
                            else if (caption == LookupString(116680))
                                dc.ColumnName = LookupString(116762);
                            else if (caption == LookupString(116692))
                                dc.ColumnName = LookupString(116774);
                            else if (caption == LookupString(22404))
                                dc.ColumnName = LookupString(27344);
                            else if (caption == LookupString(116704))
                                dc.ColumnName = LookupString(116786);
                            else if (caption == LookupString(116716))
                                dc.ColumnName = LookupString(116798);
                        }
                        // The detail form opens modeless, so several can be open at once.
                        new ShowItemForm(dt, "CDRD").Show();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter runs the same search as the button, and the key still goes on to base
            // processing.
            if (keyData == Keys.Enter)
                SelectButton_Click(null, null);
              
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
        /// The handlers are attached here: SelectButton.Click to the search and
        /// GridView1.DoubleClick to the detail view. colCompanyNum is never made visible and has no
        /// FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            this.QueryPanel = new DevExpress.XtraEditors.PanelControl();
            this.CarNameCN = new DevExpress.XtraEditors.TextEdit();
            this.CarType = new DevExpress.XtraEditors.TextEdit();
            this.LoginCompanyNameCN = new DevExpress.XtraEditors.TextEdit();
            this.CarTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.CarNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.CompanyNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.SelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompanyNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarTypeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarTypeTon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecordCountLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.QueryPanel)).BeginInit();
            this.QueryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CarNameCN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginCompanyNameCN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // QueryPanel
            // 
            this.QueryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QueryPanel.Controls.Add(this.CarNameCN);
            this.QueryPanel.Controls.Add(this.CarType);
            this.QueryPanel.Controls.Add(this.LoginCompanyNameCN);
            this.QueryPanel.Controls.Add(this.CarTypeLabel);
            this.QueryPanel.Controls.Add(this.CarNameLabel);
            this.QueryPanel.Controls.Add(this.CompanyNameLabel);
            this.QueryPanel.Controls.Add(this.SelectButton);
            this.QueryPanel.Location = new System.Drawing.Point(3, 3);
            this.QueryPanel.Name = LookupString(22018);
            this.QueryPanel.Size = new System.Drawing.Size(830, 69);
            this.QueryPanel.TabIndex = 0;
            // 
            // CarNameCN
            // 
            this.CarNameCN.Location = new System.Drawing.Point(98, 37);
            this.CarNameCN.Name = LookupString(116810);
            this.CarNameCN.Size = new System.Drawing.Size(136, 20);
            this.CarNameCN.TabIndex = 4;
            // 
            // CarType
            // 
            this.CarType.Location = new System.Drawing.Point(329, 9);
            this.CarType.Name = LookupString(116828);
            this.CarType.Size = new System.Drawing.Size(136, 20);
            this.CarType.TabIndex = 3;
            // 
            // LoginCompanyNameCN
            // 
            this.LoginCompanyNameCN.Location = new System.Drawing.Point(98, 9);
            this.LoginCompanyNameCN.Name = LookupString(116846);
            this.LoginCompanyNameCN.Size = new System.Drawing.Size(136, 20);
            this.LoginCompanyNameCN.TabIndex = 3;
            // 
            // CarTypeLabel
            // 
            this.CarTypeLabel.Location = new System.Drawing.Point(251, 11);
            this.CarTypeLabel.Name = LookupString(6866);
            this.CarTypeLabel.Size = new System.Drawing.Size(60, 14);
            this.CarTypeLabel.TabIndex = 1;
            this.CarTypeLabel.Text = LookupString(116862);
            // 
            // CarNameLabel
            // 
            this.CarNameLabel.Location = new System.Drawing.Point(29, 40);
            this.CarNameLabel.Name = LookupString(1444);
            this.CarNameLabel.Size = new System.Drawing.Size(60, 14);
            this.CarNameLabel.TabIndex = 2;
            this.CarNameLabel.Text = LookupString(66724);
            // 
            // CompanyNameLabel
            // 
            this.CompanyNameLabel.Location = new System.Drawing.Point(29, 9);
            this.CompanyNameLabel.Name = LookupString(1402);
            this.CompanyNameLabel.Size = new System.Drawing.Size(48, 14);
            this.CompanyNameLabel.TabIndex = 1;
            this.CompanyNameLabel.Text = LookupString(116876);
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(484, 7);
            this.SelectButton.Name = LookupString(13182);
            this.SelectButton.Size = new System.Drawing.Size(59, 47);
            this.SelectButton.TabIndex = 0;
            this.SelectButton.Text = LookupString(21878);
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // GridControl1
            // 
            this.GridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl1.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.GridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridControl1.Location = new System.Drawing.Point(3, 78);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = LookupString(13482);
            this.GridControl1.Size = new System.Drawing.Size(830, 436);
            this.GridControl1.TabIndex = 1;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyNum,
            this.colCompanyName,
            this.colCarName,
            this.colCarType,
            this.colCarTypeOut,
            this.colCarTypeTon});
            this.GridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = LookupString(13510);
            this.GridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.GridView1.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.GridView1.OptionsCustomization.AllowFilter = false;
            this.GridView1.OptionsCustomization.AllowGroup = false;
            this.GridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.GridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.GridView1.OptionsMenu.EnableColumnMenu = false;
            this.GridView1.OptionsMenu.EnableFooterMenu = false;
            this.GridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            this.GridView1.DoubleClick += new System.EventHandler(this.View_DoubleClick);
            // 
            // colCompanyNum
            // 
            this.colCompanyNum.Caption = "LoginCompanyNum";
            this.colCompanyNum.Name = LookupString(23216);
            this.colCompanyNum.OptionsColumn.AllowEdit = false;
            this.colCompanyNum.OptionsColumn.AllowFocus = false;
            this.colCompanyNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCompanyNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCompanyNum.OptionsColumn.AllowShowHide = false;
            this.colCompanyNum.OptionsColumn.ReadOnly = true;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Caption = LookupString(116728);
            this.colCompanyName.FieldName = LookupString(116408);
            this.colCompanyName.Name = LookupString(116888);
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.OptionsColumn.AllowFocus = false;
            this.colCompanyName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCompanyName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCompanyName.OptionsColumn.ReadOnly = true;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 0;
            // 
            // colCarName
            // 
            this.colCarName.Caption = LookupString(116738);
            this.colCarName.FieldName = LookupString(116418);
            this.colCarName.Name = LookupString(116902);
            this.colCarName.OptionsColumn.AllowEdit = false;
            this.colCarName.OptionsColumn.AllowFocus = false;
            this.colCarName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCarName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCarName.OptionsColumn.ReadOnly = true;
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 1;
            // 
            // colCarType
            // 
            this.colCarType.Caption = LookupString(60870);
            this.colCarType.FieldName = LookupString(23304);
            this.colCarType.Name = LookupString(116918);
            this.colCarType.OptionsColumn.AllowEdit = false;
            this.colCarType.OptionsColumn.AllowFocus = false;
            this.colCarType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCarType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCarType.OptionsColumn.ReadOnly = true;
            this.colCarType.Visible = true;
            this.colCarType.VisibleIndex = 2;
            // 
            // colCarTypeOut
            // 
            this.colCarTypeOut.Caption = LookupString(116750);
            this.colCarTypeOut.FieldName = LookupString(116668);
            this.colCarTypeOut.Name = LookupString(116934);
            this.colCarTypeOut.OptionsColumn.AllowEdit = false;
            this.colCarTypeOut.OptionsColumn.AllowFocus = false;
            this.colCarTypeOut.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCarTypeOut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCarTypeOut.OptionsColumn.ReadOnly = true;
            this.colCarTypeOut.Visible = true;
            this.colCarTypeOut.VisibleIndex = 3;
            // 
            // colCarTypeTon
            // 
            this.colCarTypeTon.Caption = LookupString(116762);
            this.colCarTypeTon.FieldName = LookupString(116680);
            this.colCarTypeTon.Name = LookupString(116950);
            this.colCarTypeTon.OptionsColumn.AllowEdit = false;
            this.colCarTypeTon.OptionsColumn.AllowFocus = false;
            this.colCarTypeTon.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCarTypeTon.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCarTypeTon.OptionsColumn.ReadOnly = true;
            this.colCarTypeTon.Visible = true;
            this.colCarTypeTon.VisibleIndex = 4;
            // 
            // RecordCountLabel
            // 
            this.RecordCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RecordCountLabel.Location = new System.Drawing.Point(3, 520);
            this.RecordCountLabel.Name = LookupString(9212);
            this.RecordCountLabel.Size = new System.Drawing.Size(84, 14);
            this.RecordCountLabel.TabIndex = 2;
            this.RecordCountLabel.Text = LookupString(112900);
            // 
            // QueryResultControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecordCountLabel);
            this.Controls.Add(this.GridControl1);
            this.Controls.Add(this.QueryPanel);
            this.Name = LookupString(116966);
            this.Size = new System.Drawing.Size(836, 541);
            ((System.ComponentModel.ISupportInitialize)(this.QueryPanel)).EndInit();
            this.QueryPanel.ResumeLayout(false);
            this.QueryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CarNameCN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginCompanyNameCN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
