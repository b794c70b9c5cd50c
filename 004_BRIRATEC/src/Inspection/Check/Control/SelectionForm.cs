/*
 * A small prompt with one text box and an OK button; OK copies the text into SelectedValue, sets
 * DialogResult to OK and closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Inspection.Check.Control
{
    /// <summary>
    /// 质量保证期: asks for the quality guarantee period; OK hands the typed text back in
    /// SelectedValue.
    /// </summary>
    public class SelectionForm : XtraForm
    {
        /// <summary>
        /// Stays null until OK is clicked, so closing the window any other way leaves it null.
        /// </summary>
        public string SelectedValue;
        private TextEdit txtValue;
        private SimpleButton btnOK;

        public SelectionForm()
        {
            txtValue = new TextEdit { Location = new Point(12, 12), Size = new Size(200, 20) };
            btnOK = new SimpleButton { Location = new Point(137, 42), Size = new Size(75, 23), Text = "确定" };
            btnOK.Click += new EventHandler(btnOK_Click);
            ClientSize = new Size(224, 77);
            Controls.Add(txtValue);
            Controls.Add(btnOK);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedValue = txtValue.Text;
            // DialogResult is set before Close, so a caller that used ShowDialog gets OK back and
            // can then read SelectedValue.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
