// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using Soneta.Business;

namespace Soneta.Core
{
    /// <summary>What a contact kind holds.</summary>
    public enum TypRodzajuKontaktu
    {
        Mail = 1,
    }

    /// <summary>A contact kind (e.g. "Prywatny adres e-mail"), a row of CoreModule.RodzajeKontaktow.</summary>
    public class RodzajKontaktu : GuidedRow
    {
        public RodzajKontaktu()
        {
        }

        public string Nazwa { get; set; } = "";
        public TypRodzajuKontaktu Typ { get; set; }

        public override string ToString() => Nazwa;
    }

    /// <summary>One contact datum (an address, a number) of a host row, a row of CoreModule.DaneKnt.</summary>
    public class DaneKontaktowe : GuidedRow
    {
        public DaneKontaktowe()
        {
        }

        /// <summary>The row the contact belongs to (e.g. an employee's history record).</summary>
        public IRow Host { get; set; }
        public RodzajKontaktu Rodzaj { get; set; }
        public string Kontakt { get; set; } = "";
        public bool Domyslny { get; set; }
        public string Opis { get; set; } = "";

        public override string ToString() => Kontakt;
    }
}
