/*
 * A modal dialog for editing one string. The constructor fills the text box with the given text.
 * OK stores a non-empty value in returnMC and closes with DialogResult.OK, and Cancel closes with
 * DialogResult.Cancel. Callers should read returnMC only after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template.Common
{
    public class EditWSMCForm : Form
    {
        /// <summary>
        /// Stays null unless OK succeeds; it is set before DialogResult, so it already holds the
        /// value when ShowDialog returns.
        /// </summary>
        public string returnMC;

        private IContainer components = null;
        private TextEdit textEdit1;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancle;

        public EditWSMCForm(string srcText)
        {
            InitializeComponent();
            textEdit1.Text = srcText;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Empty text keeps the dialog open behind a message box; whitespace-only text still
            // passes.
            if (string.IsNullOrEmpty(textEdit1.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入内容！", "提示");
            }
            else
            {
                returnMC = textEdit1.Text;
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }

        }

        private void simpleButtonCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void EditWSMCForm_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Supplies control names, captions and the font family by numeric id.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditWSMCForm));
            this.textEdit1 = new TextEdit();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancle = new SimpleButton();
            ((ISupportInitialize)this.textEdit1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(12, 12);
            this.textEdit1.Name = GetResourceString(66192);
            this.textEdit1.Properties.Appearance.Font = new Font(GetResourceString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new Size(340, 30);
            this.textEdit1.TabIndex = 0;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = new Font(GetResourceString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Location = new Point(184, 58);
            this.simpleButtonOK.Name = GetResourceString(40760);
            this.simpleButtonOK.Size = new Size(74, 38);
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = GetResourceString(40774);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancle
            // 
            this.simpleButtonCancle.Appearance.Font = new Font(GetResourceString(1324), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.simpleButtonCancle.Appearance.Options.UseFont = true;
            this.simpleButtonCancle.Location = new Point(278, 58);
            this.simpleButtonCancle.Name = GetResourceString(6896);
            this.simpleButtonCancle.Size = new Size(74, 38);
            this.simpleButtonCancle.TabIndex = 2;
            this.simpleButtonCancle.Text = GetResourceString(6918);
            this.simpleButtonCancle.Click += new EventHandler(this.simpleButtonCancle_Click);
            // 
            // EditWSMCForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 111);
            this.Controls.Add(this.simpleButtonCancle);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEdit1);
            this.Icon = (Icon)resources.GetObject(GetResourceString(620));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(380, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(380, 150);
            this.Name = GetResourceString(66210);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetResourceString(31090);
            this.Load += new EventHandler(this.EditWSMCForm_Load);
            ((ISupportInitialize)this.textEdit1.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
