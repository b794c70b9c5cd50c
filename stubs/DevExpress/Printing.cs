// Stand-in for DevExpress.XtraPrinting (+ .Drawing, .Native, .Preview) and DevExpress.XtraPrintingLinks
// (+ .Native): the program imports these namespaces but takes no type from them, so each holds one placeholder.

namespace DevExpress.XtraPrinting
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrinting.Native
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraPrintingLinks.Native
{
    internal static class NamespacePlaceholder
    {
    }
}
