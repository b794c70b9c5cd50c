using BRIRATEC.Public;

namespace BRIRATEC.Security
{
    /// <summary>Who is working: the ID of the logged-in user (SysPublicObj.CurrentUser).</summary>
    public static class AuthorityUtil
    {
        public static string CURRENT_PERSON_ID
        {
            get { return SysPublicObj.CurrentUser.ID; }
        }
    }
}
