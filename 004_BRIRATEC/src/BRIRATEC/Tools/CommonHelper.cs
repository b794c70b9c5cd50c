using BRIRATEC.Common;

namespace BRIRATEC.Tools
{
    /// <summary>The program's message box under the name the document code uses.</summary>
    public static class CommonHelper
    {
        public static void ShowMessageBox(string message)
        {
            PublicObj.ShowMsg(message);
        }
    }
}
