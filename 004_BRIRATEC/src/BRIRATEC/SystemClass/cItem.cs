namespace BRIRATEC.SystemClass
{
    /// <summary>Fixed entries of the document editor's item tree (App.Navigation.ItemTreeForm).</summary>
    public static class cItem
    {
        /// <summary>The text of the last root node of the common-item tree, which inserts the report table.</summary>
        public const string OVER_ITEMS = "OVER_ITEMS";
    }
}
