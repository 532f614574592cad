// Stand-in for the host platform (Soneta.Kadry): in memory, only what src/ calls.
// The parts of an employee history record (PracHistoria), each a plain object with its own fields.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Types;

namespace Soneta.Kadry
{
    /// <summary>Citizenship and the foreign tax number.</summary>
    public class ObywatelstwoPrac
    {
        public string Nazwa { get; set; } = "";
        public string KodKrajuDokumentu { get; set; } = "";
        public string KrajDokumentu { get; set; } = "";
        public KodRodzajNumeruPodatnika RodzajNumeruPodatnika { get; set; }
        public string NumerPodatnika { get; set; } = "";

        internal void CopyFrom(ObywatelstwoPrac s)
        {
            Nazwa = s.Nazwa;
            KodKrajuDokumentu = s.KodKrajuDokumentu;
            KrajDokumentu = s.KrajDokumentu;
            RodzajNumeruPodatnika = s.RodzajNumeruPodatnika;
            NumerPodatnika = s.NumerPodatnika;
        }
    }

    /// <summary>Birth date and place.</summary>
    public class UrodzonyInfo
    {
        public Date Data { get; set; }
        public string Miejsce { get; set; } = "";

        internal void CopyFrom(UrodzonyInfo s)
        {
            Data = s.Data;
            Miejsce = s.Miejsce;
        }
    }

    /// <summary>Tax settings.</summary>
    public class PodatkiInfo
    {
        private readonly List<ProgPodatkowy> progi = new List<ProgPodatkowy>();

        public bool NaPITAdresZameldowania { get; set; }
        public Soneta.Core.IPodmiotUI UrzadSkarbowy { get; set; }
        public RodzajKosztowUzyskania KosztyRodzaj { get; set; }
        public TypProgowPodatkowych TypProgow { get; set; }
        public decimal UlgaMnoznik { get; set; }

        /// <summary>The tax thresholds (a snapshot, so a threshold may be deleted while they are walked).</summary>
        public IEnumerable<ProgPodatkowy> ProgiPodatkowe => progi.ToArray();

        /// <summary>Adds a threshold (host side).</summary>
        public ProgPodatkowy DodajProg(bool zerowy, Percent wartosc)
        {
            var p = new ProgPodatkowy(this) { Zerowy = zerowy, Wartosc = wartosc };
            progi.Add(p);
            return p;
        }

        internal void Remove(ProgPodatkowy p) => progi.Remove(p);

        internal void CopyFrom(PodatkiInfo s)
        {
            NaPITAdresZameldowania = s.NaPITAdresZameldowania;
            UrzadSkarbowy = s.UrzadSkarbowy;
            KosztyRodzaj = s.KosztyRodzaj;
            TypProgow = s.TypProgow;
            UlgaMnoznik = s.UlgaMnoznik;
            progi.Clear();
            foreach (var p in s.progi)
                DodajProg(p.Zerowy, p.Wartosc);
        }
    }

    /// <summary>One tax threshold of a history record; the zero threshold (Zerowy) is the base one.</summary>
    public class ProgPodatkowy
    {
        private readonly PodatkiInfo owner;

        internal ProgPodatkowy(PodatkiInfo owner)
        {
            this.owner = owner;
        }

        public bool Zerowy { get; set; }
        public Percent Wartosc { get; set; }

        /// <summary>Removes the threshold from its history record.</summary>
        public void Delete() => owner.Remove(this);

        public override string ToString() => (Zerowy ? "zerowy " : "") + Wartosc;
    }

    /// <summary>Whom to notify in an emergency.</summary>
    public class PowiadomicInfo
    {
        public string Osoba { get; set; } = "";
        public string Adres { get; set; } = "";
        public string Telefon { get; set; } = "";

        internal void CopyFrom(PowiadomicInfo s)
        {
            Osoba = s.Osoba;
            Adres = s.Adres;
            Telefon = s.Telefon;
        }
    }

    /// <summary>Degree of disability and its period.</summary>
    public class StopienNiepelnospInfo
    {
        public KodStNiepelnosprawnosci Kod { get; set; }
        public FromTo Okres { get; set; }

        internal void CopyFrom(StopienNiepelnospInfo s)
        {
            Kod = s.Kod;
            Okres = s.Okres;
        }
    }

    /// <summary>Pension entitlement.</summary>
    public class PrawoEmRentInfo
    {
        public KodPrawaEmRent Kod { get; set; }

        internal void CopyFrom(PrawoEmRentInfo s) => Kod = s.Kod;
    }

    /// <summary>The health fund branch of the record (its code) and the list of branches to choose from.</summary>
    public class OddzialNFZInfo
    {
        private readonly KadryModule.PracHistoriaRow owner;

        internal OddzialNFZInfo(KadryModule.PracHistoriaRow owner)
        {
            this.owner = owner;
        }

        public string Kod { get; set; } = "";

        /// <summary>The branches the host has put into KadryModule.OddzialyNFZ, as an array in DataSource.</summary>
        public LookupResult GetListOddział()
        {
            var list = owner.Session == null
                ? new OddzialNFZ.OddziałNFZ[0]
                : KadryModule.GetInstance(owner.Session).OddzialyNFZ.Cast<OddzialNFZ.OddziałNFZ>().OrderBy(o => o.Kod, System.StringComparer.Ordinal).ToArray();
            return new LookupResult(list);
        }

        internal void CopyFrom(OddzialNFZInfo s) => Kod = s.Kod;
    }

    /// <summary>A list for a lookup.</summary>
    public class LookupResult
    {
        public LookupResult(object dataSource)
        {
            DataSource = dataSource;
        }

        public object DataSource { get; }
    }

    /// <summary>Opening balance of the childcare leave (art. 188): what was used before, and the employee's request.</summary>
    public class Opiekunczy188BOInfo
    {
        /// <summary>Date of the balance.</summary>
        public Date Data { get; set; }
        /// <summary>Days used before (e.g. with a previous employer).</summary>
        public int UPoprzednich { get; set; }
        /// <summary>Hours used before.</summary>
        public Time UPoprzednichGodz { get; set; }
        public Date DataWniosku { get; set; }
        public RodzajLimituOp188 RodzajLimitu { get; set; }

        internal void CopyFrom(Opiekunczy188BOInfo s)
        {
            Data = s.Data;
            UPoprzednich = s.UPoprzednich;
            UPoprzednichGodz = s.UPoprzednichGodz;
            DataWniosku = s.DataWniosku;
            RodzajLimitu = s.RodzajLimitu;
        }
    }

    /// <summary>Employment contract data of the record.</summary>
    public class EtatInfo
    {
        public FromTo Okres { get; set; }
        public bool CięcieOkresu { get; set; }
        public ZaszeregowanieInfo Zaszeregowanie { get; } = new ZaszeregowanieInfo();

        internal void CopyFrom(EtatInfo s)
        {
            Okres = s.Okres;
            CięcieOkresu = s.CięcieOkresu;
            Zaszeregowanie.Wymiar.Value = s.Zaszeregowanie.Wymiar.Value;
        }
    }

    public class ZaszeregowanieInfo
    {
        /// <summary>Working time as a fraction of full time.</summary>
        public WymiarInfo Wymiar { get; } = new WymiarInfo();
    }

    public class WymiarInfo
    {
        /// <summary>Fraction of full time (1 = full time).</summary>
        public double Value { get; set; } = 1;

        public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Exceeding of the yearly contribution base: other income declared by the employee.</summary>
    public class PrzekrPodstSkladekInfo
    {
        public decimal InneDochody { get; set; }
        public int ZaRok { get; set; }

        internal void CopyFrom(PrzekrPodstSkladekInfo s)
        {
            InneDochody = s.InneDochody;
            ZaRok = s.ZaRok;
        }
    }

    /// <summary>Contact data of the record.</summary>
    public class KontaktInfo
    {
        public string EMAIL { get; set; } = "";

        internal void CopyFrom(KontaktInfo s) => EMAIL = s.EMAIL;
    }
}
