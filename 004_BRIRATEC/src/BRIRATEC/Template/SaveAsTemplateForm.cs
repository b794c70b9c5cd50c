/*
 * A modal dialog that collects a required text from txtMBMC, prefilled by the constructor, and an
 * optional text from txtBZ. On OK, an empty txtMBMC shows a message and keeps the dialog open.
 * Otherwise both texts are copied into MBMC and BZ and DialogResult becomes OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.Common;
namespace BRIRATEC.Template
{
    public class SaveAsTemplateForm : XtraForm
    {
        /// <summary>
        /// Assigned only in btnOK_Click after the empty check, so it stays null on cancel.
        /// </summary>
        public string MBMC;
        public string BZ;
        private IContainer components = null;
        private TextBox txtBZ;
        private TextBox txtMBMC;
        private Label lblBZ;
        private Label lblMBMC;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SaveAsTemplateForm(string mc)
        {
            InitializeComponent();
            this.txtMBMC.Text = mc;
        }

        private void SaveAsTemplateForm_Load(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is not empty, so it passes this check.
            if (string.IsNullOrEmpty(txtMBMC.Text)) {
                PublicObj.ShowMsg("模板名称不能为空！");
                return;
            }
            MBMC = (string)txtMBMC.Text;
            BZ = (string)txtBZ.Text;
            // Setting DialogResult closes a modal form, so no explicit Close is needed.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form whose DialogResult is still None reports Cancel to the caller.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names, fonts and captions are all looked up by numeric id through this helper.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveAsTemplateForm));
            this.txtBZ = new TextBox();
            this.txtMBMC = new TextBox();
            this.lblBZ = new Label();
            this.lblMBMC = new Label();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // txtBZ
            // 
            this.txtBZ.Font = new Font(GetResourceString(37970), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBZ.Location = new Point(101, 45);
            this.txtBZ.Multiline = true;
            this.txtBZ.Name = GetResourceString(25064);
            this.txtBZ.Size = new Size(336, 87);
            this.txtBZ.TabIndex = 10;
            // 
            // txtMBMC
            // 
            this.txtMBMC.Font = new Font(GetResourceString(37970), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtMBMC.Location = new Point(101, 10);
            this.txtMBMC.Name = GetResourceString(42156);
            this.txtMBMC.Size = new Size(336, 29);
            this.txtMBMC.TabIndex = 9;
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.Font = new Font(GetResourceString(37970), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblBZ.Location = new Point(51, 45);
            this.lblBZ.Name = GetResourceString(166);
            this.lblBZ.Size = new Size(47, 19);
            this.lblBZ.TabIndex = 7;
            this.lblBZ.Text = GetResourceString(27344);
            // 
            // lblMBMC
            // 
            this.lblMBMC.AutoSize = true;
            this.lblMBMC.Font = new Font(GetResourceString(37970), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMBMC.Location = new Point(13, 13);
            this.lblMBMC.Name = GetResourceString(106);
            this.lblMBMC.Size = new Size(85, 19);
            this.lblMBMC.TabIndex = 8;
            this.lblMBMC.Text = GetResourceString(40782);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Image = ((Image)(resources.GetObject(GetResourceString(40734))));
            this.btnOK.Location = new Point(281, 143);
            this.btnOK.Name = GetResourceString(40760);
            this.btnOK.Size = new Size(75, 33);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = GetResourceString(28078);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = ((Image)(resources.GetObject(GetResourceString(40700))));
            this.btnCancel.Location = new Point(362, 143);
            this.btnCancel.Name = GetResourceString(6896);
            this.btnCancel.Size = new Size(75, 33);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = GetResourceString(6918);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // SaveAsTemplateForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(451, 188);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtBZ);
            this.Controls.Add(this.txtMBMC);
            this.Controls.Add(this.lblBZ);
            this.Controls.Add(this.lblMBMC);
            this.Icon = ((Icon)(resources.GetObject(GetResourceString(620))));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(467, 227);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(467, 227);
            this.Name = GetResourceString(42310);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetResourceString(42350);
            this.Load += new EventHandler(this.SaveAsTemplateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
