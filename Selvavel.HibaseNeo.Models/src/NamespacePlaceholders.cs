// The using lines of Master.FoundationDetail.cs and MasterColumnRound.cs name these namespaces and use nothing
// from them; a namespace is seen only when it holds a type, so each holds an empty one.

namespace Selvavel.HibaseNeo.Models.Punch {
    internal static class NamespaceDoc {
    }
}

namespace BRARERIXLib.Component {
    internal static class NamespaceDoc {
    }
}
