namespace DateSelection
{
    partial class DateSelectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private object components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ((System.IDisposable)(components)).Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DateSelectionForm));
            this.dateCalendar = new global::System.Windows.Forms.MonthCalendar();
            this.okButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new global::DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // dateCalendar
            // 
            this.dateCalendar.Font = new global::System.Drawing.Font("Tahoma", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateCalendar.Location = new global::System.Drawing.Point(-1, -1);
            this.dateCalendar.MaxSelectionCount = 1;
            this.dateCalendar.Name = "dateCalendar";
            this.dateCalendar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new global::System.Drawing.Point(83, 186);
            this.okButton.Name = "okButton";
            this.okButton.Size = new global::System.Drawing.Size(60, 26);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "确 定";
            this.okButton.Click += new global::System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new global::System.Drawing.Point(155, 186);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new global::System.Drawing.Size(60, 26);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取 消";
            this.cancelButton.Click += new global::System.EventHandler(this.cancelButton_Click);
            // 
            // DateSelectionForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(221, 221);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.dateCalendar);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(237, 260);
            this.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(237, 260);
            this.Name = "DateSelectionForm";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = (string)global::Resources2.ResourceLookup.Lookup3(66164);
            this.Load += new global::System.EventHandler(this.DateSelectionForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private global::System.Windows.Forms.MonthCalendar dateCalendar;
        private global::DevExpress.XtraEditors.SimpleButton okButton;
        private global::DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
