namespace App.Check.Print
{
    /// <summary>
    /// 抽样确认单打印. The slip's fields are not in the tree, so the given record is not stored.
    /// </summary>
    public class CHOUYANGQRDPrint : DocPrint
    {
        public CHOUYANGQRDPrint(object obj)
        {
        }
    }
}
