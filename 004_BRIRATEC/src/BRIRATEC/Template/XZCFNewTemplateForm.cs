/*
 * Provides a fixed-size dialog for creating or editing one NYZFModel.Template record. It picks a
 * category, then a document name from a list that depends on that category, and takes a template
 * name and a remark. One constructor starts from a fresh record; the other loads an existing
 * record by id through NHDBHelper and fills the controls from it. Saving checks the three required
 * fields, copies the control values and audit data onto the same record, stores it through
 * NHDBHelper.SaveOrUpdate, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using NYZFModel;

namespace BRIRATEC.Template
{
    public class XZCFNewTemplateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited, set by either constructor and written back by btnSave_Click;
        /// both save paths go through this one object.
        /// </summary>
        NYZFModel.Template instance;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbLX;
        private System.Windows.Forms.Label lblLX;
        private System.Windows.Forms.ComboBox cmbWS;
        private System.Windows.Forms.Label lblWS;
        private System.Windows.Forms.Label lblMC;
        private System.Windows.Forms.TextBox txtMC;
        private System.Windows.Forms.Label lblBZ;
        private System.Windows.Forms.TextBox txtBZ;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public XZCFNewTemplateForm()
        {
            InitializeComponent();
            instance = new NYZFModel.Template();           
            // The document-name handler is attached only after construction, so choosing a name
            // from now on copies it into the template-name box.
            cmbWS.SelectedIndexChanged += new EventHandler(cmbWS_SelectedIndexChanged);
        }

        public XZCFNewTemplateForm(string id)
        {
            InitializeComponent();
            instance = NHDBHelper.FindById<NYZFModel.Template>(id);
            txtMC.Text = instance.MBMC;
            // cmbLX's SelectedIndexChanged handler is already wired by InitializeComponent, so
            // selecting the stored category here fills cmbWS before the next line looks for the
            // stored document name in it.
            cmbLX.Text = instance.WSFL;
            cmbWS.Text = instance.WSMC;
            txtBZ.Text = instance.BZ;
            // Attaching this handler after txtMC is filled keeps the loaded template name;
            // attached earlier, setting cmbWS.Text would overwrite it with the document name.
            cmbWS.SelectedIndexChanged += new EventHandler(cmbWS_SelectedIndexChanged);
        }

        /// <summary>
        /// Rebuilds the document-name list for the chosen category. Clearing first drops the
        /// earlier choice, so a name from another category can't stay selected. A category with no
        /// case leaves the list empty.
        /// </summary>
        private void cmbLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbWS.Items.Clear();
            switch (cmbLX.Text)
            {
                case "分组1":
                    cmbWS.Items.Add("分组1-1");
                    cmbWS.Items.Add("分组1-2");
                    cmbWS.Items.Add("分组1-3");
                    cmbWS.Items.Add("分组1-4");
                    cmbWS.Items.Add("分组1-5");
                    cmbWS.Items.Add("分组1-6");
                    cmbWS.Items.Add("分组1-7");
                    break;
                case "分组2":
                    cmbWS.Items.Add("分组2-1");
                    break;
                case "分组3":
                    cmbWS.Items.Add("分组3-1");
                    cmbWS.Items.Add("分组3-2");
                    cmbWS.Items.Add("分组3-3");
                    cmbWS.Items.Add("分组3-4");
                    cmbWS.Items.Add("分组1-6");
                    cmbWS.Items.Add("分组3-6");
                    cmbWS.Items.Add("分组3-7");
                    cmbWS.Items.Add("分组3-8");
                    cmbWS.Items.Add("分组3-9");
                    cmbWS.Items.Add("分组3-10");
                    cmbWS.Items.Add("分组3-11");
                    cmbWS.Items.Add("分组3-12");
                    cmbWS.Items.Add("分组3-13");
                    cmbWS.Items.Add("分组3-14");
                    cmbWS.Items.Add("分组3-15");
                    cmbWS.Items.Add("分组3-16");
                    break;
                case "分组4":
                    cmbWS.Items.Add("分组4-1");
                    cmbWS.Items.Add("分组4-2");
                    cmbWS.Items.Add("分组4-3");
                    break;
                case "分组5":
                    cmbWS.Items.Add("分组5-1");
                    break;
                case "分组6":
                    cmbWS.Items.Add("分组6-1");
                    cmbWS.Items.Add("分组6-2");
                    break;
                case "分组7":
                    cmbWS.Items.Add("分组7-1");
                    cmbWS.Items.Add("分组7-2");
                    cmbWS.Items.Add("分组7-3");
                    break;
                case "分组8":
                    cmbWS.Items.Add("分组8-1");
                    cmbWS.Items.Add("分组8-2");
                    break;
                case "分组9":
                    cmbWS.Items.Add("分组9");
                    break;
                case "分组10":
                    cmbWS.Items.Add("分组10-1");
                    cmbWS.Items.Add("分组10-2");
                    cmbWS.Items.Add("分组10-3");
                    cmbWS.Items.Add("分组10-4");
                    break;
                case "分组11":
                    cmbWS.Items.Add("分组11-1");
                    cmbWS.Items.Add("分组11-2");
                    cmbWS.Items.Add("分组11-3");
                    break;
                case "分组12":
                    cmbWS.Items.Add("分组12-1");
                    cmbWS.Items.Add("分组12-2");
                    cmbWS.Items.Add("分组12-3");
                    cmbWS.Items.Add("分组12-4");
                    cmbWS.Items.Add("分组1-7");
                    break;
            }
        }

        /// <summary>
        /// Each failed check shows a message and returns with the dialog still open, so nothing is
        /// written until all three fields are filled.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtMC.Text))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("未设置文件地址");
                return;
            }
            if (string.IsNullOrEmpty(this.cmbLX.Text))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请选择文书分类");
                return;
            }
            if (string.IsNullOrEmpty(this.cmbWS.Text))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请选择文书名称");
                return;
            }
            instance.WSFL = cmbLX.Text;
            instance.WSMC = cmbWS.Text;
            instance.MBMC = txtMC.Text;
            instance.DWID = BRIRATEC.Public.SysPublicObj.DWInfo.ID;
            instance.BZ = txtBZ.Text;

            // Every save raises Version by one, including the first; a record loaded with Version
            // 3 is saved with 4.
            instance.Version += 1;
            // An empty ID marks a record that hasn't been stored yet, so creator fields are set
            // only on the first save and kept on later edits.
            if (string.IsNullOrEmpty(instance.ID))
            {
                instance.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                instance.CreatedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                instance.CreatedDate = DateTime.Now;
            }

            instance.ModifiedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
            instance.ModifiedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
            instance.ModifiedDate = DateTime.Now;  
            // The dialog closes only after this call returns; if it throws, the form stays open
            // with the edited values.
            NHDBHelper.SaveOrUpdate<NYZFModel.Template>(instance);
            this.Close();            
        }

      
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void XZCFNewTemplateForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the template name from the chosen document name, replacing whatever was typed
        /// there before.
        /// </summary>
        private void cmbWS_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMC.Text = cmbWS.Text;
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
        /// Both combo boxes use DropDownList, so only listed entries can be chosen. Minimum and
        /// maximum size are equal, so the dialog can't be resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XZCFNewTemplateForm));
            this.cmbLX = new System.Windows.Forms.ComboBox();
            this.lblLX = new System.Windows.Forms.Label();
            this.cmbWS = new System.Windows.Forms.ComboBox();
            this.lblWS = new System.Windows.Forms.Label();
            this.lblMC = new System.Windows.Forms.Label();
            this.txtMC = new System.Windows.Forms.TextBox();
            this.lblBZ = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cmbLX
            // 
            this.cmbLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLX.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbLX.FormattingEnabled = true;
            this.cmbLX.Items.AddRange(new object[] {
            "分组1",
            "分组2",
            "分组3",
            "分组4",
            "分组5",
            "分组6",
            "分组7",
            "分组8",
            "分组9",
            "分组10",
            "分组11",
            "分组12"});
            this.cmbLX.Location = new System.Drawing.Point(118, 54);
            this.cmbLX.Name = "cmbLX";
            this.cmbLX.Size = new System.Drawing.Size(336, 27);
            this.cmbLX.TabIndex = 0;
            this.cmbLX.SelectedIndexChanged += new System.EventHandler(this.cmbLX_SelectedIndexChanged);
            // 
            // lblLX
            // 
            this.lblLX.AutoSize = true;
            this.lblLX.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLX.Location = new System.Drawing.Point(26, 57);
            this.lblLX.Name = "lblLX";
            this.lblLX.Size = new System.Drawing.Size(85, 19);
            this.lblLX.TabIndex = 1;
            this.lblLX.Text = "文书分类:";
            // 
            // cmbWS
            // 
            this.cmbWS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWS.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWS.FormattingEnabled = true;
            this.cmbWS.Location = new System.Drawing.Point(118, 91);
            this.cmbWS.Name = "cmbWS";
            this.cmbWS.Size = new System.Drawing.Size(336, 27);
            this.cmbWS.TabIndex = 0;
            // 
            // lblWS
            // 
            this.lblWS.AutoSize = true;
            this.lblWS.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWS.Location = new System.Drawing.Point(26, 95);
            this.lblWS.Name = "lblWS";
            this.lblWS.Size = new System.Drawing.Size(85, 19);
            this.lblWS.TabIndex = 1;
            this.lblWS.Text = "文书名称:";
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMC.Location = new System.Drawing.Point(26, 19);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(85, 19);
            this.lblMC.TabIndex = 1;
            this.lblMC.Text = "模板名称:";
            // 
            // txtMC
            // 
            this.txtMC.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMC.Location = new System.Drawing.Point(118, 15);
            this.txtMC.Name = "txtMC";
            this.txtMC.Size = new System.Drawing.Size(336, 29);
            this.txtMC.TabIndex = 2;
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBZ.Location = new System.Drawing.Point(64, 131);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(47, 19);
            this.lblBZ.TabIndex = 1;
            this.lblBZ.Text = "备注:";
            // 
            // txtBZ
            // 
            this.txtBZ.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZ.Location = new System.Drawing.Point(118, 128);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(336, 130);
            this.txtBZ.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(266, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 35);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(368, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 35);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // XZCFNewTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBZ);
            this.Controls.Add(this.txtMC);
            this.Controls.Add(this.lblBZ);
            this.Controls.Add(this.lblMC);
            this.Controls.Add(this.lblWS);
            this.Controls.Add(this.lblLX);
            this.Controls.Add(this.cmbWS);
            this.Controls.Add(this.cmbLX);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 401);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 401);
            this.Name = "XZCFNewTemplateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建模板";
            this.Load += new System.EventHandler(this.XZCFNewTemplateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
