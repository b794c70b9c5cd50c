/*
 * A small dialog that joins a typed value and a unit chosen or typed in the combo box into one
 * string. OK builds JoinedValue and closes with DialogResult.OK. JoinedValue stays empty when the
 * dialog is closed any other way.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Public
{
    /// <summary>
    /// Joins a value and its unit into one text (for example a price and 元/千克), the way SLDWForm
    /// and SelectionForm join their two choices. Callers read JoinedValue after OK.
    /// </summary>
    public class JoinValueForm : XtraForm
    {
        private string joinedValue = "";
        private System.ComponentModel.IContainer components = null;
        private TextEdit txt_Value;
        private ComboBoxEdit cob_Unit;
        private SimpleButton btn_OK;

        public string JoinedValue
        {
            get { return this.joinedValue; }
            set { this.joinedValue = value; }
        }

        public JoinValueForm()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The two texts are joined with no separator; for example "12.5" and "元/千克" give
            // "12.5元/千克", and an empty box contributes nothing.
            this.joinedValue = this.txt_Value.Text + this.cob_Unit.Text;
            this.DialogResult = DialogResult.OK;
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
            this.txt_Value = new TextEdit();
            this.cob_Unit = new ComboBoxEdit();
            this.btn_OK = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_Unit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(24, 30);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(110, 20);
            this.txt_Value.TabIndex = 0;
            // 
            // cob_Unit
            // 
            this.cob_Unit.Location = new System.Drawing.Point(140, 30);
            this.cob_Unit.Name = "cob_Unit";
            this.cob_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cob_Unit.Properties.Items.AddRange(new object[] {
            "元",
            "元/千克",
            "元/吨",
            "元/瓶",
            "元/袋",
            "元/箱"});
            this.cob_Unit.Size = new System.Drawing.Size(110, 20);
            this.cob_Unit.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(175, 70);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // JoinValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 110);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cob_Unit);
            this.Controls.Add(this.txt_Value);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JoinValueForm";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_Unit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
