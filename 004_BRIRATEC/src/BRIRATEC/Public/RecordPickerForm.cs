/*
 * Lets the user pick one legal-basis record from table FLFG_YJ, narrowed by a category and a
 * prefix typed into the keyword box. On load it fills the category combo with a leading "全部" entry
 * plus each DISNAME from D_BASE_SB_TYPE, selects the category passed to the constructor, and loads
 * every record once into a shared DataView bound to the grid. The search button and keyword edits
 * only rewrite that view's RowFilter, so no further queries run. Double-clicking a row copies its
 * columns into the public string fields, sets DialogResult to OK and closes, so callers read those
 * fields after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using BRIRATEC.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace BRIRATEC.Public
{
    public class RecordPickerForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Category text selected in the combo on load; the parameterless constructor leaves it
        /// empty.
        /// </summary>
        public string type;
        /// <summary>
        /// Set only on double-click, each DBNull column becoming "". ViolatedRegulation takes the
        /// 处罚种类 column, while the 违法条款 column goes to ViolatedRegulationText.
        /// </summary>
        public string RecordNo;
        public string ViolationAct;
        public string PenaltyBasis;
        public string PenaltyRange;
        public string ViolatedRegulation;

        public string ViolatedRegulationText;
        public string PenaltyBasisText;
        /// <summary>
        /// Filled once in Load; the search handlers change only its RowFilter, never reload it.
        /// </summary>
        private DataView dataview;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl_SZ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SZ;
        private DevExpress.XtraGrid.Columns.GridColumn colNo;
        private DevExpress.XtraGrid.Columns.GridColumn colClause;
        private DevExpress.XtraGrid.Columns.GridColumn colAct;
        private DevExpress.XtraGrid.Columns.GridColumn colBasis;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraEditors.TextEdit txtCX;
        private DevExpress.XtraEditors.LabelControl lblKeyword;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cbLX;
        private DevExpress.XtraEditors.LabelControl lblCategory;

        public RecordPickerForm()
        {
            InitializeComponent();
            type = "";        
        }
         public RecordPickerForm(string lb)
        {
            type = lb;
            InitializeComponent();
        }

        private void RecordPickerForm_Load(object sender, EventArgs e)
        {
            try
            {
                cbLX.Properties.Items.Clear();
                string sql = "select * from D_BASE_SB_TYPE";
                DataTable table = NHDBHelper.GetDataTable(sql);
                cbLX.Properties.Items.Add("全部");
                foreach (DataRow row in table.Rows)
                {
                    cbLX.Properties.Items.Add(row["DISNAME"]);
                }
                // An empty type leaves the combo blank, which keyword edits treat like 全部 but the
                // search button rejects.
                cbLX.Text = type;
                sql = "select * from FLFG_YJ";
                dataview = NHDBHelper.GetDataTable(sql).DefaultView;
                gridControl_SZ.DataSource = dataview;
                // Matches rows whose 序号 or 违法条款 starts with the keyword, ignoring category. An
                // empty box gives like '%', matching every non-null value; keyword 第5 gives "序号
                // like '第5%' or 违法条款 like '第5%'".
                dataview.RowFilter = string.Format("{0} like '{1}%' or {2} like '{1}%'", "序号", EscapeLikeValue(txtCX.Text), "违法条款");
            }
            catch (Exception ex)
            {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Unlike TxtCX_EditValueChanged, which treats a blank category as 全部, the button
            // refuses to filter.
            if (string.IsNullOrEmpty(cbLX.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择分类", "注意", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            gridControl_SZ.DataSource = dataview;
            if (cbLX.Text == "全部")
            {
                dataview.RowFilter = string.Format("{0} like '{1}%' or {2} like '{1}%'", "序号", EscapeLikeValue(txtCX.Text), "违法条款");
            }
            else
            {
                // The category is matched exactly, with single quotes doubled so a name such as
                // A'B becomes '类型 = 'A''B''.
                dataview.RowFilter = string.Format("{0} = '{1}' and ({2} like '{3}%' or {4} like '{3}%')", "类型", cbLX.Text.Replace("'", "''"), "序号", EscapeLikeValue(txtCX.Text), "违法条款");
            }
        }

        private void TxtCX_EditValueChanged(object sender, EventArgs e)
        {
            if (cbLX.Text == "全部" || string.IsNullOrEmpty(cbLX.Text))
            {
                dataview.RowFilter = string.Format("{0} like '{1}%' or {2} like '{1}%'", "序号", EscapeLikeValue(txtCX.Text), "违法条款");
            }
            else
            {
                dataview.RowFilter = string.Format("{0} = '{1}' and ({2} like '{3}%' or {4} like '{3}%')", "类型", cbLX.Text.Replace("'", "''"), "序号", EscapeLikeValue(txtCX.Text), "违法条款");
            }
        }

        /// <summary>
        /// Wraps [ ] * and % in brackets so the DataView LIKE treats them literally and doubles
        /// single quotes so the value cannot close the literal; "10%'" becomes "10[%]''". Null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    builder.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(ch);
                }
            }
            return builder.ToString();
        }

        private void GridView_SZ_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless a data row is focused. A non-string column value makes
                // its cast throw; the empty catch keeps the dialog open, and fields assigned
                // before the failing one keep their new values.
                if (gridView_SZ.GetFocusedRow() is DataRowView row)
                {
                    RecordNo = row["ID"] != DBNull.Value ? (string)row["ID"] : "";
                    ViolationAct = row["违法行为"] != DBNull.Value ? (string)row["违法行为"] : "";
                    PenaltyBasis = row["处罚依据"] != DBNull.Value ? (string)row["处罚依据"] : "";
                    PenaltyRange = row["处罚自由裁量幅度"] != DBNull.Value ? (string)row["处罚自由裁量幅度"] : "";
                    ViolatedRegulation = row["处罚种类"] != DBNull.Value ? (string)row["处罚种类"] : "";

                    ViolatedRegulationText = row["违法条款"] != DBNull.Value ? (string)row["违法条款"] : "";               
                    PenaltyBasisText = row["参考依据"] != DBNull.Value ? (string)row["参考依据"] : "";
                    // Setting DialogResult before Close makes ShowDialog return OK, telling the
                    // caller the fields hold the chosen row.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch
            {
            }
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
        /// The grid is read-only with sorting, filtering and grouping disabled, so RowFilter is the
        /// only filter. The 序号 column is never made visible yet is still searched, and every event
        /// handler above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm));
            this.gridControl_SZ = new DevExpress.XtraGrid.GridControl();
            this.gridView_SZ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClause = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCX = new DevExpress.XtraEditors.TextEdit();
            this.lblKeyword = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cbLX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_SZ
            // 
            this.gridControl_SZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_SZ.Location = new System.Drawing.Point(5, 55);
            this.gridControl_SZ.MainView = this.gridView_SZ;
            this.gridControl_SZ.Name = "gridControl_SZ";
            this.gridControl_SZ.Size = new System.Drawing.Size(661, 442);
            this.gridControl_SZ.TabIndex = 6;
            this.gridControl_SZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SZ});
            // 
            // gridView_SZ
            // 
            this.gridView_SZ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNo,
            this.colClause,
            this.colAct,
            this.colBasis,
            this.colKind});
            this.gridView_SZ.GridControl = this.gridControl_SZ;
            this.gridView_SZ.Name = "gridView_SZ";
            this.gridView_SZ.OptionsBehavior.ReadOnly = true;
            this.gridView_SZ.OptionsCustomization.AllowFilter = false;
            this.gridView_SZ.OptionsCustomization.AllowGroup = false;
            this.gridView_SZ.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_SZ.OptionsCustomization.AllowSort = false;
            this.gridView_SZ.OptionsMenu.EnableColumnMenu = false;
            this.gridView_SZ.OptionsMenu.EnableFooterMenu = false;
            this.gridView_SZ.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_SZ.OptionsView.ShowGroupPanel = false;
            this.gridView_SZ.DoubleClick += new System.EventHandler(this.GridView_SZ_DoubleClick);
            // 
            // colNo
            // 
            this.colNo.Caption = "序号";
            this.colNo.FieldName = "序号";
            this.colNo.Name = "colNo";
            // 
            // colClause
            // 
            this.colClause.Caption = "违法条款";
            this.colClause.FieldName = "违法条款";
            this.colClause.Name = "colClause";
            this.colClause.OptionsColumn.AllowFocus = false;
            this.colClause.OptionsColumn.ReadOnly = true;
            this.colClause.Visible = true;
            this.colClause.VisibleIndex = 0;
            // 
            // colAct
            // 
            this.colAct.Caption = "违法行为";
            this.colAct.FieldName = "违法行为";
            this.colAct.Name = "colAct";
            this.colAct.OptionsColumn.AllowFocus = false;
            this.colAct.OptionsColumn.ReadOnly = true;
            this.colAct.Visible = true;
            this.colAct.VisibleIndex = 1;
            // 
            // colBasis
            // 
            this.colBasis.Caption = "处罚依据";
            this.colBasis.FieldName = "处罚依据";
            this.colBasis.Name = "colBasis";
            this.colBasis.OptionsColumn.AllowFocus = false;
            this.colBasis.OptionsColumn.ReadOnly = true;
            this.colBasis.Visible = true;
            this.colBasis.VisibleIndex = 2;
            // 
            // colKind
            // 
            this.colKind.Caption = "处罚种类";
            this.colKind.FieldName = "处罚种类";
            this.colKind.Name = "colKind";
            this.colKind.OptionsColumn.AllowFocus = false;
            this.colKind.OptionsColumn.ReadOnly = true;
            this.colKind.Visible = true;
            this.colKind.VisibleIndex = 3;
            // 
            // txtCX
            // 
            this.txtCX.Location = new System.Drawing.Point(285, 13);
            this.txtCX.Name = "txtCX";
            this.txtCX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCX.Properties.Appearance.Options.UseFont = true;
            this.txtCX.Size = new System.Drawing.Size(242, 24);
            this.txtCX.TabIndex = 7;
            this.txtCX.EditValueChanged += new System.EventHandler(this.TxtCX_EditValueChanged);
            // 
            // lblKeyword
            // 
            this.lblKeyword.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyword.Location = new System.Drawing.Point(222, 15);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(56, 17);
            this.lblKeyword.TabIndex = 8;
            this.lblKeyword.Text = "违法条款";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(550, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // cbLX
            // 
            this.cbLX.Location = new System.Drawing.Point(63, 15);
            this.cbLX.Name = "cbLX";
            this.cbLX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbLX.Size = new System.Drawing.Size(132, 20);
            this.cbLX.TabIndex = 10;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(9, 18);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(48, 14);
            this.lblCategory.TabIndex = 9;
            this.lblCategory.Text = "分类";
            // 
            // RecordPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 499);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cbLX);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblKeyword);
            this.Controls.Add(this.txtCX);
            this.Controls.Add(this.gridControl_SZ);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RecordPickerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "法律法规依据";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RecordPickerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
