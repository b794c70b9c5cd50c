using BRIRATEC.Public;

namespace BRIRATEC
{
    /// <summary>
    /// The logged-in law-enforcement person, as the document code names it: ZFRYID is the user's
    /// ID and XM the user's name (SysPublicObj.CurrentUser).
    /// </summary>
    public static class AppGlobal
    {
        public static LoginRY currLoginRY
        {
            get { return new LoginRY(); }
        }

        public class LoginRY
        {
            public string ZFRYID
            {
                get { return SysPublicObj.CurrentUser.ID; }
            }

            public string XM
            {
                get { return SysPublicObj.CurrentUser.UserName; }
            }
        }
    }
}
