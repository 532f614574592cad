// Stand-in for the host platform (Soneta.* domain namespaces): src/ imports these namespaces but uses no type of them.
// Each gets one internal placeholder so the `using` lines compile; a namespace that only has sub-namespaces here
// (Soneta.Handel, Soneta.Deklaracje.Kadry, Soneta.Deklaracje.RoundTrip, Soneta.Deklaracje.UI, Soneta.Web.Business...) exists
// through them.

namespace Soneta.Administracja { internal static class NamespacePlaceholder { } }
namespace Soneta.CRM.Config.Interfaces { internal static class NamespacePlaceholder { } }
namespace Soneta.CRM.Widgets { internal static class NamespacePlaceholder { } }
namespace Soneta.Calendars { internal static class NamespacePlaceholder { } }
namespace Soneta.Commands { internal static class NamespacePlaceholder { } }
namespace Soneta.Config { internal static class NamespacePlaceholder { } }
namespace Soneta.Core.DocEngine { internal static class NamespacePlaceholder { } }
namespace Soneta.Core.Types { internal static class NamespacePlaceholder { } }
namespace Soneta.Cykl { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.DostepDoDanych { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.Kadry.Workflow { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.KodyPocztowe { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.RoundTrip.Xml { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.Types { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.UI.Narzedzia { internal static class NamespacePlaceholder { } }
namespace Soneta.Deklaracje.Ulgi { internal static class NamespacePlaceholder { } }
namespace Soneta.EFaktura { internal static class NamespacePlaceholder { } }
namespace Soneta.ERD { internal static class NamespacePlaceholder { } }
namespace Soneta.Ewidencja { internal static class NamespacePlaceholder { } }
namespace Soneta.EwidencjaCzasu { internal static class NamespacePlaceholder { } }
namespace Soneta.EwidencjaDoc { internal static class NamespacePlaceholder { } }
namespace Soneta.EwidencjaVAT { internal static class NamespacePlaceholder { } }
namespace Soneta.Gaps { internal static class NamespacePlaceholder { } }
namespace Soneta.HRM.Core.Narzedzia { internal static class NamespacePlaceholder { } }
namespace Soneta.Handel.Dokumenty { internal static class NamespacePlaceholder { } }
namespace Soneta.History { internal static class NamespacePlaceholder { } }
namespace Soneta.Insert { internal static class NamespacePlaceholder { } }
namespace Soneta.JPK { internal static class NamespacePlaceholder { } }
namespace Soneta.Job { internal static class NamespacePlaceholder { } }
namespace Soneta.Kasa { internal static class NamespacePlaceholder { } }
namespace Soneta.Ksiega { internal static class NamespacePlaceholder { } }
namespace Soneta.Magazyny { internal static class NamespacePlaceholder { } }
namespace Soneta.Messages { internal static class NamespacePlaceholder { } }
namespace Soneta.Office2007 { internal static class NamespacePlaceholder { } }
namespace Soneta.Podatki { internal static class NamespacePlaceholder { } }
namespace Soneta.Produkcja { internal static class NamespacePlaceholder { } }
namespace Soneta.Razem { internal static class NamespacePlaceholder { } }
namespace Soneta.Reports.Properties { internal static class NamespacePlaceholder { } }
namespace Soneta.Serwisy.ObslugaZdarzen { internal static class NamespacePlaceholder { } }
namespace Soneta.Stawki { internal static class NamespacePlaceholder { } }
namespace Soneta.Tabele { internal static class NamespacePlaceholder { } }
namespace Soneta.Tasks { internal static class NamespacePlaceholder { } }
namespace Soneta.Technology { internal static class NamespacePlaceholder { } }
namespace Soneta.Telefonia { internal static class NamespacePlaceholder { } }
namespace Soneta.Towary { internal static class NamespacePlaceholder { } }
namespace Soneta.VAT { internal static class NamespacePlaceholder { } }
namespace Soneta.Waluty { internal static class NamespacePlaceholder { } }
namespace Soneta.Web.Business.Binders { internal static class NamespacePlaceholder { } }
namespace Soneta.Web.Business.Controllers { internal static class NamespacePlaceholder { } }
namespace Soneta.Web.Tools.Dynamic { internal static class NamespacePlaceholder { } }
namespace Soneta.Work { internal static class NamespacePlaceholder { } }
namespace Soneta.ZUS { internal static class NamespacePlaceholder { } }
namespace Soneta.Zasoby { internal static class NamespacePlaceholder { } }
