using System;
using BRIRATEC.Common;

namespace App.Forms
{
    /// <summary>The evidence archive's error report: the program's error window.</summary>
    internal static class DealException
    {
        public static void Handle(Exception ex)
        {
            PublicObj.ShowError(ex);
        }
    }
}
