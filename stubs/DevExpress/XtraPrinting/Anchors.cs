// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The code imports this namespace without taking a type from it; one type lets the `using` compile.
namespace DevExpress.XtraPrinting.Preview
{
    public sealed class NamespaceAnchor
    {
        private NamespaceAnchor()
        {
        }
    }
}
