using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRIRATEC.Common
{
    /// <summary>The program's message boxes.</summary>
    public static class PublicObj
    {
        public static void ShowMsg(string message)
        {
            XtraMessageBox.Show(message, ClientManager.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(Exception ex)
        {
            new ShowErrorForm(ex.Message, ex).ShowDialog();
        }

        /// <summary>The error with the caller's own message above it.</summary>
        public static void ShowError(Exception ex, string message)
        {
            new ShowErrorForm(message, ex).ShowDialog();
        }

        /// <summary>
        /// The condition a search box adds to a query: empty for an empty box, else " and {0} like
        /// '%text%'" with the column left as {0} for the caller's string.Format. Quotes are doubled
        /// for the SQL literal and braces for the Format.
        /// </summary>
        public static string GetWhereSql(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            return " and {0} like '%" + text.Replace("'", "''").Replace("{", "{{").Replace("}", "}}") + "%'";
        }

        /// <summary>Shows on the control how many rows a query found.</summary>
        public static void ShowDBCountInfo(Control control, int count)
        {
            control.Text = "共 " + count + " 条记录";
        }
    }
}
