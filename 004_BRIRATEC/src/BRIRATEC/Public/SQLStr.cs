namespace BRIRATEC.Public
{
    /// <summary>
    /// Tools 用到的 SQL。{0} 由调用方填入（单引号已转义），所以放在引号内。
    /// 违法行为代码（WFXWCode）是违法情况 WFQK 的 NO，WFQK.FGYJ 指向法规依据 FGYJ 的 NO。
    /// </summary>
    public class SQLStr
    {
        /// <summary>全部用户</summary>
        public const string GetAll_User = "select * from Users";

        /// <summary>某一项（PN）的可选值，第 2 列是显示的文字</summary>
        public const string getMapInfo = "select PN, Value from MapInfo where PN = '{0}'";

        /// <summary>违法法规</summary>
        public const string WFXW_GetByCode = "select FGYJ.WFFG from WFQK inner join FGYJ on FGYJ.NO = WFQK.FGYJ where WFQK.NO = '{0}'";

        /// <summary>处罚依据</summary>
        public const string WFXW_GetByCode3 = "select FGYJ.CFYJ from WFQK inner join FGYJ on FGYJ.NO = WFQK.FGYJ where WFQK.NO = '{0}'";

        /// <summary>违法法规具体条文内容</summary>
        public const string WFXW_GetByCode4 = "select FGYJ.WFFGJTWNR from WFQK inner join FGYJ on FGYJ.NO = WFQK.FGYJ where WFQK.NO = '{0}'";

        /// <summary>处罚依据具体条文内容</summary>
        public const string WFXW_GetByCode5 = "select FGYJ.CFYJJTWNR from WFQK inner join FGYJ on FGYJ.NO = WFQK.FGYJ where WFQK.NO = '{0}'";

        /// <summary>违法行为名称对应的违法行为代码</summary>
        public const string WFXW_GetByCode7 = "select NO from WFQK where WFXW = '{0}'";

        /// <summary>处罚种类及幅度</summary>
        public const string WFXW_GetByCode8 = "select FGYJ.CFZLJFD from WFQK inner join FGYJ on FGYJ.NO = WFQK.FGYJ where WFQK.NO = '{0}'";
    }
}
