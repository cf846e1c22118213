// Namespaces that other parts import by name; each is declared by the type it holds.
namespace BRARERIX.Common.Utilities.Extends
{
    internal static class NamespaceMarker { }
}

namespace BRARERIX.Common.Utilities.Grid
{
    internal static class NamespaceMarker { }
}
