// Stand-in for the DevExpress.XtraGrid namespaces the program imports but takes no type from
// (other views, view infos, handlers, menus): one placeholder each so the usings compile.

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespacePlaceholder
    {
    }
}
