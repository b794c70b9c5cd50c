namespace App.Product.ItemBrowse
{
    public partial class ProductBrowser
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn column2;
        private DevExpress.XtraEditors.TextEdit filterEdit3;
        private DevExpress.XtraEditors.TextEdit filterEdit1;
        private DevExpress.XtraEditors.LabelControl filterLabel3;
        private DevExpress.XtraEditors.LabelControl filterLabel2;
        private DevExpress.XtraEditors.LabelControl rowCountLabel;
        private DevExpress.XtraGrid.Columns.GridColumn column3;
        private DevExpress.XtraGrid.Columns.GridColumn column4;
        private DevExpress.XtraGrid.Columns.GridColumn column5;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraEditors.TextEdit filterEdit2;
        private DevExpress.XtraEditors.LabelControl filterLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn column1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.filterEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.filterEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.filterLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowCountLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl.Controls.Add(this.filterEdit3);
            this.panelControl.Controls.Add(this.filterEdit2);
            this.panelControl.Controls.Add(this.filterEdit1);
            this.panelControl.Controls.Add(this.filterLabel3);
            this.panelControl.Controls.Add(this.filterLabel1);
            this.panelControl.Controls.Add(this.filterLabel2);
            this.panelControl.Controls.Add(this.searchButton);
            this.panelControl.Location = new System.Drawing.Point(3, 3);
            this.panelControl.Name = GetResourceString(22018);
            this.panelControl.Size = new System.Drawing.Size(783, 73);
            this.panelControl.TabIndex = 0;
            // 
            // filterEdit3
            // 
            this.filterEdit3.Location = new System.Drawing.Point(108, 39);
            this.filterEdit3.Name = GetResourceString(112718);
            this.filterEdit3.Size = new System.Drawing.Size(135, 20);
            this.filterEdit3.TabIndex = 4;
            // 
            // filterEdit2
            // 
            this.filterEdit2.Location = new System.Drawing.Point(329, 11);
            this.filterEdit2.Name = GetResourceString(112740);
            this.filterEdit2.Size = new System.Drawing.Size(135, 20);
            this.filterEdit2.TabIndex = 3;
            // 
            // filterEdit1
            // 
            this.filterEdit1.Location = new System.Drawing.Point(108, 11);
            this.filterEdit1.Name = GetResourceString(112756);
            this.filterEdit1.Size = new System.Drawing.Size(135, 20);
            this.filterEdit1.TabIndex = 3;
            // 
            // filterLabel3
            // 
            this.filterLabel3.Location = new System.Drawing.Point(13, 42);
            this.filterLabel3.Name = GetResourceString(1444);
            this.filterLabel3.Size = new System.Drawing.Size(84, 14);
            this.filterLabel3.TabIndex = 2;
            this.filterLabel3.Text = GetResourceString(112774);
            // 
            // filterLabel1
            // 
            this.filterLabel1.Location = new System.Drawing.Point(37, 14);
            this.filterLabel1.Name = GetResourceString(6866);
            this.filterLabel1.Size = new System.Drawing.Size(60, 14);
            this.filterLabel1.TabIndex = 1;
            this.filterLabel1.Text = GetResourceString(112792);
            // 
            // filterLabel2
            // 
            this.filterLabel2.Location = new System.Drawing.Point(263, 14);
            this.filterLabel2.Name = GetResourceString(1402);
            this.filterLabel2.Size = new System.Drawing.Size(60, 14);
            this.filterLabel2.TabIndex = 1;
            this.filterLabel2.Text = GetResourceString(112806);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(485, 9);
            this.searchButton.Name = GetResourceString(13182);
            this.searchButton.Size = new System.Drawing.Size(59, 47);
            this.searchButton.TabIndex = 0;
            this.searchButton.Text = GetResourceString(21878);
            this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(3, 82);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = GetResourceString(13482);
            this.gridControl.Size = new System.Drawing.Size(783, 446);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn,
            this.column1,
            this.column2,
            this.column3,
            this.column4,
            this.column5});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = GetResourceString(13510);
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // idColumn
            // 
            this.idColumn.Caption = GetResourceString(10120);
            this.idColumn.Name = GetResourceString(23216);
            this.idColumn.OptionsColumn.AllowEdit = false;
            this.idColumn.OptionsColumn.AllowFocus = false;
            this.idColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.idColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.idColumn.OptionsColumn.AllowShowHide = false;
            this.idColumn.OptionsColumn.ReadOnly = true;
            // 
            // column1
            // 
            this.column1.Caption = GetResourceString(60858);
            this.column1.FieldName = GetResourceString(112242);
            this.column1.Name = GetResourceString(112820);
            this.column1.OptionsColumn.AllowEdit = false;
            this.column1.OptionsColumn.AllowFocus = false;
            this.column1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column1.OptionsColumn.ReadOnly = true;
            this.column1.Visible = true;
            this.column1.VisibleIndex = 0;
            // 
            // column2
            // 
            this.column2.Caption = GetResourceString(112632);
            this.column2.FieldName = GetResourceString(112264);
            this.column2.Name = GetResourceString(112836);
            this.column2.OptionsColumn.AllowEdit = false;
            this.column2.OptionsColumn.AllowFocus = false;
            this.column2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column2.OptionsColumn.ReadOnly = true;
            this.column2.Visible = true;
            this.column2.VisibleIndex = 1;
            // 
            // column3
            // 
            this.column3.Caption = GetResourceString(112642);
            this.column3.FieldName = GetResourceString(112274);
            this.column3.Name = GetResourceString(112850);
            this.column3.OptionsColumn.AllowEdit = false;
            this.column3.OptionsColumn.AllowFocus = false;
            this.column3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column3.OptionsColumn.ReadOnly = true;
            this.column3.Visible = true;
            this.column3.VisibleIndex = 2;
            // 
            // column4
            // 
            this.column4.Caption = GetResourceString(112658);
            this.column4.FieldName = GetResourceString(112560);
            this.column4.Name = GetResourceString(112870);
            this.column4.OptionsColumn.AllowEdit = false;
            this.column4.OptionsColumn.AllowFocus = false;
            this.column4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column4.OptionsColumn.ReadOnly = true;
            this.column4.Visible = true;
            this.column4.VisibleIndex = 3;
            // 
            // column5
            // 
            this.column5.Caption = GetResourceString(112672);
            this.column5.FieldName = GetResourceString(112574);
            this.column5.Name = GetResourceString(112888);
            this.column5.OptionsColumn.AllowEdit = false;
            this.column5.OptionsColumn.AllowFocus = false;
            this.column5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column5.OptionsColumn.ReadOnly = true;
            this.column5.Visible = true;
            this.column5.VisibleIndex = 4;
            // 
            // rowCountLabel
            // 
            this.rowCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowCountLabel.Location = new System.Drawing.Point(3, 534);
            this.rowCountLabel.Name = GetResourceString(9212);
            this.rowCountLabel.Size = new System.Drawing.Size(84, 14);
            this.rowCountLabel.TabIndex = 2;
            this.rowCountLabel.Text = GetResourceString(112900);
            // 
            // ProductBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rowCountLabel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl);
            this.Name = GetResourceString(112918);
            this.Size = new System.Drawing.Size(789, 555);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
