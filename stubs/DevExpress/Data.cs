// Stand-in for DevExpress.Data, DevExpress.Data.Filtering (+ .Helpers) and DevExpress.Export: the program
// imports these namespaces but takes no type from them, so each holds one placeholder.

namespace DevExpress.Data
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.Export
{
    internal static class NamespacePlaceholder
    {
    }
}
