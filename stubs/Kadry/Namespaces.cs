// Stand-in for the host platform (Soneta.Kadry.*, Soneta.KadryPlace.*): namespaces src/ imports but takes no type from.
// A namespace exists for the compiler only if it holds a type, hence one internal placeholder each.
namespace Soneta.Kadry.OdbiorcyKwestionariuszy
{
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Kadry.Polska.Rozszerzenia
{
    internal static class NamespacePlaceholder { }
}

namespace Soneta.KadryPlace
{
    internal static class NamespacePlaceholder { }
}

namespace Soneta.KadryPlace.OdbiorcyKwestionariuszy
{
    internal static class NamespacePlaceholder { }
}

namespace Soneta.KadryPlace.PracaZdalna
{
    internal static class NamespacePlaceholder { }
}

namespace Soneta.KadryPlace.ReportExtensions
{
    internal static class NamespacePlaceholder { }
}
