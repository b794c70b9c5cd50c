/*
 * Opens either on an existing input field, loading its Name attribute into the text box, or with a
 * kind number. On OK it writes the box's text into the Name attribute of that field or of a newly
 * made one. The title is the category and the template name joined by "-". Cancel closes without
 * touching the document.
 */
using System;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;

namespace BRIRATEC.Template
{
    /// <summary>
    /// The template editors' field dialog: names an input field of the template. Given a field it
    /// renames that field; given one of the three kinds (0, 1, 2) it puts a new field where the caret
    /// is. The field's name is its "Name" attribute, which the print providers fill by. What tells
    /// the three kinds apart is not in the tree, so a new field carries only its name.
    /// </summary>
    public class InsertTextField : DevExpress.XtraEditors.XtraForm
    {
        private readonly WriterControl writer;
        private readonly XTextInputFieldElement field;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public InsertTextField(string category, string templateName, WriterControl writer, XTextInputFieldElement field)
            : this(category, templateName, writer)
        {
            this.field = field;
            // field must not be null. GetAttribute is called on it here, and a null field would in
            // any case send OK down the insert path.
            txtName.Text = field.GetAttribute("Name");
        }

        /// <summary>
        /// kind is not stored, so all three kinds build the same dialog and produce the same field.
        /// </summary>
        public InsertTextField(string category, string templateName, WriterControl writer, int kind)
            : this(category, templateName, writer)
        {
        }

        private InsertTextField(string category, string templateName, WriterControl writer)
        {
            InitializeComponent();
            this.writer = writer;
            this.Text = category + "-" + templateName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XTextInputFieldElement target = field;
            if (target == null)
            {
                XTextContainerElement container = null;
                int index = 0;
                // Asks the writer's document for the container holding the caret. The new field is
                // then appended as the last child of that container.
                writer.Document.Content.GetCurrentPositionInfo(ref container, ref index);
                target = new XTextInputFieldElement();
                target.Attributes.SetValue("Name", txtName.Text);
                container.AppendChildElement(target);
            }
            else
            {
                target.Attributes.SetValue("Name", txtName.Text);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult leaves the caller with
            // DialogResult.Cancel.
            Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 23);
            this.lblName.Name = "lblName";
            this.lblName.Text = "名称:";
            //
            // txtName
            //
            this.txtName.Location = new System.Drawing.Point(70, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 0;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(164, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(245, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // InsertTextField
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 100);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertTextField";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
