/*
 * Builds an access token string by filling a looked-up format template with the current user's and
 * client's identifiers.
 */
using System.Runtime.Serialization.Json;


namespace BRIRATEC.SyncNet
{
    public class SyncPublic
    {
        /// <summary>
        /// Looked up once, when the class is first initialized.
        /// </summary>
        private static readonly string PostUrlToken = (string)Resources2.ResourceLookup.Lookup3(76394);

        public static string GetAccessToken()
        {
            // Arguments fill the template's placeholders by position.
            return string.Format(PostUrlToken, Public.SysPublicObj.DWInfo.ID, Common.ClientManager.ServiceNumber, Public.SysPublicObj.CurrentUser.ID);
        }
    }
}
