using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Check
{
    /// <summary>
    /// Asks for a product's text for the given product category (and, for category "1", the
    /// issuing province); OK hands the typed text back in dateFormat.
    /// </summary>
    public class SelectionForm2 : XtraForm
    {
        public string dateFormat;
        private TextEdit txtValue;
        private SimpleButton btnOK;

        public SelectionForm2(string type)
            : this(type, null)
        {
        }

        public SelectionForm2(string type, string province)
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
            dateFormat = txtValue.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
