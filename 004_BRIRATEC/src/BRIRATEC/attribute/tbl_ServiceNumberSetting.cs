namespace BRIRATEC.attribute
{
    /// <summary>
    /// Column names of tbl_ServiceNumberSetting, the sync peers (servers) this machine knows: the peer's
    /// service number, the address it last answered from, and the deleted flag.
    /// </summary>
    public class tbl_ServiceNumberSetting
    {
        public const string EquipCode = "EquipCode";
        public const string LAST_SYNC_DT = "LAST_SYNC_DT";
    }
}
