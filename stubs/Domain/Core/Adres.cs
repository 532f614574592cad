// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using System;
using System.Linq;
using Soneta.Business;

namespace Soneta.Core
{
    /// <summary>
    /// Kind of an address slot of a host row. One host keeps at most one address per kind. Different spellings of
    /// one kind are aliases (same value).
    /// </summary>
    public enum RodzajAdresu
    {
        Zameldowania = 1,
        ZameldowaniaStaly = Zameldowania,
        Zamieszkania = 2,
        Korespondencyjny = 3,
        Korespondencyjnego = Korespondencyjny,
        Korespondencja = Korespondencyjny,
        WRodzinneMiejscowosci = 4,
        Domowy = 5,
        Zagraniczny = 6,
        ZameldowaniaTymczasowy = 7,
    }

    /// <summary>Voivodeship of a Polish address; Brak = not given.</summary>
    public enum Wojewodztwa
    {
        Brak = 0,
        dolnośląskie,
        kujawsko_pomorskie,
        lubelskie,
        lubuskie,
        łódzkie,
        małopolskie,
        mazowieckie,
        opolskie,
        podkarpackie,
        podlaskie,
        pomorskie,
        śląskie,
        świętokrzyskie,
        warmińsko_mazurskie,
        wielkopolskie,
        zachodniopomorskie,
    }

    /// <summary>A row that keeps its addresses in the Adresy table (one AdresExt per kind).</summary>
    public interface IAdresHost
    {
    }

    /// <summary>
    /// A postal address. It is a part of its owner (an AdresExt row, an employee's history record, a family member)
    /// and an IRow itself, so that verifiers can be attached to it.
    /// </summary>
    public class Adres : SubRow
    {
        public Adres()
        {
        }

        public string KodKraju { get; set; } = "";
        public string Kraj { get; set; } = "";
        public Wojewodztwa Wojewodztwo { get; set; }
        public string Powiat { get; set; } = "";
        public string Gmina { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string KodPocztowyS { get; set; } = "";
        public string Poczta { get; set; } = "";

        /// <summary>True when no field is filled in.</summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(KodKraju) && string.IsNullOrEmpty(Kraj) && Wojewodztwo == Wojewodztwa.Brak
                && string.IsNullOrEmpty(Powiat) && string.IsNullOrEmpty(Gmina) && string.IsNullOrEmpty(Miejscowosc)
                && string.IsNullOrEmpty(NrDomu) && string.IsNullOrEmpty(KodPocztowyS) && string.IsNullOrEmpty(Poczta);
        }

        /// <summary>Two addresses are equal when every field is ("" and null alike); which row holds them does not matter.</summary>
        public static bool operator ==(Adres a, Adres b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            static bool Same(string x, string y) => (x ?? "") == (y ?? "");
            return Same(a.KodKraju, b.KodKraju) && Same(a.Kraj, b.Kraj) && a.Wojewodztwo == b.Wojewodztwo && Same(a.Powiat, b.Powiat)
                && Same(a.Gmina, b.Gmina) && Same(a.Miejscowosc, b.Miejscowosc) && Same(a.NrDomu, b.NrDomu)
                && Same(a.KodPocztowyS, b.KodPocztowyS) && Same(a.Poczta, b.Poczta);
        }

        public static bool operator !=(Adres a, Adres b) => !(a == b);

        /// <summary>Copies every field of the other address (an empty one when null).</summary>
        public void Copy(Adres adres)
        {
            if (adres == null)
            {
                Clear();
                return;
            }
            KodKraju = adres.KodKraju;
            Kraj = adres.Kraj;
            Wojewodztwo = adres.Wojewodztwo;
            Powiat = adres.Powiat;
            Gmina = adres.Gmina;
            Miejscowosc = adres.Miejscowosc;
            NrDomu = adres.NrDomu;
            KodPocztowyS = adres.KodPocztowyS;
            Poczta = adres.Poczta;
        }

        public void Clear()
        {
            KodKraju = "";
            Kraj = "";
            Wojewodztwo = Wojewodztwa.Brak;
            Powiat = "";
            Gmina = "";
            Miejscowosc = "";
            NrDomu = "";
            KodPocztowyS = "";
            Poczta = "";
        }

        /// <summary>Name of the country with this two-letter code, from the countries table; "" when unknown.</summary>
        public static string NazwaKraju(string kod, ISessionable sessionable)
        {
            if (string.IsNullOrEmpty(kod) || sessionable?.Session == null)
                return "";
            var kraj = CoreModule.GetInstance(sessionable).KrajeTbl.WgNazwa
                .FirstOrDefault(k => string.Equals(k.Kod2, kod.Trim(), StringComparison.OrdinalIgnoreCase));
            return kraj?.Nazwa ?? "";
        }

        /// <summary>Two-letter code of the country with this name, from the countries table; "" when unknown.</summary>
        public static string KodKrajuWgNazwy(string nazwa, ISessionable sessionable)
        {
            if (string.IsNullOrEmpty(nazwa) || sessionable?.Session == null)
                return "";
            var kraj = CoreModule.GetInstance(sessionable).KrajeTbl.WgNazwa
                .FirstOrDefault(k => string.Equals(k.Nazwa, nazwa.Trim(), StringComparison.OrdinalIgnoreCase));
            return kraj?.Kod2 ?? "";
        }

        public override string ToString()
        {
            return string.Join(", ", new[] { (KodPocztowyS + " " + Miejscowosc).Trim(), NrDomu, Kraj }
                .Where(s => !string.IsNullOrEmpty(s)));
        }
    }

    /// <summary>
    /// A row of the Adresy table: the address of one kind that belongs to a host row. Hosts add one per kind
    /// (<c>core.Adresy.AddRow(new AdresExt(host, kind))</c>) and find it with <c>core.Adresy.WgHost[host, kind]</c>.
    /// </summary>
    public class AdresExt : GuidedRow
    {
        public AdresExt(IAdresHost host, RodzajAdresu rodzaj)
        {
            Host = host ?? throw new ArgumentNullException(nameof(host));
            Rodzaj = rodzaj;
            ((SubRow)Adres).AssignParent(this, nameof(Adres));
        }

        public IAdresHost Host { get; }
        public RodzajAdresu Rodzaj { get; }
        public Adres Adres { get; } = new Adres();

        public override string ToString() => $"{Rodzaj}: {Adres}";
    }

    /// <summary>A row of the countries table.</summary>
    public class KrajTbl : GuidedRow
    {
        /// <summary>ISO two-letter code.</summary>
        public string Kod2 { get; set; } = "";
        public string Nazwa { get; set; } = "";

        public override string ToString() => Nazwa;
    }
}
