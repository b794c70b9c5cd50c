using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace UserLogin
{
    internal partial class LoginForm
    {
        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(Type.GetTypeFromHandle(Metadata.TokenResolver.ResolveHandle(33554453)));
            this.cbo功能项 = new ComboBoxEdit();
            this.txt密码 = new TextEdit();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblUserName = new LabelControl();
            this.lblPassword = new LabelControl();
            ((ISupportInitialize)(this.cbo功能项.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt密码.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo功能项
            // 
            this.cbo功能项.Location = new Point(563, 186);
            this.cbo功能项.Name = ResolveString(1304);
            this.cbo功能项.Properties.Appearance.BackColor = SystemColors.Window;
            this.cbo功能项.Properties.Appearance.Font = new Font(ResolveString(1324), 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbo功能项.Properties.Appearance.Options.UseBackColor = true;
            this.cbo功能项.Properties.Appearance.Options.UseFont = true;
            this.cbo功能项.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbo功能项.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbo功能项.Size = new Size(172, 30);
            this.cbo功能项.TabIndex = 1;
            // 
            // txt密码
            // 
            this.txt密码.Location = new Point(563, 237);
            this.txt密码.Name = ResolveString(1340);
            this.txt密码.Properties.Appearance.BackColor = SystemColors.Window;
            this.txt密码.Properties.Appearance.Font = new Font(ResolveString(1324), 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt密码.Properties.Appearance.Options.UseBackColor = true;
            this.txt密码.Properties.Appearance.Options.UseFont = true;
            this.txt密码.Properties.PasswordChar = '*';
            this.txt密码.Size = new Size(172, 30);
            this.txt密码.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Image = BRIRATEC.Properties.Resources.ok;
            this.btnOK.Location = new Point(516, 311);
            this.btnOK.Name = ResolveString(1366);
            this.btnOK.Size = new Size(93, 39);
            this.btnOK.TabIndex = 6;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Image = BRIRATEC.Properties.Resources.SKt42y9c63t();
            this.btnCancel.Location = new Point(639, 311);
            this.btnCancel.Name = ResolveString(1384);
            this.btnCancel.Size = new Size(93, 39);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblUserName
            // 
            this.lblUserName.Appearance.Font = new Font(ResolveString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new Point(503, 191);
            this.lblUserName.Name = ResolveString(1402);
            this.lblUserName.Size = new Size(56, 17);
            this.lblUserName.TabIndex = 8;
            this.lblUserName.Text = ResolveString(6246);
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.Font = new Font(ResolveString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new Point(509, 242);
            this.lblPassword.Name = ResolveString(1444);
            this.lblPassword.Size = new Size(50, 17);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = ResolveString(1474);
            // 
            // LoginForm
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = ImageLayout.Tile;
            this.BackgroundImageStore = BRIRATEC.Properties.Resources.zff42Prnp6L();
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txt密码);
            this.Controls.Add(this.cbo功能项);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject(ResolveString(620))));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(800, 500);
            this.Name = ResolveString(10198);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.LoginForm_Load);
            ((ISupportInitialize)(this.cbo功能项.Properties)).EndInit();
            ((ISupportInitialize)(this.txt密码.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBoxEdit cbo功能项;
        private TextEdit txt密码;
        private Button btnOK;
        private Button btnCancel;
        private LabelControl lblUserName;
        private LabelControl lblPassword;
    }
}
