/*
 * A memo dialog for a longer text. The second constructor preloads the box. OK copies the box into
 * NR and closes with OK. Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Public
{
    /// <summary>
    /// Edits a longer text (a circumstance, a note) in a memo box. Opened empty it gives the typed
    /// text in NR after OK; opened with a text it shows that text.
    /// </summary>
    public class RecordEditForm : XtraForm
    {
        /// <summary>
        /// Set only by OK. It stays null after Cancel even when the form was opened with a text, so
        /// callers should read it only after an OK result.
        /// </summary>
        public string NR;
        private System.ComponentModel.IContainer components = null;
        private MemoEdit memo_NR;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public RecordEditForm()
        {
            InitializeComponent();
        }

        public RecordEditForm(string nr)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is where memo_NR is created.
            this.memo_NR.Text = nr;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.NR = this.memo_NR.Text;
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
            this.memo_NR = new MemoEdit();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memo_NR.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memo_NR
            // 
            this.memo_NR.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.memo_NR.Location = new System.Drawing.Point(12, 12);
            this.memo_NR.Name = "memo_NR";
            this.memo_NR.Size = new System.Drawing.Size(460, 250);
            this.memo_NR.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(316, 272);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(397, 272);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // RecordEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 306);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.memo_NR);
            this.MinimizeBox = false;
            this.Name = "RecordEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.memo_NR.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
