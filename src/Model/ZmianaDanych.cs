/*
 * Holds an employee's personal-data change questionnaire: the employee's current data is copied
 * in, edited, reviewed, and on acceptance written back into the employee's history entries. When
 * the row is added, three address rows (registered, residence, correspondence) are created, the
 * date is stamped and the current history snapshot is copied into the row's own fields. Each
 * status action (to acceptance, to correction, accept, reject, cancel) runs in its own session
 * transaction and saves the comment; each matching Walidacja method registers verifiers and runs
 * them. Accepting picks or creates the history entry for the update day, fills it through
 * Aktualizuj, and then repeats that fill on every history entry starting later.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Business;
using Soneta.Business.Db;
using static Soneta.Business.LookupInfo;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Core.DocEngine;
using Soneta.Kadry;
using Soneta.Kadry.OddzialNFZ;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Web.Business.Workers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Abstract base for both questionnaire variants; Generuj and GenForm choose between them by
    /// the definition's TypZmianyDanych.
    /// </summary>
    public abstract class ZmianaDanych : dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZmianaDanychRow, IAdresHost, IKwestionariusz, IDokumentRozszerzony, IPeselHost, IEuVatHost, IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja, IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja, IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja, IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja, IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja, IKwestionariuszPageWalidacja
    {
        #region Implementacja Interfejsu IDokumentRozszerzony
        IDefinicjaDokumentu IDokument.Definicja { get { return Definicja; } }
        public string IDokumentNumerPelny { get { return this.Numer.NumerPelny; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Konstruktor dziedzicza.Fragment ciala konstruktora generowany automatycznie przez automat kwestionariusza
        /// </summary>
        /// <param name="creator">Creator.</param>
        protected ZmianaDanych(RowCreator creator) : base(creator)
        {
        }
        /// <summary>
        /// Konstruktor dziedziczacy.Fragment ciala konstruktora generowany przez automat kwestionariusza
        /// </summary>
        /// <param name="typZmianyDanych">Typ zmiany danych.</param>
        /// <param name="defkwestionariusza">Defkwestionariusza.</param>
        /// <param name="pracownik">Pracownik.</param>
        protected ZmianaDanych(TypZmianyDanych typZmianyDanych, DefKwestionariusza defkwestionariusza, Pracownik pracownik)
            : base(typZmianyDanych, defkwestionariusza, pracownik)
        {
        }
        #endregion

    /// <summary>
    /// Order matters: the three address rows must exist before CopyFromPracownik writes into Adres,
    /// AdresZamieszkania and AdresKorespondencyjny, and Data must be set first because the copy
    /// reads the history entry valid on Data.
    /// </summary>
    protected override void OnAdded()
    {
      CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zameldowania));
      CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zamieszkania));
      CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjnego));
      this.Data = Date.Now;
      this.CopyFromPracownik();
      KwestionariuszExt.RecalcNumber(this);
      base.OnAdded();
    }

    /// <summary>
    /// The definition is found through the workflow's definition; a missing definition throws, and
    /// a TypZmianyDanych other than the two handled values yields null instead of a row.
    /// </summary>
    public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
    {
      DefKwestionariusza definicja = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
      if (definicja == null)
        throw new Exception("Brak definicji wniosku");
      switch (definicja.TypZmianyDanych)
      {
        case TypZmianyDanych.WszystkieDane:
          return dorbenor.kwestionariusze.Model.ZmianaDanychWszystkieDane.ZmianaDanychGeneruj(workflow, pracownik);
        case TypZmianyDanych.OgraniczoneDane:
          return dorbenor.kwestionariusze.Model.ZmianaDanychOgraniczoneDane.ZmianaDanychGeneruj(workflow, pracownik);
        default:
          return null;
      }
    }

    public SubTable Attachments => base.Attachments;

    /// <summary>
    /// Takes the snapshot from the history entry valid on this.Data, so Data must be set before
    /// this is called.
    /// </summary>
    public void CopyFromPracownik()
    {
      PracHistoria pracHistoria = this.Pracownik[this.Data];
      this.Imie = pracHistoria.Imie;
      this.DrugieImie = pracHistoria.ImieDrugie;
      this.Nazwisko = pracHistoria.Nazwisko;
      this.ImieMatki = pracHistoria.ImieMatki;
      this.ImieOjca = pracHistoria.ImieOjca;
      // Citizenship fields are copied only when the history has them; otherwise the row keeps its
      // current values.
      if (pracHistoria.Obywatelstwo != null)
      {
        this.Obywatelstwo.KodKrajuDokumentu = pracHistoria.Obywatelstwo.KodKrajuDokumentu;
        this.Obywatelstwo.KrajDokumentu = pracHistoria.Obywatelstwo.KrajDokumentu;
        this.Obywatelstwo.Nazwa = pracHistoria.Obywatelstwo.Nazwa;
        this.Obywatelstwo.RodzajNumeruPodatnika = pracHistoria.Obywatelstwo.RodzajNumeruPodatnika;
        this.Obywatelstwo.NumerPodatnika = pracHistoria.Obywatelstwo.NumerPodatnika;
      }
      // A missing birth record gives Date.Empty and a null birthplace.
      this.Urodzony = pracHistoria.Urodzony?.Data ?? Date.Empty;
      this.MiejsceUrodzenia = pracHistoria.Urodzony?.Miejsce;
      this.PESEL = pracHistoria.PESEL;
      this.InnyTypDok = pracHistoria.Dokument.Rodzaj;
      this.NumerInnyDok = pracHistoria.Dokument.SeriaNumer;
      // ZamiNaPITa is the inverse of the history's NaPITAdresZameldowania flag. If Podatki is
      // null, the lifted comparison null == false is false, so ZamiNaPITa becomes false. When the
      // registered address is hidden, the flag is forced to true.
      if (!this.Definicja.NiewidocznyAdresZameldowania)
      {
        this.Adres.Copy(pracHistoria.AdresZameldowania);
        this.ZamiNaPITa = pracHistoria.Podatki?.NaPITAdresZameldowania == false;
      }
      else
        this.ZamiNaPITa = true;
      this.AdresZamieszkania.Copy(pracHistoria.AdresZamieszkania);
      this.AdresKorespondencyjny.Copy(pracHistoria.AdresDoKorespondencji);
      this.PowiadomOsobe = pracHistoria.Powiadomic.Osoba;
      this.PowiadomAdres = pracHistoria.Powiadomic.Adres;
      this.PowiadomTel = pracHistoria.Powiadomic.Telefon;
      this.NazwiskoRod = pracHistoria.NazwiskoRodowe;
      this.Plec = pracHistoria.Plec;
      this.StNiepl = pracHistoria.StopienNiepelnosp.Kod;
      this.OkresStNiepl = pracHistoria.StopienNiepelnosp.Okres;
      this.EmertRenta = pracHistoria.PrawoEmRent.Kod;
      this.NFZ = pracHistoria.OddzialNFZ.Kod;
      // The tax office is taken only when tax data exists; otherwise the previous value stays.
      if (pracHistoria.Podatki != null)
        this.US = pracHistoria.Podatki.UrzadSkarbowy;
      this.IdentPodatkowy = pracHistoria.IdentyfikatorPodatkowy;
      this.EuVAT = pracHistoria.EuVAT;
    }

    /// <summary>
    /// Reading this property can write: if the registered-address row is missing, it is created and
    /// committed in its own transaction before the lookup. The two address properties below follow
    /// the same pattern.
    /// </summary>
    public Adres Adres
    {
      get
      {
        if (CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Zameldowania] == null)
        {
          using (ITransaction transaction = this.Session.Logout(true))
          {
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zameldowania));
            transaction.Commit();
          }
        }
        return CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Zameldowania].Adres;
      }
    }

    public Adres AdresZamieszkania
    {
      get
      {
        if (CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Zamieszkania] == null)
        {
          using (ITransaction transaction = this.Session.Logout(true))
          {
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zamieszkania));
            transaction.Commit();
          }
        }
        return CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Zamieszkania].Adres;
      }
    }

    /// <summary>
    /// True means the registered address is not the one used for PIT; Aktualizuj writes
    /// NaPITAdresZameldowania as its negation, and Zameldowania exposes the inverted view.
    /// </summary>
    public bool ZamiNaPITa { get=> base.ZamiNaPITa; set => base.ZamiNaPITa = value;  }

    public Adres AdresKorespondencyjny
    {
      get
      {
        if (CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Korespondencyjnego] == null)
        {
          using (ITransaction transaction = this.Session.Logout(true))
          {
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjnego));
            transaction.Commit();
          }
        }
        return CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Korespondencyjnego].Adres;
      }
    }

    /// <summary>
    /// Alias onto the citizenship's document country code, so editing it changes Obywatelstwo
    /// directly.
    /// </summary>
    public string KrajJegoWyd { get => this.Obywatelstwo.KodKrajuDokumentu; set => this.Obywatelstwo.KodKrajuDokumentu = value; }

    /// <summary>
    /// Offers the Kod2 values of the country table in WgNazwa index order.
    /// </summary>
    public object GetListKrajJegoWyd()
    {
      return CoreModule.GetInstance(this).KrajeTbl.WgNazwa.Select(kt => kt.Kod2).ToArray();
    }

    [Caption("Narodowy Fundusz Zdrowia")]
    public OddziałNFZ OddziałNfz
    {
      get
      {
        // Resolves the stored NFZ code against the branch list from the history entry valid on
        // Data; returns null when there is no such entry or no code matches. The setter stores
        // only the code.
        OddziałNFZ[] dataSource = (OddziałNFZ[]) this.Pracownik[this.Data]?.OddzialNFZ.GetListOddział().DataSource;
        return dataSource != null ? dataSource.FirstOrDefault(x => x.Kod == this.NFZ) : null;
      }
      set => this.NFZ = value.Kod;
    }

    /// <summary>
    /// With no history entry for Data, an empty list is returned; otherwise every branch except the
    /// one whose code is 17B is offered, shown with Kod and Nazwa columns.
    /// </summary>
    public object GetListOddziałNfz()
    {
      List<OddziałNFZ> oddziałNfzList = new List<OddziałNFZ>();
      PracHistoria pracHistoria = this.Pracownik[this.Data];
      if (pracHistoria == null)
        return oddziałNfzList;
      foreach (OddziałNFZ oddziałNfz in (OddziałNFZ[]) pracHistoria.OddzialNFZ.GetListOddział().DataSource)
      {
        if (oddziałNfz.Kod != "17B")
          oddziałNfzList.Add(oddziałNfz);
      }
      return new EnumerableItem("", oddziałNfzList, new string[2]
      {
        "Kod",
        "Nazwa"
      })
      {
        ComboBox = false
      };
    }

    public object GetListPrzyczynaAkt()
    {
      // Only reasons linked to this row's definition are offered, displayed by NazwaV.
      PrzyczynaAkt[] array = this.Session.GetKwestionariuszCore().PrzyczynyDef.WgDefinicja[this.Definicja].Select(x => x.PrzyczynaAkt).ToArray();
      return new EnumerableItem("", array, new string[1]
      {
        "NazwaV"
      })
      {
        ComboBox = true
      };
    }

    public bool InnyDok() => this.InnyTypDok == KodRodzajuDokumentu.Nieokreslony;

    [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
    public KodRodzajuDokumentu InnyTypDok
    {
      get => base.InnyTypDok;
      set
      {
        // Switching to the unspecified document type empties the number. Aktualizuj skips an empty
        // number, so the history's existing series and number are then left unchanged.
        if (value == KodRodzajuDokumentu.Nieokreslony)
          NumerInnyDok = "";
        base.InnyTypDok = value;
      }
    }

    public bool BrakPeselNIP() => this.NiePosiadaPESEL;

    [Caption("Nie posiadam numeru PESEL ani NIP")]
    public bool NiePosiadaPESEL
    {
      get => base.NiePosiadaPESEL;
      set
      {
        // Declaring no PESEL clears EuVAT first. The verifier is registered only for rows already
        // attached to a session.
        if (value)
          this.EuVAT = "";
        base.NiePosiadaPESEL = value;
        if (this.State == RowState.Detached)
          return;
        this.Session.Verifiers.Add(new BrakPeselNIPVeryfik(this));
      }
    }

    public bool KrajDok() => this.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Nieokreslony;

    public bool Zameldowania
    {
      get => !this.ZamiNaPITa;
      set => this.ZamiNaPITa = !value;
    }

    [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
    public KodStNiepelnosprawnosci StNiepl
    {
      get => base.StNiepl;
      set
      {
        // Resetting the disability degree to unspecified also empties its period; Aktualizuj then
        // leaves the history period untouched.
        if (value == KodStNiepelnosprawnosci.Nieokreślony)
          OkresStNiepl = FromTo.Empty;
        base.StNiepl = value;
      }
    }

    public bool IsVisibleKoment() => this.StatusKwestionariusza == StatusKwestionariusza.DoPoprawy;

    public bool IsReadOnlyOkresStNiepl() => this.StNiepl == KodStNiepelnosprawnosci.Nieokreślony;

    /// <summary>
    /// Despite the name, this returns true when the definition does not hide the registered
    /// address.
    /// </summary>
    public bool GetNiewidocznyAdresZameldowania => !this.Definicja.NiewidocznyAdresZameldowania;

    public string GetCaptionAdresZamieszkania
    {
      get
      {
        PracownikWebUserInfoWorker userInfoWorker = new PracownikWebUserInfoWorker()
        {
          Pracownik = this.Pracownik
        };
        // The caption depends on whether the registered address is shown and on the UI culture;
        // only exactly pl-PL gets Polish, any other culture gets English.
        return !this.Definicja.NiewidocznyAdresZameldowania ? (userInfoWorker.UICulture.Name == "pl-PL" ? "Adres zamieszkania jeśli inny niż powyżej" : "Residence address if different than above") : (userInfoWorker.UICulture.Name == "pl-PL" ? "Adres zamieszkania" : "Residence address");
      }
    }

    #region Implementacja Interfejsu IKwestionariusz

    /// <summary>
    /// The attachment table can only be read through the interface; assigning it throws
    /// NotSupportedException.
    /// </summary>
    SubTable IKwestionariusz.Attachments { get => Attachments; set => throw new NotSupportedException(); }

    public Soneta.Business.UI.UIElement GenForm()
    {
      // Embeds the form file matching the variant; any other type gives no form element.
      switch (Definicja.TypZmianyDanych)
      {
        case TypZmianyDanych.WszystkieDane:
          return CreateIncludeElement("ZmianaDanychWszystkieDane.form.xml");
        case TypZmianyDanych.OgraniczoneDane:
          return CreateIncludeElement("ZmianaDanychOgraniczoneDane.form.xml");
        default:
          return null;
      }
    }

    static UIElement CreateIncludeElement(string source)
    {
      return new IncludeContainer()
      {
        Source = source
      };
    }

    public bool IsReadOnlyNrDokumentu()
    {
      // Fields become read-only once the questionnaire is accepted or rejected; before that, the
      // number is locked only while the document type is unspecified.
      if(this.StatusKwestionariusza == StatusKwestionariusza.Zaakceptowany || this.StatusKwestionariusza == StatusKwestionariusza.Odrzucony)
        return true;
      return this.InnyTypDok == KodRodzajuDokumentu.Nieokreslony;
    }
    public bool IsReadOnlyNiePosiadaPESEL()
    {
      if (this.StatusKwestionariusza == StatusKwestionariusza.Zaakceptowany || this.StatusKwestionariusza == StatusKwestionariusza.Odrzucony)
        return true;
      return this.NiePosiadaPESEL;
    }

    /// <summary>
    /// Walidacja zapisania informacji w formatce
    /// </summary>
    public void WalidacjaPage()
    {
      // Reading the three address properties here may create missing address rows before they are
      // verified.
      this.Session.Verifiers.Add(new AdresRequiredVeryfikator(this.Adres, this));
      this.Session.Verifiers.Add(new AdresPitVeryfikator(this.AdresZamieszkania, this));
      this.Session.Verifiers.Add(new AdresVeryfikator(this.AdresKorespondencyjny));
      this.Session.Verifiers.VerifyAllErrors();
    }

    #endregion

    #region Implementacja Interfejsu IKwestionariuszDoAkceptacji

    /// <summary>
    /// Zastosowanie zmiany, czyli przejście w stan "DoAkceptacji"
    /// </summary>
    public void AkcjaDoAkceptacji()
    {
      // The status change and the comment save share one transaction, so neither is committed
      // without the other.
      using (ITransaction t = this.Session.Logout(true))
      {
        this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
        KwestionariuszExt.KomentarzSave(this);
        t.Commit();
      }
    }

    /// <summary>
    /// Walidacja zmiany, czyli przejście w stan "DoAkceptacji"
    /// </summary>
    public void WalidacjaDoAkceptacji()
    {
      this.Session.Verifiers.Add(new DataUr_PDA_Veryfik(this));
      this.Session.Verifiers.Add(new Obowatylskie_PDA_Veryfik(this));
      this.Session.Verifiers.Add(new NFZ_PDA_Veryfik(this));
      this.Session.Verifiers.VerifyAllErrors();
    }
    #endregion

    #region Implementacja Interfejsu  IKwestionariuszDoPoprawy

    /// <summary>
    /// Zastosowanie zmiany, czyli przejście w stan "DoPoprawy"
    /// </summary>
    public void AkcjaDoPoprawy()
    {
      using (ITransaction t = this.Session.Logout(true))
      {
        this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
        KwestionariuszExt.KomentarzSave(this);
        t.Commit();
      }
    }

    /// <summary>
    /// Walidacja zmiany, czyli przejście w stan "DoPoprawy"
    /// </summary>
    public void WalidacjaDoPoprawy()
    {
      // The comment is required only when the definition displays comments; otherwise this
      // validation always passes.
      if (this.Definicja.WyswietlanieKomentarzy)
      {
        this.Session.Verifiers.Add(new KomentarzVerifier(this));
        this.Session.Verifiers.VerifyAllErrors();
      }
    }
    #endregion

    #region Implementacja Interfejsu IKwestionariuszAkceptacja

    /// <summary>
    /// Zastosowanie zmiany, czyli przejście w stan Zaakceptowane
    /// </summary>
    public void AkcjaZaakceptuj()
    {
      using (ITransaction t = this.Session.Logout(true))
      {
        // dataAkt is the day the change takes effect in the employee history.
        Date dataAkt = Tools.WyznaczDzienAktualizacji(this.Data);
        PracHistoria ph = null;
        // When a compared field differs, an entry starting exactly on dataAkt is reused if one
        // exists; otherwise a new entry is split off from dataAkt, added to the table and tagged
        // with the reason name. When nothing compared differs, the entry already covering dataAkt
        // is edited in place.
        if (CzyAktualizacja())
        {
          PracHistoria pracHistoria = this.Pracownik[dataAkt];
          if (pracHistoria != null && pracHistoria.Aktualnosc.From == dataAkt)
            ph = pracHistoria;
          if (ph == null)
          {
            ph = this.Pracownik.Historia.Update(dataAkt);
            KadryModule.GetInstance(this.Session).PracHistorie.AddRow(ph);
            ((IUpdateReason)ph).UpdateReason = PrzyczynaAkt.Nazwa;
          }
        }
        else
          ph = this.Pracownik[dataAkt];

        this.Aktualizuj(ph);
        t.Commit();
        // Later history entries would otherwise still hold the old values, so each one starting
        // after ph is filled the same way and committed one by one. The status is set only after
        // all of them.
        foreach (PracHistoria x in this.Pracownik.Historia.Where(x => x.Aktualnosc.From > ph.Aktualnosc.From))
        {
          this.Aktualizuj(x);
          t.Commit();
        }
        this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
        KwestionariuszExt.KomentarzSave(this);
        t.Commit();
      }
    }

    /// <summary>
    /// Walidacja zmiany, czyli przejście w stan Zaakceptowane
    /// </summary>
    public void WalidacjaZaakceptuj()
    {
    }
    #endregion
    /// <summary>
    /// Copies the questionnaire fields into one history entry; text fields pass through
    /// KwestionariuszExt.SetString before assignment.
    /// </summary>
    private void Aktualizuj(PracHistoria pracHistoria)
    {
      pracHistoria.Imie = KwestionariuszExt.SetString(this, Imie);
      pracHistoria.ImieDrugie = KwestionariuszExt.SetString(this, DrugieImie);
      pracHistoria.Nazwisko = KwestionariuszExt.SetString(this, Nazwisko);
      pracHistoria.ImieMatki = KwestionariuszExt.SetString(this, ImieMatki);
      pracHistoria.ImieOjca = KwestionariuszExt.SetString(this, ImieOjca);
      if (Obywatelstwo != null)
      {
        pracHistoria.Obywatelstwo.KodKrajuDokumentu = Obywatelstwo.KodKrajuDokumentu;
        pracHistoria.Obywatelstwo.KrajDokumentu = KwestionariuszExt.SetString(this, Obywatelstwo.KrajDokumentu);
        pracHistoria.Obywatelstwo.Nazwa = KwestionariuszExt.SetString(this, Obywatelstwo.Nazwa);
        pracHistoria.Obywatelstwo.RodzajNumeruPodatnika = Obywatelstwo.RodzajNumeruPodatnika;
        pracHistoria.Obywatelstwo.NumerPodatnika = Obywatelstwo.NumerPodatnika;
      }
      pracHistoria.Urodzony.Data = Urodzony;
      pracHistoria.Urodzony.Miejsce = KwestionariuszExt.SetString(this, MiejsceUrodzenia);
      // PESEL and EuVAT are written only when the employee has a PESEL. The tax identifier type
      // changes only when both values are non-empty and the chosen type is Nip or Pesel.
      if (!NiePosiadaPESEL)
      {
        pracHistoria.PESEL = PESEL;
        pracHistoria.EuVAT = EuVAT;
        if (PESEL != ""&& EuVAT!="" && (IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Nip||IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel))
          pracHistoria.IdentyfikatorPodatkowy = IdentPodatkowy;
      }
      pracHistoria.Dokument.Rodzaj = InnyTypDok;
      // An empty number leaves the history's series and number as they were.
      if (NumerInnyDok!="")
      {
        pracHistoria.Dokument.SeriaNumer = NumerInnyDok;
      }
      // With the registered address hidden, the history address is cleared and not used for PIT;
      // otherwise it is copied and the PIT flag is set to the inverse of ZamiNaPITa.
      if (Definicja.NiewidocznyAdresZameldowania)
      {
        pracHistoria.AdresZameldowania.Clear();
        pracHistoria.Podatki.NaPITAdresZameldowania = false;
      }
      else
      {
        pracHistoria.AdresZameldowania.Copy(Adres);
        pracHistoria.Podatki.NaPITAdresZameldowania = !this.ZamiNaPITa;
      }
      pracHistoria.AdresZamieszkania.Copy(AdresZamieszkania);
      pracHistoria.AdresDoKorespondencji.Copy(AdresKorespondencyjny);
      pracHistoria.Powiadomic.Osoba = KwestionariuszExt.SetString(this, PowiadomOsobe);
      pracHistoria.Powiadomic.Adres = KwestionariuszExt.SetString(this, PowiadomAdres);
      pracHistoria.Powiadomic.Telefon = KwestionariuszExt.SetString(this, PowiadomTel);
      pracHistoria.NazwiskoRodowe = KwestionariuszExt.SetString(this, NazwiskoRod);
      pracHistoria.Plec = Plec;
      pracHistoria.StopienNiepelnosp.Kod = StNiepl;
      // The period is copied only for a specified degree; an unspecified degree leaves the old
      // period in history.
      if (StNiepl != KodStNiepelnosprawnosci.Nieokreślony)
      {
        pracHistoria.StopienNiepelnosp.Okres = OkresStNiepl;
      }
      pracHistoria.PrawoEmRent.Kod = EmertRenta;
      pracHistoria.OddzialNFZ.Kod = NFZ;
      // A null tax office leaves the history value untouched.
      if (US != null)
        pracHistoria.Podatki.UrzadSkarbowy=US;
      // Period cutting for the job is switched off only when neither the questionnaire date nor
      // the entry start falls on the first day of a month. For example, Data on the 15th and an
      // entry starting on the 15th gives false; if either date is a 1st, the flag stays as it was.
      if (this.Data.Day != 1 && pracHistoria.Aktualnosc.From.Day != 1)
        pracHistoria.Etat.CięcieOkresu = false;
    }
        /// <summary>
        /// Compares a subset of fields with the history entry valid on the update day and returns
        /// true at the first difference. Names other than the surname, parents, birth data, contact
        /// person, maiden name, gender and correspondence address are not compared, so changing
        /// only those edits the existing entry instead of creating a new one.
        /// </summary>
        public bool CzyAktualizacja()
        {
            Date dt = Tools.WyznaczDzienAktualizacji(Data);
            var ph = Pracownik[dt];
            if (Nazwisko != ph.Nazwisko)
                return true;
            else if (PESEL != ph.PESEL)
                return true;
            else if(InnyTypDok != ph.Dokument.Rodzaj)
                return true;
            else if (NumerInnyDok != ph.Dokument.SeriaNumer)
                return true;
            else if (Definicja.NiewidocznyAdresZameldowania == false && Adres != ph.AdresZameldowania) 
                return true;
            else if (AdresZamieszkania != ph.AdresZamieszkania)
                return true;
            else if (StNiepl != ph.StopienNiepelnosp.Kod)
                return true;
            else if (OkresStNiepl != ph.StopienNiepelnosp.Okres)
                return true;
            else if (EmertRenta != ph.PrawoEmRent.Kod)
                return true;
            else if (NFZ != ph.OddzialNFZ.Kod)
                return true;
            else if (IdentPodatkowy != ph.IdentyfikatorPodatkowy)
                return true;
            else if (EuVAT != ph.EuVAT)
                return true;
            else if (US != ph.Podatki.UrzadSkarbowy)
                return true;
            else if(Obywatelstwo.RodzajNumeruPodatnika != ph.Obywatelstwo.RodzajNumeruPodatnika) 
                return true;
            else if(KrajJegoWyd!=ph.Obywatelstwo.KodKrajuDokumentu)
                return true;
            else if(Obywatelstwo.NumerPodatnika != ph.Obywatelstwo.NumerPodatnika)
                return true;
            return false;

        }
        #region Implementacja Interfejsu IKwestionariuszOdrzucenie

        public void AkcjaOdrzuc()
    {
      // Rejection is committed together with the comment; afterwards IsReadOnlyNrDokumentu and
      // IsReadOnlyNiePosiadaPESEL lock their fields.
      using (ITransaction t = this.Session.Logout(true))
      {
        this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
        KwestionariuszExt.KomentarzSave(this);
        t.Commit();
      }
    }

    public void WalidacjaOdrzuc()
    {
            // Same rule as WalidacjaDoPoprawy: a comment is verified only when the definition
            // displays comments.
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
    #endregion

    #region Implementacja Interfejsu IKwestionariuszAnulowanie

    /// <summary>
    /// Cancelling only changes the status and saves the comment; the employee history is not
    /// touched.
    /// </summary>
    public void AkcjaAnuluj()
    {
      using (ITransaction t = this.Session.Logout(true))
      {
        this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
        KwestionariuszExt.KomentarzSave(this);
        t.Commit();
      }
    }

    /// <summary>
    /// No verifiers are registered, so cancelling always passes validation.
    /// </summary>
    public void WalidacjaAnuluj()
    {
    }
    #endregion
  }
}
