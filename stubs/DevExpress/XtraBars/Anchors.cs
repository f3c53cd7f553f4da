// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The code imports these namespaces without taking a type from them; one type each lets the
// `using` lines compile.
namespace DevExpress.XtraBars.Controls
{
    public sealed class NamespaceAnchor
    {
        private NamespaceAnchor()
        {
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public sealed class NamespaceAnchor
    {
        private NamespaceAnchor()
        {
        }
    }
}
