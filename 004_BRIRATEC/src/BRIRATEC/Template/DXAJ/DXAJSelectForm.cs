/*
 * Lists the Record rows whose STATE equals the state given to the constructor. When the user
 * confirms, the focused row's ID goes into returnID. The rows are loaded once, in the Load
 * handler, so the grid has no data until the form is shown. The OK button and a double-click on
 * the grid run the same handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.Common;

namespace BRIRATEC.Template.DXAJ
{
    /// <summary>
    /// Picks a case file (电子案卷, Record) of one kind: the kind is matched against STATE, as the
    /// case-file list does. Callers read returnID after OK.
    /// </summary>
    public class DXAJSelectForm : XtraForm
    {
        /// <summary>
        /// Set only by a confirmed choice. After Cancel or closing the window it keeps its old
        /// value, which is null on a new form.
        /// </summary>
        public string returnID;
        private string state;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView dgMainView;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colWJMC;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public DXAJSelectForm(string state)
        {
            InitializeComponent();
            this.state = state;
        }

        private void DXAJSelectForm_Load(object sender, EventArgs e)
        {
            dgMain.DataSource = NHDBHelper.GetAll<NYZFModel.Record>("STATE", state);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            NYZFModel.Record record = dgMainView.GetFocusedRow() as NYZFModel.Record;
            // With an empty list or no focused row, the message appears and the dialog stays open.
            if (record == null)
            {
                PublicObj.ShowMsg("请选择一个案卷！");
                return;
            }
            returnID = record.ID;
            // Setting DialogResult closes a form shown with ShowDialog, so no Close call is
            // needed.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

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
            this.dgMain = new DevExpress.XtraGrid.GridControl();
            this.dgMainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWJMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainView)).BeginInit();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgMain.Location = new System.Drawing.Point(2, 2);
            this.dgMain.MainView = this.dgMainView;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(480, 320);
            this.dgMain.TabIndex = 0;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgMainView});
            // 
            // dgMainView
            // 
            this.dgMainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colWJMC});
            this.dgMainView.GridControl = this.dgMain;
            this.dgMainView.Name = "dgMainView";
            this.dgMainView.OptionsBehavior.ReadOnly = true;
            this.dgMainView.OptionsView.ShowGroupPanel = false;
            this.dgMainView.DoubleClick += new EventHandler(this.btn_OK_Click);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colWJMC
            // 
            this.colWJMC.Caption = "案卷名称";
            this.colWJMC.FieldName = "WJMC";
            this.colWJMC.Name = "colWJMC";
            this.colWJMC.Visible = true;
            this.colWJMC.VisibleIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(326, 330);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(407, 330);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // DXAJSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.dgMain);
            this.MinimizeBox = false;
            this.Name = "DXAJSelectForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.DXAJSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
