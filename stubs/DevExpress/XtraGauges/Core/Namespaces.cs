// Stand-in for DevExpress.XtraGauges.Core.Primitive, .Core.Resources and .Core.Drawing.Styles (not
// available here): the project only imports these namespaces (railway/Style.cs), so each holds a
// placeholder that lets the namespace exist.
namespace DevExpress.XtraGauges.Core.Primitive
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGauges.Core.Resources
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGauges.Core.Drawing.Styles
{
    internal static class NamespacePlaceholder { }
}
