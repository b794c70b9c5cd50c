/*
 * Lists records whose state is XCJC in a read-only grid and lets the user filter them by task
 * name, then view, edit or delete the focused one. On load, after each search, after a delete and
 * after the view dialog returns OK, the grid's data source is replaced by a fresh query built with
 * the shared whereStr filter. Each button handler reads the focused grid row and only shows a
 * message unless that row is a Record; any exception is passed to PublicObj.ShowError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.Controllers;

namespace BRIRATEC.Template.DXAJ
{
    public class DXAJXCJCListForm : XtraForm
    {
        /// <summary>
        /// Used by every query in the form; it carries both the state filter and the ordering, so a
        /// change here affects load and search alike.
        /// </summary>
        string whereStr = "AND STATE = 'XCJC' ORDER BY TASKNAME";

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView dgMainView;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTASKNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private SimpleButton dcSearchBtn;
        private TextEdit keyWord;
        private LabelControl labelControl1;
        private SimpleButton infoBtn;
        private SimpleButton removeBtn;
        private SimpleButton modifyBtn;

        public DXAJXCJCListForm()
        {
            InitializeComponent();
        }

        private void XJYTList_Load(object sender, EventArgs e)
        {
            dgMain.DataSource = NHDBHelper.GetAll<NYZFModel.Record>("WHERE 1=1", whereStr);
        }

        private void Search()
        {
            // An empty keyword falls back to the same unfiltered query used on load.
            if (!string.IsNullOrEmpty(keyWord.Text))
            {
                dgMain.DataSource = NHDBHelper.GetAll<NYZFModel.Record>("WHERE 1=1", whereStr, "TASKNAME", keyWord.Text);
            }
            else
            {
                dgMain.DataSource = NHDBHelper.GetAll<NYZFModel.Record>("WHERE 1=1", whereStr);
            }
        }

        private void dcSearchBtn_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var qob = dgMainView.GetFocusedRow();
                if (qob is NYZFModel.Record)
                {
                    // Nothing is deleted unless the user confirms with OK; Cancel leaves the grid
                    // unchanged.
                    if (XtraMessageBox.Show("确定要零出任务吗？", "信息删除", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        NYZFModel.Record info = qob as NYZFModel.Record;
                        NHDBHelper.Delete(qob);
                        // Single quotes in the ID are doubled so it stays inside the literal, e.g.
                        // O'B becomes O''B; a null ID formats as an empty string, giving
                        // TASKID=''.
                        string tempSql = string.Format("DELETE FROM TBWF_LCRZ WHERE TASKID='{0}'", info.ID == null ? null : info.ID.Replace("'", "''"));
                        NHDBHelper.ExecuteNonQuery(tempSql);
                        // Re-runs the current keyword search so the deleted row disappears from
                        // the grid.
                        Search();
                        PublicObj.ShowMsg("任务已零出！");
                    }
                }
                else
                {
                    PublicObj.ShowMsg("请选择一个案件！");
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void infoBtn_Click(object sender, EventArgs e)
        {
            try
            {
                NYZFModel.Record info = dgMainView.GetFocusedRow() as NYZFModel.Record;
                if (info == null)
                {
                    PublicObj.ShowMsg("请选择一个案件！");
                    return;
                }
                // The detail dialog is modal, and the grid is reloaded only when it closes with
                // OK.
                if (new EditInfoForm(info.ID).ShowDialog() == DialogResult.OK)
                {
                    Search();
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void modifyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var qob = dgMainView.GetFocusedRow();
                if (qob is NYZFModel.Record)
                {
                    // Opened modeless with Show, so the list is not refreshed after edits made
                    // there.
                    new DxajEditForm(((NYZFModel.Record)qob).ID).Show();
                }
                else
                {
                    PublicObj.ShowMsg("请选择一个案件！");
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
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
        /// Only the TASKNAME and STATE columns are made visible; ID is bound but hidden, and the
        /// Load event is wired to XJYTList_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DXAJXCJCListForm));
            this.dgMain = new DevExpress.XtraGrid.GridControl();
            this.dgMainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTASKNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dcSearchBtn = new SimpleButton();
            this.keyWord = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.infoBtn = new SimpleButton();
            this.removeBtn = new SimpleButton();
            this.modifyBtn = new SimpleButton();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            ((ISupportInitialize)(this.dgMainView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.keyWord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgMain
            // 
            this.dgMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgMain.Location = new Point(2, 95);
            this.dgMain.MainView = this.dgMainView;
            this.dgMain.Name = "dgMain";
            this.dgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgMain.Size = new Size(1008, 576);
            this.dgMain.TabIndex = 25;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgMainView});
            // 
            // dgMainView
            // 
            this.dgMainView.Appearance.HeaderPanel.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgMainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgMainView.Appearance.Row.Font = new Font("Tahoma", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgMainView.Appearance.Row.Options.UseFont = true;
            this.dgMainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTASKNAME,
            this.colSTATE});
            this.dgMainView.GridControl = this.dgMain;
            this.dgMainView.Name = "dgMainView";
            this.dgMainView.OptionsBehavior.ReadOnly = true;
            this.dgMainView.OptionsCustomization.AllowFilter = false;
            this.dgMainView.OptionsCustomization.AllowGroup = false;
            this.dgMainView.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgMainView.OptionsCustomization.AllowSort = false;
            this.dgMainView.OptionsMenu.EnableColumnMenu = false;
            this.dgMainView.OptionsMenu.EnableFooterMenu = false;
            this.dgMainView.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgMainView.OptionsView.ColumnAutoWidth = false;
            this.dgMainView.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colTASKNAME
            // 
            this.colTASKNAME.Caption = "名称";
            this.colTASKNAME.FieldName = "TASKNAME";
            this.colTASKNAME.MinWidth = 10;
            this.colTASKNAME.Name = "colTASKNAME";
            this.colTASKNAME.OptionsColumn.AllowFocus = false;
            this.colTASKNAME.OptionsColumn.ReadOnly = true;
            this.colTASKNAME.Visible = true;
            this.colTASKNAME.VisibleIndex = 0;
            this.colTASKNAME.Width = 400;
            // 
            // colSTATE
            // 
            this.colSTATE.Caption = "状态";
            this.colSTATE.FieldName = "STATE";
            this.colSTATE.Name = "colSTATE";
            this.colSTATE.OptionsColumn.AllowFocus = false;
            this.colSTATE.OptionsColumn.ReadOnly = true;
            this.colSTATE.Visible = true;
            this.colSTATE.VisibleIndex = 1;
            this.colSTATE.Width = 200;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // dcSearchBtn
            // 
            this.dcSearchBtn.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dcSearchBtn.Appearance.Options.UseFont = true;
            this.dcSearchBtn.Location = new Point(422, 48);
            this.dcSearchBtn.Name = "dcSearchBtn";
            this.dcSearchBtn.Size = new Size(50, 30);
            this.dcSearchBtn.TabIndex = 30;
            this.dcSearchBtn.Text = "查询";
            this.dcSearchBtn.Click += new EventHandler(this.dcSearchBtn_Click);
            // 
            // keyWord
            // 
            this.keyWord.Location = new Point(56, 51);
            this.keyWord.Name = "keyWord";
            this.keyWord.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.keyWord.Properties.Appearance.Options.UseFont = true;
            this.keyWord.Size = new Size(360, 26);
            this.keyWord.TabIndex = 29;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new Point(12, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(38, 23);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "名称";
            // 
            // infoBtn
            // 
            this.infoBtn.Appearance.Font = new Font("Tahoma", 14.25F);
            this.infoBtn.Appearance.Options.UseFont = true;
            this.infoBtn.Image = ((Image)(resources.GetObject("infoBtn.Image")));
            this.infoBtn.Location = new Point(15, 12);
            this.infoBtn.Name = "infoBtn";
            this.infoBtn.Size = new Size(101, 30);
            this.infoBtn.TabIndex = 31;
            this.infoBtn.Text = "查看";
            this.infoBtn.Click += new EventHandler(this.infoBtn_Click);
            // 
            // removeBtn
            // 
            this.removeBtn.Appearance.Font = new Font("Tahoma", 14.25F);
            this.removeBtn.Appearance.Options.UseFont = true;
            this.removeBtn.Image = ((Image)(resources.GetObject("removeBtn.Image")));
            this.removeBtn.Location = new Point(229, 12);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new Size(87, 30);
            this.removeBtn.TabIndex = 31;
            this.removeBtn.Text = "删除";
            this.removeBtn.Click += new EventHandler(this.removeBtn_Click);
            // 
            // modifyBtn
            // 
            this.modifyBtn.Appearance.Font = new Font("Tahoma", 14.25F);
            this.modifyBtn.Appearance.Options.UseFont = true;
            this.modifyBtn.Image = ((Image)(resources.GetObject("modifyBtn.Image")));
            this.modifyBtn.Location = new Point(122, 12);
            this.modifyBtn.Name = "modifyBtn";
            this.modifyBtn.Size = new Size(101, 30);
            this.modifyBtn.TabIndex = 31;
            this.modifyBtn.Text = "修改";
            this.modifyBtn.Click += new EventHandler(this.modifyBtn_Click);
            // 
            // DXAJXCJCListForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1013, 673);
            this.Controls.Add(this.removeBtn);
            this.Controls.Add(this.modifyBtn);
            this.Controls.Add(this.infoBtn);
            this.Controls.Add(this.dcSearchBtn);
            this.Controls.Add(this.keyWord);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dgMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DXAJXCJCListForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "现场检查案件";
            this.Load += new EventHandler(this.XJYTList_Load);
            ((ISupportInitialize)(this.dgMain)).EndInit();
            ((ISupportInitialize)(this.dgMainView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.keyWord.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
