// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The code imports this namespace without taking a type from it.
namespace DevExpress.XtraScheduler.Services
{
    public sealed class NamespaceAnchor
    {
    }
}
