namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// Names the sync services share: the fault text for a rejected token, the id property name and the notice link's name.
    /// </summary>
    public static class Property
    {
        /// <summary>The same text the other services throw when CheckSN rejects the token.</summary>
        public const string FaultExceptionString = "令牌验证失败";
        public const string ID = "ID";
        public const string DocID = "DocID";
    }
}
