using System;
using NYZFModel;

namespace BRIRATEC.Public
{
    /// <summary>The session's shared state: who is logged in and the unit's own information.</summary>
    public static class SysPublicObj
    {
        public static User CurrentUser;

        public static UnitInfo DWInfo;

        /// <summary>The working year (年份) that new cases are numbered in.</summary>
        public static string NF = DateTime.Now.Year.ToString();
    }
}
