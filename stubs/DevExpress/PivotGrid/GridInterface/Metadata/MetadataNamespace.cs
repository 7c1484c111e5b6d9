// Stand-in for the DevExpress.PivotGrid.GridInterface.Metadata namespace (not available here): the
// program only imports it, so it holds just this placeholder type for the namespace to exist.
namespace DevExpress.PivotGrid.GridInterface.Metadata
{
    internal static class MetadataNamespace
    {
    }
}
