/*
 * Keeps each bookmark name as a compile-time constant, so every place that sets or compares a
 * bookmark shares one spelling.
 */
namespace BRIRATEC.Template.Public
{
    /// <summary>Bookmarks of the templates (values of AttributeConst.BookMarkName).</summary>
    public static class TemplateConst
    {
        public const string BookMark_BY_RQ = "BY_RQ";
        public const string BookMark_SQRQ = "SQRQ";
        public const string BookMark_ZRYSQM = "ZRYSQM";
        public const string BookMark_BY_YSQM = "BY_YSQM";
    }
}
