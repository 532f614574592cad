// Stand-in for the host platform (Soneta.Kadry): in memory, only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Types;

namespace Soneta.Kadry
{
    /// <summary>
    /// An employee. The host adds one with <c>kadry.Pracownicy.AddRow(new Pracownik { Kod = "..." })</c> and then its
    /// first history record with <c>kadry.PracHistorie.AddRow(new PracHistoria(pracownik, from))</c>.
    /// </summary>
    public class Pracownik : KadryModule.PracownikRow, ITaskUser
    {
        public Pracownik() { }
    }

    /// <summary>
    /// A dated history record of an employee. A new one is made either by the host
    /// (<c>new PracHistoria(pracownik, from)</c>, in force from that day on) or by <c>pracownik.Historia.Update(date)</c>;
    /// either way it is attached with <c>KadryModule.PracHistorie.AddRow(ph)</c>.
    /// </summary>
    public class PracHistoria : KadryModule.PracHistoriaRow, IUpdateReason
    {
        public PracHistoria(Pracownik pracownik, Date from)
        {
            Pracownik = pracownik ?? throw new ArgumentNullException(nameof(pracownik));
            Aktualnosc = new FromTo(from, Date.MaxValue);
        }
    }

    /// <summary>
    /// The history of one employee, oldest record first (a snapshot taken when it is read).
    /// </summary>
    public class PracHistoriaCollection : IEnumerable<PracHistoria>
    {
        private readonly Pracownik pracownik;

        internal PracHistoriaCollection(Pracownik pracownik)
        {
            this.pracownik = pracownik;
        }

        private List<PracHistoria> Items()
        {
            if (pracownik.Session == null) return new List<PracHistoria>();
            return KadryModule.GetInstance(pracownik.Session).PracHistorie.WgPracownik[pracownik]
                .OrderBy(h => h.Aktualnosc.From).ToList();
        }

        public IEnumerator<PracHistoria> GetEnumerator() => Items().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Splits the history at the date: returns a new record in force from that day, a copy of the record in force
        /// then (or, before the first record, of the next one), and ends the record in force the day before. The caller
        /// attaches the new record with <c>PracHistorie.AddRow</c>.
        /// </summary>
        public PracHistoria Update(Date date)
        {
            var items = Items();
            var current = items.LastOrDefault(h => h.Aktualnosc.Contains(date));
            PracHistoria result;
            if (current != null)
            {
                if (current.Aktualnosc.From == date)
                    throw new InvalidOperationException($"Pracownik {pracownik} ma już zapis historii od dnia {date}.");
                result = new PracHistoria(pracownik, date);
                result.CopyFrom(current);
                result.Aktualnosc = new FromTo(date, current.Aktualnosc.To);
                current.Aktualnosc = new FromTo(current.Aktualnosc.From, date.AddDays(-1));
            }
            else
            {
                var next = items.FirstOrDefault(h => h.Aktualnosc.From > date);
                result = new PracHistoria(pracownik, date);
                if (next != null)
                {
                    result.CopyFrom(next);
                    result.Aktualnosc = new FromTo(date, next.Aktualnosc.From.AddDays(-1));
                }
            }
            return result;
        }
    }

    /// <summary>
    /// A family member of an employee (table "Rodzina"): <c>var c = new CzlonekRodziny(pracownik);
    /// kadry.Rodzina.AddRow(c);</c> then set its fields.
    /// </summary>
    public class CzlonekRodziny : GuidedRow
    {
        // Registers the module's tables, so that the row's table is known even when the row comes first.
        static CzlonekRodziny() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(KadryModule).TypeHandle);

        public CzlonekRodziny(Pracownik pracownik)
        {
            Pracownik = pracownik ?? throw new ArgumentNullException(nameof(pracownik));
            Adres.AssignParent(this, nameof(Adres));
        }

        public Pracownik Pracownik { get; }
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string PESEL { get; set; } = "";
        public UrodzonyInfo Urodzony { get; } = new UrodzonyInfo();
        public DokumentOsoby Dokument { get; } = new DokumentOsoby();
        public KodStPokrewienstwa StPokrewienstwa { get; set; }
        public KodStNiepelnosprawnosci StNiepelnosprawnosci { get; set; }
        public bool WspolneGospDomowe { get; set; }
        public bool Ubezpieczony { get; set; }
        public FromTo UbezpieczenieOkres { get; set; }
        public Soneta.Core.Adres Adres { get; } = new Soneta.Core.Adres();

        public override string ToString() => (Imie + " " + Nazwisko).Trim();
    }

    /// <summary>Identity document (kind and number).</summary>
    public class DokumentOsoby : KadryModule.DokumentOsobyRow
    {
    }
}
