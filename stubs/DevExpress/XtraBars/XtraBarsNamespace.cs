// Stand-in for the DevExpress.XtraBars namespace (not available here): the program only imports
// it, so it holds just this placeholder type for the namespace to exist.
namespace DevExpress.XtraBars
{
    internal static class XtraBarsNamespace
    {
    }
}
