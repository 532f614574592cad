// Stand-in for the host platform (Soneta.Kadry): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace Soneta.Kadry
{
    /// <summary>
    /// HR module: employees, their dated history records and their family members. One instance per session;
    /// the rows themselves belong to the login, so every session sees the same ones.
    /// </summary>
    public class KadryModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new KadryModule(session));

        internal static readonly TableInfo PracownicyInfo = new TableInfo("Pracownicy", typeof(PracownicyTable), typeof(Pracownik));
        internal static readonly TableInfo PracHistorieInfo = new TableInfo("PracHistorie", typeof(PracHistorieTable), typeof(PracHistoria));
        internal static readonly TableInfo RodzinaInfo = new TableInfo("Rodzina", typeof(RodzinaTable), typeof(CzlonekRodziny));
        internal static readonly TableInfo OddzialyNFZInfo = new TableInfo("OddzialyNFZ", typeof(OddzialNFZ.OddzialyNFZTable), typeof(OddzialNFZ.OddziałNFZ))
        { ModuleType = typeof(KadryModule) };

        internal static readonly KeyInfo PracHistorieWgPracownikInfo = new KeyInfo(PracHistorieInfo, t => new FieldKey<PracHistoria>(t))
        { Name = "WgPracownik", KeyFields = new[] { "Pracownik" } };
        internal static readonly KeyInfo RodzinaWgPracownikInfo = new KeyInfo(RodzinaInfo, t => new FieldKey<CzlonekRodziny>(t))
        { Name = "WgPracownik", KeyFields = new[] { "Pracownik" } };

        private KadryModule(Session session) : base(session) { }

        public static KadryModule GetInstance(ISessionable s) => (KadryModule)s?.Session?.Modules[moduleInfo];

        public PracownicyTable Pracownicy => (PracownicyTable)Session.Tables[PracownicyInfo];
        public PracHistorieTable PracHistorie => (PracHistorieTable)Session.Tables[PracHistorieInfo];
        public RodzinaTable Rodzina => (RodzinaTable)Session.Tables[RodzinaInfo];
        /// <summary>The health fund branches the host knows (the lookup behind PracHistoria.OddzialNFZ).</summary>
        public OddzialNFZ.OddzialyNFZTable OddzialyNFZ => (OddzialNFZ.OddzialyNFZTable)Session.Tables[OddzialyNFZInfo];

        public class PracownicyTable : GuidedTable
        {
            public new Pracownik this[int id] => (Pracownik)base[id];
        }

        public class PracHistorieTable : GuidedTable
        {
            public FieldKey<PracHistoria> WgPracownik => (FieldKey<PracHistoria>)Session.Keys[PracHistorieWgPracownikInfo];
        }

        public class RodzinaTable : GuidedTable
        {
            public FieldKey<CzlonekRodziny> WgPracownik => (FieldKey<CzlonekRodziny>)Session.Keys[RodzinaWgPracownikInfo];
        }

        /// <summary>The employee: the data that does not change over time; the rest is in the dated history.</summary>
        public abstract class PracownikRow : GuidedRow
        {
            /// <summary>Employee code (symbol).</summary>
            public string Kod { get; set; } = "";

            /// <summary>The employee's own e-mail address (kept apart from the contact data of the history).</summary>
            public string EMAIL { get; set; } = "";

            /// <summary>The history records of this employee, oldest first.</summary>
            public PracHistoriaCollection Historia => new PracHistoriaCollection((Pracownik)this);

            /// <summary>The history record in force on the date (if periods overlap, the one starting last), or null.</summary>
            public PracHistoria this[Date date] => Historia.LastOrDefault(h => h.Aktualnosc.Contains(date));

            /// <summary>The latest history record, or null.</summary>
            public PracHistoria Last => Historia.LastOrDefault();

            public SubTable<CzlonekRodziny> Rodzina => GetInstance(Session).Rodzina.WgPracownik[this];

            public IEnumerable<Soneta.Place.Wyplata> Wyplaty => Soneta.Place.PlaceModule.GetInstance(Session).Wyplaty.WgPracownik[this];

            public string Imie => Last?.Imie ?? "";

            public string ImięNazwisko => Last == null ? "" : (Last.Imie + " " + Last.Nazwisko).Trim();

            public string NazwiskoImię => Last == null ? "" : (Last.Nazwisko + " " + Last.Imie).Trim();

            public override string ToString()
            {
                string name = NazwiskoImię;
                return name == "" ? Kod : name;
            }
        }

        /// <summary>
        /// One dated record of an employee's data (personal data, addresses, tax settings...); its Aktualnosc says
        /// when it is in force.
        /// </summary>
        public abstract class PracHistoriaRow : GuidedRow
        {
            public Pracownik Pracownik { get; set; }
            public FromTo Aktualnosc { get; set; }

            public string Imie { get; set; } = "";
            public string ImieDrugie { get; set; } = "";
            public string Nazwisko { get; set; } = "";
            public string NazwiskoRodowe { get; set; } = "";
            public string ImieMatki { get; set; } = "";
            public string ImieOjca { get; set; } = "";
            public string PESEL { get; set; } = "";
            public string EuVAT { get; set; } = "";
            public PłećOsoby Plec { get; set; }
            public IdentyfikatorPodatkowyPracownika IdentyfikatorPodatkowy { get; set; }
            public string UpdateReason { get; set; } = "";

            public ObywatelstwoPrac Obywatelstwo { get; } = new ObywatelstwoPrac();
            public UrodzonyInfo Urodzony { get; } = new UrodzonyInfo();
            public DokumentOsoby Dokument { get; } = new DokumentOsoby();
            public Soneta.Core.Adres AdresZameldowania { get; } = new Soneta.Core.Adres();
            public Soneta.Core.Adres AdresZamieszkania { get; } = new Soneta.Core.Adres();
            public Soneta.Core.Adres AdresDoKorespondencji { get; } = new Soneta.Core.Adres();
            public PodatkiInfo Podatki { get; } = new PodatkiInfo();
            public PowiadomicInfo Powiadomic { get; } = new PowiadomicInfo();
            public StopienNiepelnospInfo StopienNiepelnosp { get; } = new StopienNiepelnospInfo();
            public PrawoEmRentInfo PrawoEmRent { get; } = new PrawoEmRentInfo();
            public OddzialNFZInfo OddzialNFZ { get; }
            public Opiekunczy188BOInfo Opiekunczy188BO { get; } = new Opiekunczy188BOInfo();
            public EtatInfo Etat { get; } = new EtatInfo();
            public PrzekrPodstSkladekInfo PrzekrPodstSkladek { get; } = new PrzekrPodstSkladekInfo();
            public KontaktInfo Kontakt { get; } = new KontaktInfo();

            protected PracHistoriaRow()
            {
                OddzialNFZ = new OddzialNFZInfo(this);
                AdresZameldowania.AssignParent(this, nameof(AdresZameldowania));
                AdresZamieszkania.AssignParent(this, nameof(AdresZamieszkania));
                AdresDoKorespondencji.AssignParent(this, nameof(AdresDoKorespondencji));
            }

            /// <summary>Copies every datum (not the employee, period or update reason) from another record.</summary>
            internal void CopyFrom(PracHistoriaRow src)
            {
                Imie = src.Imie;
                ImieDrugie = src.ImieDrugie;
                Nazwisko = src.Nazwisko;
                NazwiskoRodowe = src.NazwiskoRodowe;
                ImieMatki = src.ImieMatki;
                ImieOjca = src.ImieOjca;
                PESEL = src.PESEL;
                EuVAT = src.EuVAT;
                Plec = src.Plec;
                IdentyfikatorPodatkowy = src.IdentyfikatorPodatkowy;
                Obywatelstwo.CopyFrom(src.Obywatelstwo);
                Urodzony.CopyFrom(src.Urodzony);
                Dokument.CopyFrom(src.Dokument);
                AdresZameldowania.Copy(src.AdresZameldowania);
                AdresZamieszkania.Copy(src.AdresZamieszkania);
                AdresDoKorespondencji.Copy(src.AdresDoKorespondencji);
                Podatki.CopyFrom(src.Podatki);
                Powiadomic.CopyFrom(src.Powiadomic);
                StopienNiepelnosp.CopyFrom(src.StopienNiepelnosp);
                PrawoEmRent.CopyFrom(src.PrawoEmRent);
                OddzialNFZ.CopyFrom(src.OddzialNFZ);
                Opiekunczy188BO.CopyFrom(src.Opiekunczy188BO);
                Etat.CopyFrom(src.Etat);
                PrzekrPodstSkladek.CopyFrom(src.PrzekrPodstSkladek);
                Kontakt.CopyFrom(src.Kontakt);
            }

            public override string ToString() => $"{Pracownik} {Aktualnosc}";
        }

        /// <summary>Identity document (of an employee's history record or of a family member).</summary>
        public abstract class DokumentOsobyRow
        {
            public KodRodzajuDokumentu Rodzaj { get; set; }
            public string SeriaNumer { get; set; } = "";

            internal void CopyFrom(DokumentOsobyRow src)
            {
                Rodzaj = src.Rodzaj;
                SeriaNumer = src.SeriaNumer;
            }
        }
    }

    /// <summary>Session extension used by src/: <c>session.GetKadry()</c>.</summary>
    public static class StaticsKadryModule
    {
        public static KadryModule GetKadry(this Session session) => KadryModule.GetInstance(session);
    }
}
