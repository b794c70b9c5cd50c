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

        /// <summary>
        /// Runs method on the thread that owns control and waits for it, as the sync windows log
        /// from their worker threads; once the window is closed the call is dropped.
        /// </summary>
        public static void InvokeWhileOpen(Control control, Delegate method, params object[] args)
        {
            if (control.IsDisposed || !control.IsHandleCreated)
            {
                return;
            }
            try
            {
                control.Invoke(method, args);
            }
            catch (InvalidOperationException)
            {
                // Also ObjectDisposedException: the window closed while the call waited.
            }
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
