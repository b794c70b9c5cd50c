namespace BRIRATEC.Public.Users
{
    partial class UsersForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForm));
            this.lbl_Code = new DevExpress.XtraEditors.LabelControl();
            this.lbl_UserName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Password = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DH = new DevExpress.XtraEditors.LabelControl();
            this.gc_Users = new DevExpress.XtraGrid.GridControl();
            this.gv_Users = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_UserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_DH = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn_Org = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.ckeIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Users)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Users)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Code
            // 
            this.lbl_Code.Location = new System.Drawing.Point(252, 12);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(60, 14);
            this.lbl_Code.TabIndex = 4;
            this.lbl_Code.Text = "账码";
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.Location = new System.Drawing.Point(29, 12);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(36, 14);
            this.lbl_UserName.TabIndex = 0;
            this.lbl_UserName.Text = "账号";
            // 
            // lbl_Password
            // 
            this.lbl_Password.Location = new System.Drawing.Point(41, 45);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(24, 14);
            this.lbl_Password.TabIndex = 3;
            this.lbl_Password.Text = "密码:";
            // 
            // lbl_DH
            // 
            this.lbl_DH.Location = new System.Drawing.Point(264, 45);
            this.lbl_DH.Name = "lbl_DH";
            this.lbl_DH.Size = new System.Drawing.Size(48, 14);
            this.lbl_DH.TabIndex = 2;
            this.lbl_DH.Text = "电话号码";
            // 
            // gc_Users
            // 
            this.gc_Users.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Users.Location = new System.Drawing.Point(1, 79);
            this.gc_Users.MainView = this.gv_Users;
            this.gc_Users.Name = "gc_Users";
            this.gc_Users.Size = new System.Drawing.Size(783, 480);
            this.gc_Users.TabIndex = 10;
            this.gc_Users.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Users});
            // 
            // gv_Users
            // 
            this.gv_Users.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ID,
            this.gridColumn_Code,
            this.gridColumn_CreatedByName,
            this.gridColumn_Org,
            this.gridColumn_UserName});
            this.gv_Users.GridControl = this.gc_Users;
            this.gv_Users.Name = "gv_Users";
            this.gv_Users.OptionsCustomization.AllowFilter = false;
            this.gv_Users.OptionsCustomization.AllowGroup = false;
            this.gv_Users.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Users.OptionsMenu.EnableColumnMenu = false;
            this.gv_Users.OptionsMenu.EnableFooterMenu = false;
            this.gv_Users.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_Users.OptionsView.ShowGroupPanel = false;
            this.gv_Users.DoubleClick += new System.EventHandler(this.gv_Users_DoubleClick);
            // 
            // gridColumn_ID
            // 
            this.gridColumn_ID.Caption = "ID";
            this.gridColumn_ID.FieldName = "ID";
            this.gridColumn_ID.Name = "gridColumn_ID";
            // 
            // gridColumn_Code
            // 
            this.gridColumn_Code.Caption = "账号";
            this.gridColumn_Code.FieldName = "UserName";
            this.gridColumn_Code.Name = "gridColumn_Code";
            this.gridColumn_Code.OptionsColumn.AllowEdit = false;
            this.gridColumn_Code.OptionsColumn.AllowFocus = false;
            this.gridColumn_Code.OptionsColumn.ReadOnly = true;
            this.gridColumn_Code.Visible = true;
            this.gridColumn_Code.VisibleIndex = 0;
            // 
            // gridColumn_UserName
            // 
            this.gridColumn_UserName.Caption = "账码";
            this.gridColumn_UserName.FieldName = "Code";
            this.gridColumn_UserName.Name = "gridColumn_UserName";
            this.gridColumn_UserName.OptionsColumn.AllowEdit = false;
            this.gridColumn_UserName.OptionsColumn.AllowFocus = false;
            this.gridColumn_UserName.OptionsColumn.ReadOnly = true;
            this.gridColumn_UserName.Visible = true;
            this.gridColumn_UserName.VisibleIndex = 3;
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(71, 9);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(148, 20);
            this.txt_UserName.TabIndex = 12;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(71, 42);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(148, 20);
            this.txt_Password.TabIndex = 13;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(318, 9);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(148, 20);
            this.txt_Code.TabIndex = 15;
            // 
            // txt_DH
            // 
            this.txt_DH.Location = new System.Drawing.Point(318, 42);
            this.txt_DH.Name = "txt_DH";
            this.txt_DH.Size = new System.Drawing.Size(148, 20);
            this.txt_DH.TabIndex = 14;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(642, 12);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // gridColumn_Org
            // 
            this.gridColumn_Org.Caption = "电话号码";
            this.gridColumn_Org.FieldName = "DH";
            this.gridColumn_Org.Name = "gridColumn_Org";
            this.gridColumn_Org.OptionsColumn.AllowEdit = false;
            this.gridColumn_Org.OptionsColumn.AllowFocus = false;
            this.gridColumn_Org.OptionsColumn.ReadOnly = true;
            this.gridColumn_Org.Visible = true;
            this.gridColumn_Org.VisibleIndex = 2;
            // 
            // gridColumn_CreatedByName
            // 
            this.gridColumn_CreatedByName.Caption = "操作人";
            this.gridColumn_CreatedByName.FieldName = "CreatedByName";
            this.gridColumn_CreatedByName.Name = "gridColumn_CreatedByName";
            this.gridColumn_CreatedByName.OptionsColumn.AllowEdit = false;
            this.gridColumn_CreatedByName.OptionsColumn.AllowFocus = false;
            this.gridColumn_CreatedByName.OptionsColumn.ReadOnly = true;
            this.gridColumn_CreatedByName.Visible = true;
            this.gridColumn_CreatedByName.VisibleIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(561, 11);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 11;
            this.btn_Cancel.Text = "新增";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(561, 40);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 23);
            this.btn_Delete.TabIndex = 17;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ckeIsActive
            // 
            this.ckeIsActive.Location = new System.Drawing.Point(472, 10);
            this.ckeIsActive.Name = "ckeIsActive";
            this.ckeIsActive.Properties.Caption = "是否活动";
            this.ckeIsActive.Size = new System.Drawing.Size(75, 19);
            this.ckeIsActive.TabIndex = 16;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(642, 40);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "重置";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // UsersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.ckeIsActive);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.txt_DH);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.gc_Users);
            this.Controls.Add(this.lbl_Code);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.lbl_DH);
            this.Controls.Add(this.lbl_UserName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UsersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.UsersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Users)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Users)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsActive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Code;
        private DevExpress.XtraEditors.LabelControl lbl_UserName;
        private DevExpress.XtraEditors.LabelControl lbl_Password;
        private DevExpress.XtraEditors.LabelControl lbl_DH;
        private DevExpress.XtraGrid.GridControl gc_Users;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Users;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserName;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.TextEdit txt_UserName;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_DH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Org;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CreatedByName;
        private DevExpress.XtraEditors.CheckEdit ckeIsActive;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

    }
}
