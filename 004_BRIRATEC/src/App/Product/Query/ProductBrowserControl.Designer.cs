using System;
using System.Data;
using System.Windows.Forms;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Product;

namespace App.Product.Query
{
    partial class ProductBrowserControl
    {
        private System.ComponentModel.IContainer components = null;
        private LoadingForm lf;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProductBrowserControl()
        {
            lf = new LoadingForm();
            InitializeComponent();
        }

        //点击查询
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtTJ.Text) && string.IsNullOrEmpty(txtTJ2.Text) && string.IsNullOrEmpty(TxtLY.Text) && string.IsNullOrEmpty(TxtLLDW.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("收款单位名称和来源,至少输入一项...", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            lf.Show();
            string whereTJ = BRIRATEC.Common.PublicObj.GetWhereSql(TxtTJ.Text);
            string whereTJ2 = BRIRATEC.Common.PublicObj.GetWhereSql(txtTJ2.Text);
            string whereLY = BRIRATEC.Common.PublicObj.GetWhereSql(TxtLY.Text);
            string whereLLDW = BRIRATEC.Common.PublicObj.GetWhereSql(TxtLLDW.Text);
            string sqlTJ = string.IsNullOrEmpty(whereTJ) ? GetMessageText(112254) : string.Format(whereTJ, "OrderNum");
            string sqlTJ2 = string.IsNullOrEmpty(whereTJ2) ? GetMessageText(112254) : string.Format(whereTJ2, GetMessageText(120638));
            string sqlLY = string.IsNullOrEmpty(whereLY) ? GetMessageText(112254) : string.Format(whereLY, "BranchName");
            string sqlLLDW = string.IsNullOrEmpty(whereLLDW) ? GetMessageText(112254) : string.Format(whereLLDW, "AccountName");
            string SQL = string.Format("EXEC [JKTZ] @Units='{0}',@Reason='{1}',@beginTime='{2}',@endTime='{3}'", sqlTJ, sqlTJ2, sqlLY, sqlLLDW);
            DataTable dt = BRIRATEC.Common.DBHelper.GetDataSet(SQL).Tables[0];
            string text = "";
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    string[] names = row[GetMessageText(120638)].ToString().Split(new char[] { '、' });
                    string[] values = row[GetMessageText(126148)].ToString().Split(new char[] { '、' });
                    for (int n = 0; n < names.Length; n++)
                        text = text + names[n] + values[n] + GetMessageText(85790);
                    row["Type"] = text;
                }
                catch
                {
                }
                text = "";
            }
            gcMain.DataSource = dt;
            //查询的数据量
            BRIRATEC.Common.PublicObj.ShowDBCountInfo(lbNum, dt.Rows.Count);
            lf.Hide();

            if (string.IsNullOrEmpty(TxtTJ.Text))
                return;
            DataTable table = BRIRATEC.Common.DBHelper.GetDataSet(string.Format(GetMessageText(134840), TxtTJ.Text.Replace("'", "''"))).Tables[0];
            if (table.Rows.Count <= 0)
                return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(GetMessageText(136134), "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;
            RenameColumns(table, new string[,] {
                { GetMessageText(22404), GetMessageText(27344) },
                { GetMessageText(135218), GetMessageText(135392) },
                { GetMessageText(135268), GetMessageText(135454) },
                { GetMessageText(135244), GetMessageText(135430) },
                { GetMessageText(135142), GetMessageText(135316) },
                { GetMessageText(135252), GetMessageText(135438) },
                { "OrderNum", "贷款批次" },
                { GetMessageText(135116), GetMessageText(135290) },
                { GetMessageText(33328), GetMessageText(135418) },
                { GetMessageText(135236), GetMessageText(135410) },
                { GetMessageText(134572), GetMessageText(135278) },
                { GetMessageText(135162), GetMessageText(135336) },
                { GetMessageText(135180), GetMessageText(135354) },
                { GetMessageText(135202), GetMessageText(135376) },
                { GetMessageText(1054), GetMessageText(135470) },
                { GetMessageText(135130), GetMessageText(135304) } });
            new ShowItemForm(table, GetMessageText(127304)).Show();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object f = gv.GetFocusedRow();
                if (f != null)
                    if (f as System.Data.DataRowView != null)
                    {
                        int guid = (int)(f as System.Data.DataRowView)["Guid"];
                        DataTable info = BRIRATEC.Common.DBHelper.GetDataSet(string.Format(GetMessageText(136170), guid)).Tables[0];
                        string text = "";
                        try
                        {
                            if (info != null && info.Rows.Count > 0)
                            {
                                DataRow row = info.Rows[0];
                                string[] names = row[GetMessageText(120638)].ToString().Split(new char[] { '、' });
                                string[] values = row[GetMessageText(126148)].ToString().Split(new char[] { '、' });
                                for (int n = 0; n < names.Length; n++)
                                    text = text + names[n] + values[n] + GetMessageText(85790);
                            }
                        }
                        catch
                        {
                        }
                        DataTable table = BRIRATEC.Common.DBHelper.GetDataSet("EXEC JKTZ_TableShow " + guid).Tables[0];
                        table.Rows[0]["Type"] = text;
                        RenameColumns(table, new string[,] {
                            { "AccountName", "分户名称" },
                            { "Amount", "贷款金额" },
                            { GetMessageText(23664), GetMessageText(9668) },
                            { "OrderNum", "贷款批次" },
                            { GetMessageText(136280), GetMessageText(136384) },
                            { GetMessageText(22404), GetMessageText(27344) },
                            { "Comment", "备注" },
                            { "Purpose", "贷款期限" },
                            { GetMessageText(126656), GetMessageText(136394) },
                            { GetMessageText(136266), GetMessageText(121524) },
                            { GetMessageText(120924), GetMessageText(136290) },
                            { GetMessageText(126620), GetMessageText(136360) },
                            { GetMessageText(23736), GetMessageText(9652) },
                            { GetMessageText(23708), GetMessageText(9644) },
                            { "OrderTime", "放款日期" },
                            { "BranchName", "经办机构" },
                            { "Type", "事由" },
                            { GetMessageText(126210), GetMessageText(136302) } });
                        new ShowItemForm(table, "JKCF").Show();
                    }
            }
            catch (Exception ex)
            { BRIRATEC.Common.PublicObj.ShowError(ex); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                object f = gv.GetFocusedRow();
                if (f != null)
                    if (f as System.Data.DataRowView != null)
                    {
                        int guid = (int)(f as System.Data.DataRowView)["Guid"];
                        new NYBQWindow(BRIRATEC.Common.DBHelper.GetDataSet("EXEC JKTZ_TableShow " + guid).Tables[0]).Show();
                    }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); }
        }

        #region 组件设计器生成的代码

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化窗体
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pc_Head = new DevExpress.XtraEditors.PanelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxtLY = new DevExpress.XtraEditors.TextEdit();
            this.TxtLLDW = new DevExpress.XtraEditors.TextEdit();
            this.lbNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.OrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Purpose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TxtTJ = new DevExpress.XtraEditors.TextEdit();
            this.txtTJ2 = new DevExpress.XtraEditors.TextEdit();
            this.lb2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.Comment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Head)).BeginInit();
            this.pc_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLLDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJ2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Head
            // 
            this.pc_Head.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pc_Head.Controls.Add(this.btnExport);
            this.pc_Head.Controls.Add(this.txtTJ2);
            this.pc_Head.Controls.Add(this.btnQuery);
            this.pc_Head.Controls.Add(this.lb2);
            this.pc_Head.Controls.Add(this.TxtTJ);
            this.pc_Head.Controls.Add(this.TxtLY);
            this.pc_Head.Controls.Add(this.TxtLLDW);
            this.pc_Head.Controls.Add(this.labelControl3);
            this.pc_Head.Controls.Add(this.labelControl2);
            this.pc_Head.Controls.Add(this.labelControl1);
            this.pc_Head.Location = new System.Drawing.Point(3, 3);
            this.pc_Head.Name = "pc_Head";
            this.pc_Head.Size = new System.Drawing.Size(783, 73);
            this.pc_Head.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(501, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(59, 47);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcMain
            // 
            this.gcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMain.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcMain.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcMain.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcMain.Location = new System.Drawing.Point(3, 82);
            this.gcMain.MainView = this.gv;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(783, 446);
            this.gcMain.TabIndex = 1;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGuid,
            this.OrderNum,
            this.AccountName,
            this.BranchName,
            this.Type,
            this.Amount,
            this.Purpose,
            this.Comment,
            this.OrderTime});
            this.gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv.GridControl = this.gcMain;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gv.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gv.OptionsCustomization.AllowFilter = false;
            this.gv.OptionsCustomization.AllowGroup = false;
            this.gv.OptionsLayout.Columns.AddNewColumns = false;
            this.gv.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gv.OptionsMenu.EnableColumnMenu = false;
            this.gv.OptionsMenu.EnableFooterMenu = false;
            this.gv.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.DoubleClick += new System.EventHandler(this.bandedGridView1_DoubleClick);
            // 
            // colGuid
            // 
            this.colGuid.Caption = "Guid";
            this.colGuid.Name = GetMessageText(23216);
            this.colGuid.OptionsColumn.AllowEdit = false;
            this.colGuid.OptionsColumn.AllowFocus = false;
            this.colGuid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colGuid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGuid.OptionsColumn.AllowShowHide = false;
            this.colGuid.OptionsColumn.ReadOnly = true;
            // 
            // OrderNum
            // 
            this.OrderNum.Caption = "贷款批次";
            this.OrderNum.FieldName = "OrderNum";
            this.OrderNum.Name = "OrderNum";
            this.OrderNum.OptionsColumn.AllowEdit = false;
            this.OrderNum.OptionsColumn.AllowFocus = false;
            this.OrderNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.OrderNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.OrderNum.OptionsColumn.ReadOnly = true;
            this.OrderNum.Visible = true;
            this.OrderNum.VisibleIndex = 0;
            // 
            // AccountName
            // 
            this.AccountName.Caption = "分户名称";
            this.AccountName.FieldName = "AccountName";
            this.AccountName.Name = "AccountName";
            this.AccountName.OptionsColumn.AllowEdit = false;
            this.AccountName.OptionsColumn.AllowFocus = false;
            this.AccountName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.AccountName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.AccountName.OptionsColumn.ReadOnly = true;
            this.AccountName.Visible = true;
            this.AccountName.VisibleIndex = 1;
            // 
            // BranchName
            // 
            this.BranchName.Caption = "经办机构";
            this.BranchName.FieldName = "BranchName";
            this.BranchName.Name = "BranchName";
            this.BranchName.OptionsColumn.AllowEdit = false;
            this.BranchName.OptionsColumn.AllowFocus = false;
            this.BranchName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.BranchName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.BranchName.OptionsColumn.ReadOnly = true;
            this.BranchName.Visible = true;
            this.BranchName.VisibleIndex = 2;
            // 
            // Type
            // 
            this.Type.Caption = "事由";
            this.Type.FieldName = "Type";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.AllowFocus = false;
            this.Type.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Type.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 3;
            // 
            // TxtLY
            // 
            this.TxtLY.Location = new System.Drawing.Point(95, 39);
            this.TxtLY.Name = "TxtLY";
            this.TxtLY.Size = new System.Drawing.Size(135, 20);
            this.TxtLY.TabIndex = 4;
            // 
            // TxtLLDW
            // 
            this.TxtLLDW.Location = new System.Drawing.Point(340, 39);
            this.TxtLLDW.Name = "TxtLLDW";
            this.TxtLLDW.Size = new System.Drawing.Size(135, 20);
            this.TxtLLDW.TabIndex = 3;
            // 
            // lbNum
            // 
            this.lbNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNum.Location = new System.Drawing.Point(3, 534);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(84, 14);
            this.lbNum.TabIndex = 2;
            this.lbNum.Text = GetMessageText(112900);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(274, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "收款单位：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "信贷事由";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 11);
            this.labelControl1.Name = GetMessageText(1402);
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = GetMessageText(120986);
            // 
            // OrderTime
            // 
            this.OrderTime.Caption = "放款日期";
            this.OrderTime.FieldName = "OrderTime";
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.OptionsColumn.AllowEdit = false;
            this.OrderTime.OptionsColumn.AllowFocus = false;
            this.OrderTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.OrderTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.OrderTime.OptionsColumn.ReadOnly = true;
            this.OrderTime.Visible = true;
            this.OrderTime.VisibleIndex = 4;
            // 
            // Amount
            // 
            this.Amount.Caption = "贷款金额";
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.AllowFocus = false;
            this.Amount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 5;
            // 
            // Purpose
            // 
            this.Purpose.Caption = "贷款期限";
            this.Purpose.FieldName = "Purpose";
            this.Purpose.Name = "Purpose";
            this.Purpose.OptionsColumn.AllowEdit = false;
            this.Purpose.OptionsColumn.AllowFocus = false;
            this.Purpose.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Purpose.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Purpose.OptionsColumn.ReadOnly = true;
            this.Purpose.Visible = true;
            this.Purpose.VisibleIndex = 6;
            // 
            // TxtTJ
            // 
            this.TxtTJ.Location = new System.Drawing.Point(95, 11);
            this.TxtTJ.Name = "TxtTJ";
            this.TxtTJ.Size = new System.Drawing.Size(135, 20);
            this.TxtTJ.TabIndex = 3;
            // 
            // txtTJ2
            // 
            this.txtTJ2.Location = new System.Drawing.Point(340, 11);
            this.txtTJ2.Name = "txtTJ2";
            this.txtTJ2.Size = new System.Drawing.Size(135, 20);
            this.txtTJ2.TabIndex = 3;
            // 
            // lb2
            // 
            this.lb2.Location = new System.Drawing.Point(274, 11);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(60, 14);
            this.lb2.TabIndex = 1;
            this.lb2.Text = "放款截止：";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(566, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(55, 46);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // Comment
            // 
            this.Comment.Caption = "备注";
            this.Comment.FieldName = "Comment";
            this.Comment.Name = "Comment";
            this.Comment.OptionsColumn.AllowEdit = false;
            this.Comment.OptionsColumn.AllowFocus = false;
            this.Comment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Comment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Comment.OptionsColumn.ReadOnly = true;
            this.Comment.Visible = true;
            this.Comment.VisibleIndex = 7;
            // 
            // ProductBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.pc_Head);
            this.Name = "ProductBrowserControl";
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Head)).EndInit();
            this.pc_Head.ResumeLayout(false);
            this.pc_Head.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLLDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJ2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region 声明的Controls对象
        private DevExpress.XtraEditors.PanelControl pc_Head;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNum;
        private DevExpress.XtraEditors.TextEdit TxtLY;
        private DevExpress.XtraEditors.TextEdit TxtLLDW;
        private DevExpress.XtraEditors.LabelControl lbNum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn AccountName;
        private DevExpress.XtraGrid.Columns.GridColumn BranchName;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraEditors.TextEdit TxtTJ;
        private DevExpress.XtraEditors.TextEdit txtTJ2;
        private DevExpress.XtraEditors.LabelControl lb2;
        private DevExpress.XtraGrid.Columns.GridColumn OrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Purpose;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn Comment;
        private DevExpress.XtraGrid.Columns.GridColumn colGuid;
        #endregion
    }
}
