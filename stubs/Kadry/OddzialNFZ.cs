// Stand-in for the host platform (Soneta.Kadry.OddzialNFZ): in memory, only what src/ calls.
using Soneta.Business;

namespace Soneta.Kadry.OddzialNFZ
{
    /// <summary>
    /// A branch of the health fund. The host adds the branches it needs:
    /// <c>kadry.OddzialyNFZ.AddRow(new OddziałNFZ("01R", "..."))</c>.
    /// </summary>
    public class OddziałNFZ : Row
    {
        // Registers the module's tables, so that the row's table is known even when the row comes first.
        static OddziałNFZ() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(KadryModule).TypeHandle);

        public OddziałNFZ(string kod, string nazwa)
        {
            Kod = kod ?? "";
            Nazwa = nazwa ?? "";
        }

        public string Kod { get; }
        public string Nazwa { get; }

        public override string ToString() => Kod + " " + Nazwa;
    }

    public class OddzialyNFZTable : Table
    {
    }
}
