/*
 * A fixed-size picker dialog where the chosen category in the combo box decides which set of
 * strings fills the list box. Double-clicking an entry stores it in selectedText, sets
 * DialogResult.OK and closes the dialog. On load, the first category and its five entries are
 * shown, repeating the first branch of the selection handler. Every displayed string comes from an
 * integer-keyed lookup through GetResourceString.
 */
using System;
using System.Windows.Forms;

namespace Inspection.Check.Control
{
    public partial class ZLDJForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by a double-click in the list, so it stays null if the dialog is closed any
        /// other way.
        /// </summary>
        public string selectedText;

        public ZLDJForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares the combo text against the same keys that filled the combo items. Each match
        /// clears the list before adding that category's entries. Text that matches no key leaves
        /// the list as it was.
        /// </summary>
        private void cbo_file_zldj_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = cbo_file_zldj.Text;
            if (text == GetResourceString(5242))
            {
                lst_file_txt.Items.Clear();
                lst_file_txt.Items.AddRange(new object[] { GetResourceString(147780),
                GetResourceString(147788),
                GetResourceString(147796),
                GetResourceString(147804),
                GetResourceString(147826)});
            }
            else if (text == GetResourceString(5326))
            {
                lst_file_txt.Items.Clear();
                lst_file_txt.Items.AddRange(new object[] { GetResourceString(77982),
                GetResourceString(147848)});
            }
            else if (text == GetResourceString(5284))
            {
                lst_file_txt.Items.Clear();
                lst_file_txt.Items.AddRange(new object[] { GetResourceString(147858),
                GetResourceString(147868),
                GetResourceString(147878),
                GetResourceString(147888)});
            }
            else if (text == GetResourceString(2946))
            {
                lst_file_txt.Items.Clear();
                lst_file_txt.Items.AddRange(new object[] { GetResourceString(147898)});
            }
            else if (text == GetResourceString(147428))
            {
                lst_file_txt.Items.Clear();
                lst_file_txt.Items.AddRange(new object[] { GetResourceString(147898)});
            }
        }

        /// <summary>
        /// The list's Text is its selected item, so whatever item is currently selected is what
        /// gets returned.
        /// </summary>
        private void lst_file_txt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selectedText = lst_file_txt.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ZLDJForm_Load(object sender, EventArgs e)
        {
            cbo_file_zldj.Text = GetResourceString(5242);
            lst_file_txt.Items.Clear();
            lst_file_txt.Items.AddRange(new object[] { GetResourceString(147780),
                GetResourceString(147788),
                GetResourceString(147796),
                GetResourceString(147804),
                GetResourceString(147826)});
        }

        /// <summary>
        /// The lookup result is cast, so an entry that is not a string throws InvalidCastException.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
