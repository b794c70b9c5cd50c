namespace BRIRATEC.Public
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SelectionForm : DevExpress.XtraEditors.XtraForm
    {
        private string selection = "";
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        public string Selection
        {
            get { return this.selection; }
            set { this.selection = value; }
        }

        public SelectionForm()
        {
            this.InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.selection = this.comboBoxEdit2.Text + this.comboBoxEdit1.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SelectionForm));
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize) this.comboBoxEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.comboBoxEdit2.Properties).BeginInit();
            this.SuspendLayout();
            this.comboBoxEdit1.EditValue = "Ⅲ";
            this.comboBoxEdit1.Location = new Point(0x8d, 0x25);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "Ⅰ", "Ⅱ", "Ⅲ", "Ⅳ", "Ⅴ", "Ⅵ", "Ⅶ", "Ⅷ", "Ⅸ", "Ⅹ", "1Ⅰ", "1Ⅱ", "1Ⅲ", "1Ⅳ", "1Ⅴ", "1Ⅵ", "1Ⅶ", "1Ⅷ", "1Ⅸ", "1Ⅹ", "2Ⅰ", "2Ⅱ", "2Ⅲ", "2Ⅳ", "2Ⅴ", "2Ⅵ", "2Ⅶ", "2Ⅷ", "2Ⅸ", "2Ⅹ", "3Ⅰ", "3Ⅱ", "3Ⅲ", "3Ⅳ", "Ⅴ", "Ⅵ", "Ⅶ", "Ⅷ", "Ⅸ", "Ⅹ", "4Ⅰ", "4Ⅱ", "4Ⅲ", "4Ⅳ", "4Ⅴ", "4Ⅵ", "4Ⅶ", "4Ⅷ", "4Ⅸ", "4Ⅹ", "5Ⅰ", "5Ⅱ", "5Ⅲ", "5Ⅳ", 
                "5Ⅴ", "5Ⅵ", "5Ⅶ", "5Ⅷ", "5Ⅸ", "5Ⅹ", "6Ⅰ", "6Ⅱ", "6Ⅲ", "6Ⅳ", "6Ⅴ", "6Ⅵ", "6Ⅶ", "6Ⅷ", "6Ⅸ", "6Ⅹ", "7Ⅰ", "7Ⅱ", "7Ⅲ", "7Ⅳ", "7Ⅴ" });
            this.comboBoxEdit1.Size = new Size(100, 20);
            this.comboBoxEdit1.TabIndex = 0;
            this.comboBoxEdit2.EditValue = "Ⅰ";
            this.comboBoxEdit2.Location = new Point(0x23, 0x25);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] { "Ⅰ", "Ⅱ", "Ⅲ", "Ⅳ", "Ⅴ", "Ⅵ", "Ⅶ", "Ⅷ", "Ⅸ", "Ⅹ", "1Ⅰ", "1Ⅱ", "1Ⅲ", "1Ⅳ", "1Ⅴ", "1Ⅵ", "1Ⅶ", "1Ⅷ", "1Ⅸ", "1Ⅹ", "2Ⅰ", "2Ⅱ", "2Ⅲ", "2Ⅳ", "2Ⅴ", "2Ⅵ", "2Ⅶ", "2Ⅷ", "2Ⅸ", "2Ⅹ", "3Ⅰ", "3Ⅱ", "3Ⅲ", "3Ⅳ", "Ⅴ", "Ⅵ", "Ⅶ", "Ⅷ", "Ⅸ", "Ⅹ", "4Ⅰ", "4Ⅱ", "4Ⅲ", "4Ⅳ", "4Ⅴ", "4Ⅵ", "4Ⅶ", "4Ⅷ", "4Ⅸ", "4Ⅹ", "5Ⅰ", "5Ⅱ", "5Ⅲ", "5Ⅳ", 
                "5Ⅴ", "5Ⅵ", "5Ⅶ", "5Ⅷ", "5Ⅸ", "5Ⅹ", "6Ⅰ", "6Ⅱ", "6Ⅲ", "6Ⅳ", "6Ⅴ", "6Ⅵ", "6Ⅶ", "6Ⅷ", "6Ⅸ", "6Ⅹ", "7Ⅰ", "7Ⅱ", "7Ⅲ", "7Ⅳ", "7Ⅴ", "7Ⅵ", "7Ⅶ", "7Ⅷ", "7Ⅸ", "7Ⅹ", "8Ⅰ", "8Ⅱ", "8Ⅲ", "8Ⅳ", "8Ⅴ", "8Ⅵ", "8Ⅶ", "8Ⅷ", "8Ⅸ", "8Ⅹ", "9Ⅰ", "9Ⅱ", "9Ⅲ", "9Ⅳ", "9Ⅴ", "9Ⅵ", "9Ⅶ", "9Ⅷ", "9Ⅸ", "9Ⅹ" });
            this.comboBoxEdit2.Size = new Size(100, 20);
            this.comboBoxEdit2.TabIndex = 1;
            this.simpleButton1.Location = new Point(0xa6, 0x60);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x4b, 0x17);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x11c, 0xa2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.comboBoxEdit2);
            this.Controls.Add(this.comboBoxEdit1);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(300, 0xc9);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 0xc9);
            this.Name = "GGXH";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "规格型号";
            ((ISupportInitialize) this.comboBoxEdit1.Properties).EndInit();
            ((ISupportInitialize) this.comboBoxEdit2.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
