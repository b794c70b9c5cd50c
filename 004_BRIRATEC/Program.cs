/*
 * Starts the client. The login dialog must close with OK and ClientManager.IsActivedAndCanUsed
 * must return true before MainForm runs; if either fails, Main returns without opening the main
 * window.
 */
using System;
using System.Windows.Forms;
using BRIRATEC.Common;
using UserLogin;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BRIRATEC.Tests")]

namespace BRIRATEC
{
    internal static class Program
    {
        /// <summary>Login, then the licence check; the main window opens only behind both.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // This call must come before any window exists, LoginForm included, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            using (LoginForm login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            if (!ClientManager.IsActivedAndCanUsed())
            {
                return;
            }
            Application.Run(new App.Main.MainForm());
        }
    }
}
