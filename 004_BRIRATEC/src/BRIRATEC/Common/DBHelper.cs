namespace BRIRATEC.Common
{
    /// <summary>The small ADO helper on the same database file as NHDBHelper.</summary>
    public class DBHelper : NHDBHelper
    {
    }
}
