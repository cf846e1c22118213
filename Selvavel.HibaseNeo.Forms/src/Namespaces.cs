// Namespaces that the main window imports by name and uses nothing from; each is declared by the type it holds.
namespace HibaseCalc
{
    internal class HibaseCollection { }
}

namespace Selvavel.HibaseNeo.CalcWrapper
{
    internal static class NamespaceMarker { }
}

namespace Selvavel.HibaseNeo.Reports
{
    internal static class NamespaceMarker { }
}

namespace Selvavel.HibaseNeo.Reports.Extensions
{
    internal static class NamespaceMarker { }
}
