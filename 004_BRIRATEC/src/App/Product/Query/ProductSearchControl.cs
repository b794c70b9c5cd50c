/*
 * A search panel that filters database records by two text boxes, lists the matches in a read-only
 * grid with a row count beneath it, and opens a detail window for a double-clicked row. The button
 * and the Return key both go through ButtonSearch_Click, which builds the query and runs it inside
 * the loading form created in the constructor. Each search replaces the grid's data source. The
 * double-click handler then reads the ID of whichever row has focus and queries Gztx_Bzby_Bcxx for
 * that ID.
 */
#pragma warning disable 1591 
#pragma warning disable 1573
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using BRIRATEC.Common;

using System.Xml.Serialization;
using Aspose.Cells;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using BRIRATEC.Product;
using BRIRATEC;


namespace App.Product.Query
{
    public class ProductSearchControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once in the constructor and reused for every search, so it must exist before
        /// ButtonSearch_Click runs.
        /// </summary>
        private LoadingForm frmLoading;
        private System.ComponentModel.IContainer components;

        

        #region 私有成员变量定义

        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraGrid.GridControl gridResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResult;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNo;
        private DevExpress.XtraEditors.TextEdit textFilter2;
        private DevExpress.XtraEditors.TextEdit textFilter1;
        private DevExpress.XtraEditors.LabelControl labelFilter2;
        private DevExpress.XtraEditors.LabelControl labelFilter1;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankCard;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCard;

        #endregion 私有成员变量定义

        #region 构造函数

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProductSearchControl()
        {
            
            InitializeComponent();

            // Built after InitializeComponent, so every control exists before any handler can use
            // this form.
            frmLoading = new LoadingForm();

            
           
        }

        #endregion 构造函数

   

        #region 按钮事件

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            //查询
           
            
            if (string.IsNullOrEmpty(this.textFilter1.Text) && string.IsNullOrEmpty(this.textFilter2.Text))
            {
                // With both boxes empty, only a prompt is shown: no query runs and the grid keeps
                // its previous rows.
                XtraMessageBox.Show("请输入查询条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The query, the grid binding and the count update all run inside the delegate passed
            // to ShowWhile.
            frmLoading.ShowWhile(() =>
            {
                // Each box's text is turned into a format string, and a column name is substituted
                // into it below; an empty result adds nothing to the query.
                string strWhereSql = (string)PublicObj.GetWhereSql(this.textFilter1.Text);
                string strWhereSql1 = (string)PublicObj.GetWhereSql(this.textFilter2.Text);
                string ls_filter;
                string ls_filter1;
                ls_filter = "";
                ls_filter1 = "";

                if (!string.IsNullOrEmpty(strWhereSql))
                {
                    // The first box filters on CYZGH and the second on SFZH. If only the second
                    // box is filled, ls_filter stays empty and only the SFZH condition is
                    // appended.
                    ls_filter = string.Format(strWhereSql, "CYZGH");
                }
                if (!string.IsNullOrEmpty(strWhereSql1))
                {
                    ls_filter1 = string.Format(strWhereSql1, "SFZH");
                }

                // WHERE 0=0 lets either fragment be appended or left out without breaking the
                // syntax, so each non-empty fragment must begin with its own connector. YBL, CZSJ
                // and YHS are renamed LXDH, BLSJ and TSCS, and rows come back ordered by CZSJ.
                System.Data.DataTable dt = DBHelper.GetDataSet(string.Format("SELECT a.ID,XM,SFZH,CYZGH,YHKH,CYKD,YBL AS LXDH,CZSJ AS BLSJ,YHS AS TSCS FROM VIEW_GZTX_BZBY a WHERE 0=0 {0} {1} ORDER BY CZSJ", ls_filter, ls_filter1)).Tables[0];

                // Grid columns bind by FieldName, so only SFZH, CYZGH, YHKH and CYKD are
                // displayed; colId has no FieldName.
                gridResult.DataSource = dt;
                PublicObj.ShowDBCountInfo(labelCount, dt.Rows.Count);
            });
        }
        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridViewResult_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                //双击查看详细信息

                object selectobject = gridViewResult.GetFocusedRow();
                // When no row has focus, for example on an empty grid, nothing happens.
                if (selectobject != null)
                {
                    System.Data.DataRowView selectRow = selectobject as System.Data.DataRowView;
                    if (selectRow != null)
                    {
                        // The cast requires the ID column to hold an int; any other type throws
                        // and is reported by the catch below.
                        int id = (int)selectRow["ID"];
                        System.Data.DataTable fromdt = DBHelper.GetDataSet(string.Format("select * from Gztx_Bzby_Bcxx where ID='{0}'", id)).Tables[0];

                        foreach(DataColumn dataColumn in fromdt.Columns)
                        {
                            string s = dataColumn.Caption;
                            // Caption returns the column name when no caption is set, so this
                            // compares database column names. Only these four are renamed; every
                            // other column keeps its database name.
                            if (s == "SFZH")
                            {
                                dataColumn.ColumnName = "身份证号码";
                            }
                            else if (s == "CYZGH")
                            {
                                dataColumn.ColumnName = "猫卡卡号";
                            }
                            else if (s == "YHKH")
                            {
                                dataColumn.ColumnName = "银行卡号";
                            }
                            else if (s == "CYKD")
                            {
                                dataColumn.ColumnName = "持有开户银行";
                            }
                        }

                        // Each double-click opens a new non-modal window.
                        ShowItemForm frmShowitem = new ShowItemForm(fromdt, "保证比例核查情况");
                        frmShowitem.Show();

                    }
                }

            }
            catch (System.Exception err)
            {
                // Failures in the query, the cast or the form are shown to the user and not
                // rethrown.
                PublicObj.ShowError(err);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Return anywhere in the control runs the same search as the button, including the
            // empty-input prompt. The key is still passed to the base class afterwards.
            if (keyData == Keys.Return)
            {
                ButtonSearch_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }

        #endregion 按钮事件


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.textFilter2 = new DevExpress.XtraEditors.TextEdit();
            this.textFilter1 = new DevExpress.XtraEditors.TextEdit();
            this.labelFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.labelFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridResult = new DevExpress.XtraGrid.GridControl();
            this.gridViewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.Controls.Add(this.textFilter2);
            this.panelSearch.Controls.Add(this.textFilter1);
            this.panelSearch.Controls.Add(this.labelFilter2);
            this.panelSearch.Controls.Add(this.labelFilter1);
            this.panelSearch.Controls.Add(this.buttonSearch);
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(783, 73);
            this.panelSearch.TabIndex = 0;
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCount.Location = new System.Drawing.Point(3, 534);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(84, 14);
            this.labelCount.TabIndex = 2;
            this.labelCount.Text = "labelControl1";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(338, 9);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(59, 47);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "查询";
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // labelFilter2
            // 
            this.labelFilter2.Location = new System.Drawing.Point(26, 42);
            this.labelFilter2.Name = "labelFilter2";
            this.labelFilter2.Size = new System.Drawing.Size(72, 14);
            this.labelFilter2.TabIndex = 2;
            this.labelFilter2.Text = "身份证号码：";
            // 
            // textFilter2
            // 
            this.textFilter2.Location = new System.Drawing.Point(104, 39);
            this.textFilter2.Name = "textFilter2";
            this.textFilter2.Size = new System.Drawing.Size(201, 20);
            this.textFilter2.TabIndex = 4;
            // 
            // labelFilter1
            // 
            this.labelFilter1.Location = new System.Drawing.Point(26, 11);
            this.labelFilter1.Name = "labelFilter1";
            this.labelFilter1.Size = new System.Drawing.Size(72, 14);
            this.labelFilter1.TabIndex = 1;
            this.labelFilter1.Text = "姓名/卡号：";
            // 
            // textFilter1
            // 
            this.textFilter1.Location = new System.Drawing.Point(104, 8);
            this.textFilter1.Name = "textFilter1";
            this.textFilter1.Size = new System.Drawing.Size(201, 20);
            this.textFilter1.TabIndex = 3;
            // 
            // gridResult
            // 
            this.gridResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridResult.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridResult.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridResult.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridResult.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridResult.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridResult.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridResult.Location = new System.Drawing.Point(3, 82);
            this.gridResult.MainView = this.gridViewResult;
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(783, 446);
            this.gridResult.TabIndex = 1;
            this.gridResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResult});
            // 
            // gridViewResult
            // 
            this.gridViewResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdCard,
            this.colCardNo,
            this.colBankCard,
            this.colBank});
            this.gridViewResult.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewResult.GridControl = this.gridResult;
            this.gridViewResult.Name = "gridViewResult";
            this.gridViewResult.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResult.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResult.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResult.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridViewResult.OptionsCustomization.AllowFilter = false;
            this.gridViewResult.OptionsCustomization.AllowGroup = false;
            this.gridViewResult.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewResult.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewResult.OptionsMenu.EnableColumnMenu = false;
            this.gridViewResult.OptionsMenu.EnableFooterMenu = false;
            this.gridViewResult.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewResult.OptionsView.ShowGroupPanel = false;
            this.gridViewResult.DoubleClick += new System.EventHandler(this.gridViewResult_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.AllowShowHide = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colIdCard
            // 
            this.colIdCard.Caption = "身份证号码";
            this.colIdCard.FieldName = "SFZH";
            this.colIdCard.Name = "colIdCard";
            this.colIdCard.OptionsColumn.AllowEdit = false;
            this.colIdCard.OptionsColumn.AllowFocus = false;
            this.colIdCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIdCard.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIdCard.OptionsColumn.ReadOnly = true;
            this.colIdCard.Visible = true;
            this.colIdCard.VisibleIndex = 0;
            // 
            // colCardNo
            // 
            this.colCardNo.Caption = "猫卡卡号";
            this.colCardNo.FieldName = "CYZGH";
            this.colCardNo.Name = "colCardNo";
            this.colCardNo.OptionsColumn.AllowEdit = false;
            this.colCardNo.OptionsColumn.AllowFocus = false;
            this.colCardNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCardNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCardNo.OptionsColumn.ReadOnly = true;
            this.colCardNo.Visible = true;
            this.colCardNo.VisibleIndex = 1;
            // 
            // colBankCard
            // 
            this.colBankCard.Caption = "银行卡号";
            this.colBankCard.FieldName = "YHKH";
            this.colBankCard.Name = "colBankCard";
            this.colBankCard.OptionsColumn.AllowEdit = false;
            this.colBankCard.OptionsColumn.AllowFocus = false;
            this.colBankCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBankCard.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBankCard.OptionsColumn.ReadOnly = true;
            this.colBankCard.Visible = true;
            this.colBankCard.VisibleIndex = 2;
            // 
            // colBank
            // 
            this.colBank.Caption = "持有开户银行";
            this.colBank.FieldName = "CYKD";
            this.colBank.Name = "colBank";
            this.colBank.OptionsColumn.AllowEdit = false;
            this.colBank.OptionsColumn.AllowFocus = false;
            this.colBank.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBank.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBank.OptionsColumn.ReadOnly = true;
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 3;
            // 
            // ProductSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.gridResult);
            this.Controls.Add(this.panelSearch);
            this.Name = "ProductSearchControl";
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore 1591 
#pragma warning restore 1573
