using System.Windows.Forms;

namespace BRIRATEC
{
    /// <summary>
    /// The small "please wait" window that the lists show while a query runs (Show before, Hide
    /// after); one window is reused from one query to the next.
    /// </summary>
    public class LoadingForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lab_Wait;
        private ProgressBar progressBar;

        public LoadingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows this window while the query runs and hides it when the query ends; an error the
        /// query throws is shown in the program's error window.
        /// </summary>
        public void ShowWhile(System.Action query)
        {
            Show();
            try
            {
                query();
            }
            catch (System.Exception ex)
            {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
            finally
            {
                Hide();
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

        private void InitializeComponent()
        {
            this.lab_Wait = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // lab_Wait
            // 
            this.lab_Wait.Location = new System.Drawing.Point(12, 12);
            this.lab_Wait.Name = "lab_Wait";
            this.lab_Wait.Size = new System.Drawing.Size(216, 14);
            this.lab_Wait.TabIndex = 0;
            this.lab_Wait.Text = "正在查询，请稍候……";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 36);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(216, 16);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // LoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 64);
            this.ControlBox = false;
            this.Controls.Add(this.lab_Wait);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
