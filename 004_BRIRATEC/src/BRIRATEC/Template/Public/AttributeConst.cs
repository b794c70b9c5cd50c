namespace BRIRATEC.Template.Public
{
    /// <summary>Names of the attributes a template's elements carry.</summary>
    public static class AttributeConst
    {
        /// <summary>The bookmark an element stands for.</summary>
        public const string BookMarkName = "BookMarkName";
    }
}
