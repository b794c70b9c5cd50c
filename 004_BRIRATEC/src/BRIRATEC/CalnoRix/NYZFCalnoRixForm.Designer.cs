using attr = BRIRATEC.attribute.tbl_ServiceNumberSetting;

namespace BRIRATEC.CalnoRix
{
    partial class NYZFCalnoRixForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NYZFCalnoRixForm));
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteYBEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteYBStart = new DevExpress.XtraEditors.DateEdit();
            this.btnYBCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnJYCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnXCJC = new DevExpress.XtraEditors.SimpleButton();
            this.btnAZC = new DevExpress.XtraEditors.SimpleButton();
            this.btnCPCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSN = new DevExpress.XtraEditors.SimpleButton();
            this.btnXQYtoPC = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEquipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceIP = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            this.btnSend.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Appearance.Options.UseFont = true;
            this.btnSend.Location = new System.Drawing.Point(186, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(110, 46);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "查找服务";
            this.btnSend.Click += new System.EventHandler(this.Send_GF);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(302, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(19, 23);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "至";
            // 
            // dteYBEnd
            // 
            this.dteYBEnd.EditValue = null;
            this.dteYBEnd.Location = new System.Drawing.Point(302, 92);
            this.dteYBEnd.Name = "dteYBEnd";
            this.dteYBEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteYBEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteYBEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dteYBEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteYBEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dteYBEnd.Size = new System.Drawing.Size(152, 20);
            this.dteYBEnd.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(302, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 23);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "开始日期";
            // 
            // dteYBStart
            // 
            this.dteYBStart.EditValue = null;
            this.dteYBStart.Location = new System.Drawing.Point(302, 40);
            this.dteYBStart.Name = "dteYBStart";
            this.dteYBStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteYBStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteYBStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dteYBStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteYBStart.Properties.Mask.PlaceHolder = '-';
            this.dteYBStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dteYBStart.Size = new System.Drawing.Size(150, 20);
            this.dteYBStart.TabIndex = 4;
            // 
            // btnYBCX
            // 
            this.btnYBCX.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYBCX.Appearance.Options.UseFont = true;
            this.btnYBCX.Location = new System.Drawing.Point(302, 219);
            this.btnYBCX.Name = "btnYBCX";
            this.btnYBCX.Size = new System.Drawing.Size(152, 44);
            this.btnYBCX.TabIndex = 8;
            this.btnYBCX.Text = "样本数据同步";
            this.btnYBCX.Click += new System.EventHandler(this.btnYBCX_SyncClick);
            // 
            // btnJYCX
            // 
            this.btnJYCX.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJYCX.Appearance.Options.UseFont = true;
            this.btnJYCX.Location = new System.Drawing.Point(302, 169);
            this.btnJYCX.Name = "btnJYCX";
            this.btnJYCX.Size = new System.Drawing.Size(152, 44);
            this.btnJYCX.TabIndex = 8;
            this.btnJYCX.Text = "检验数据同步";
            this.btnJYCX.Click += new System.EventHandler(this.btnjky_SyncClick);
            // 
            // btnXCJC
            // 
            this.btnXCJC.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXCJC.Appearance.Options.UseFont = true;
            this.btnXCJC.Location = new System.Drawing.Point(302, 119);
            this.btnXCJC.Name = "btnXCJC";
            this.btnXCJC.Size = new System.Drawing.Size(152, 44);
            this.btnXCJC.TabIndex = 8;
            this.btnXCJC.Text = "现场检测同步";
            this.btnXCJC.Click += new System.EventHandler(this.btnXcjc_SyncClick);
            // 
            // btnAZC
            // 
            this.btnAZC.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAZC.Appearance.Options.UseFont = true;
            this.btnAZC.Location = new System.Drawing.Point(302, 269);
            this.btnAZC.Name = "btnAZC";
            this.btnAZC.Size = new System.Drawing.Size(152, 44);
            this.btnAZC.TabIndex = 8;
            this.btnAZC.Text = "投入品同步";
            this.btnAZC.Click += new System.EventHandler(this.btnAZC_SyncClick);
            // 
            // btnCPCX
            // 
            this.btnCPCX.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPCX.Appearance.Options.UseFont = true;
            this.btnCPCX.Location = new System.Drawing.Point(302, 319);
            this.btnCPCX.Name = "btnCPCX";
            this.btnCPCX.Size = new System.Drawing.Size(152, 44);
            this.btnCPCX.TabIndex = 8;
            this.btnCPCX.Text = "抽检数据同步";
            this.btnCPCX.Click += new System.EventHandler(this.btnCPCX_SyncClick);
            // 
            // btnAddSN
            // 
            this.btnAddSN.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSN.Appearance.Options.UseFont = true;
            this.btnAddSN.Location = new System.Drawing.Point(3, 7);
            this.btnAddSN.Name = "btnAddSN";
            this.btnAddSN.Size = new System.Drawing.Size(73, 46);
            this.btnAddSN.TabIndex = 0;
            this.btnAddSN.Text = "追加";
            this.btnAddSN.Click += new System.EventHandler(this.btnAddSN_Click);
            // 
            // btnXQYtoPC
            // 
            this.btnXQYtoPC.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXQYtoPC.Appearance.Options.UseFont = true;
            this.btnXQYtoPC.Location = new System.Drawing.Point(85, 7);
            this.btnXQYtoPC.Name = "btnXQYtoPC";
            this.btnXQYtoPC.Size = new System.Drawing.Size(73, 46);
            this.btnXQYtoPC.TabIndex = 0;
            this.btnXQYtoPC.Text = "删除";
            this.btnXQYtoPC.Click += new System.EventHandler(this.btnXQYtoPC_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 60);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(293, 303);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEquipCode,
            this.colServiceIP});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.btnWDXX_TBClick);
            // 
            // colEquipCode
            // 
            this.colEquipCode.Caption = "设备编号";
            this.colEquipCode.FieldName = attr.EquipCode;
            this.colEquipCode.Name = "colEquipCode";
            this.colEquipCode.OptionsColumn.AllowFocus = false;
            this.colEquipCode.OptionsColumn.ReadOnly = true;
            this.colEquipCode.Visible = true;
            this.colEquipCode.VisibleIndex = 0;
            // 
            // colServiceIP
            // 
            this.colServiceIP.Caption = "服务IP";
            this.colServiceIP.FieldName = attr.LAST_SYNC_DT;
            this.colServiceIP.Name = "colServiceIP";
            this.colServiceIP.OptionsColumn.AllowFocus = false;
            this.colServiceIP.OptionsColumn.ReadOnly = true;
            this.colServiceIP.Visible = true;
            this.colServiceIP.VisibleIndex = 1;
            // 
            // NYZFCalnoRixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 368);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnCPCX);
            this.Controls.Add(this.btnAZC);
            this.Controls.Add(this.btnXCJC);
            this.Controls.Add(this.btnJYCX);
            this.Controls.Add(this.btnYBCX);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dteYBEnd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dteYBStart);
            this.Controls.Add(this.btnXQYtoPC);
            this.Controls.Add(this.btnAddSN);
            this.Controls.Add(this.btnSend);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(482, 407);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(482, 407);
            this.Name = "NYZFCalnoRixForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NYZFCalnoRixForm_FormClosing);
            this.Load += new System.EventHandler(this.NYZFCalnoRixForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dteYBEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteYBStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteYBEnd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteYBStart;
        private DevExpress.XtraEditors.SimpleButton btnYBCX;
        private DevExpress.XtraEditors.SimpleButton btnJYCX;
        private DevExpress.XtraEditors.SimpleButton btnXCJC;
        private DevExpress.XtraEditors.SimpleButton btnAZC;
        private DevExpress.XtraEditors.SimpleButton btnCPCX;
        private DevExpress.XtraEditors.SimpleButton btnAddSN;
        private DevExpress.XtraEditors.SimpleButton btnXQYtoPC;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colEquipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceIP;
    }
}
