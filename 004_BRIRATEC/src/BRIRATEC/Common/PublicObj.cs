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
    }
}
