/*
 * A questionnaire row that holds a worker's declaration, filled in from the worker's HR history
 * and written back to it on acceptance. Generuj creates the row for a workflow; OnAdded then adds
 * three address rows, stamps the date and copies the worker's data valid at that date through
 * CopyFromPracownik. Property setters clear dependent fields and, while the row is attached,
 * register session verifiers. Each Akcja method moves StatusKwestionariusza inside its own
 * transaction. AkcjaZaakceptuj uses CzyAktualizacja to choose between writing into the existing
 * history record and creating a new one, and then applies the same data to every later record.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Place;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Kadry.OddzialNFZ;
using Soneta.Web.Business.Workers;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// The Akcja/Walidacja method pairs below implement the acceptance, cancellation,
    /// send-for-acceptance, send-back-for-correction and rejection interfaces listed here.
    /// </summary>
    public class OswiadczenieZlec : KwestionariuszModuleModule.OswiadczenieZlecRow, IAdresHost, IKwestionariusz, IPeselHost, IEuVatHost,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public OswiadczenieZlec(RowCreator creator)
            : base(creator)
        {
        }

        /// <summary>
        /// Only passes the definition and worker to the base; OnAdded fills in everything else.
        /// </summary>
        public OswiadczenieZlec(DefKwestionariusza definicja, Pracownik pracownik)
           : base(definicja, pracownik)
        { }
        protected override void OnAdded()
        {
            // Three address rows are keyed by this host and an address kind. The getters below
            // read them back by the same kinds: Adres uses Korespondencyjny, AdresZamieszkania
            // uses WRodzinneMiejscowosci, and AdresKorespondencyjny uses Domowy.
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjny));
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.WRodzinneMiejscowosci));
            CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Domowy));
            // Data must be set before CopyFromPracownik, because that method reads Pracownik[Data]
            // to pick the history record to copy from.
            Data = Date.Now;
            CopyFromPracownik();
            this.RecalcNumber();
            base.OnAdded();
        }
        /// <summary>
        /// Builds a questionnaire for a workflow. The definition is looked up by the workflow's
        /// definition, and the method throws if no questionnaire definition is mapped to it.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var kwe = KwestionariuszModuleModule.GetInstance(workflow.Session);

            var def = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (def == null)
            {
                throw new Exception("Brak definicji wniosku");
            }
            var oswiadczenie = new OswiadczenieZlec(def, pracownik);
            // The workflow link is assigned only after AddRow, so code that runs while the row is
            // being added does not see WFWorkflow.
            kwe.OswiadczeniaZlec.AddRow(oswiadczenie);
            oswiadczenie.WFWorkflow = workflow;
            return oswiadczenie;
        }

        public SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        /// <summary>
        /// Exposes the full number from the Numer field.
        /// </summary>
        public string IDokumentNumerPelny => Numer.NumerPelny;

        /// <summary>
        /// Copies the worker's data valid at Data into this row. It assumes Pracownik[Data] returns
        /// a record, because phis is used without a null check. Citizenship fields are copied only
        /// when the record has citizenship. A missing birth record gives Date.Empty and a null
        /// birthplace.
        /// </summary>
        public void CopyFromPracownik()
        {
            var phis = Pracownik[Data];
            Imie = phis.Imie;
            DrugieImie = phis.ImieDrugie;
            Nazwisko = phis.Nazwisko;
            if (phis.Obywatelstwo != null)
            {
                Obywatelstwo.KodKrajuDokumentu = phis.Obywatelstwo.KodKrajuDokumentu;
                Obywatelstwo.KrajDokumentu = phis.Obywatelstwo.KrajDokumentu;
                Obywatelstwo.Nazwa = phis.Obywatelstwo.Nazwa;
                Obywatelstwo.RodzajNumeruPodatnika = phis.Obywatelstwo.RodzajNumeruPodatnika;
                Obywatelstwo.NumerPodatnika = phis.Obywatelstwo.NumerPodatnika;
            }
            Urodzony = phis.Urodzony?.Data ?? Date.Empty;
            MiejsceUrodzenia = phis.Urodzony?.Miejsce;
            PESEL = phis.PESEL;
            InnyTypDok = phis.Dokument.Rodzaj;
            NumerInnyDok = phis.Dokument.SeriaNumer;
            // If the registration address is shown, it is copied and ZamiNaPITa is set to the
            // inverse of the PIT flag. A flag of false gives true. A flag of true gives false, and
            // so does a null Podatki, because null == false is false. If the address is hidden,
            // ZamiNaPITa is forced to true.
            if (!Definicja.NiewidocznyAdresZameldowania)
            {
                Adres.Copy(phis.AdresZameldowania);
                ZamiNaPITa = phis.Podatki?.NaPITAdresZameldowania == false;
            }
            else
            {
                ZamiNaPITa = true;
            }
            AdresZamieszkania.Copy(phis.AdresZamieszkania);
            AdresKorespondencyjny.Copy(phis.AdresDoKorespondencji);
            NazwiskoRod = phis.NazwiskoRodowe;
            Plec = phis.Plec;
            // Going through the Student setter with true clears the disability and pension codes.
            // Lines below then overwrite those codes from history, so a student can keep non-Brak
            // codes copied from the record.
            Student = Pracownik.Features.GetBool("Student");
            NFZ = phis.OddzialNFZ.Kod;
            StNiepl = phis.StopienNiepelnosp.Kod;
            OkresStNiepl = phis.StopienNiepelnosp.Okres;
            EmertRenta = phis.PrawoEmRent.Kod;
            // The declaration flags and their dates are always reset rather than copied, whatever
            // the worker had before.
            UrzadPracy = false;
            UrzadPracyDoDnia = Date.Empty;
            PracSklPowy = false;
            UbezEmRe = false;
            UrlWych = false;
            UrlWychOd = Date.Empty;
            UrlWychDo = Date.Empty;
            UrlBezpla = false;
            UrlBezplaOd = Date.Empty;
            UrlBezplaDo = Date.Empty;
            ZlecAgencyjny = false;
            ZlecAgencyjnyJedno = false;
            ZlecAgencyjnyJednoOd = Date.Empty;
            ZlecAgencyjnyJednoDo = Date.Empty;
            ZlecAgencyjnySklMin = false;
            OsDzial = false;
            OsDzialPodsTrzy = false;
            OsDzialPodsMin = false;
            OsDzialPodsStand = false;
            DobroChoro = false;
            if (phis.Podatki != null)
            {
                US = phis.Podatki.UrzadSkarbowy;
            }
            IdentPodatkowy = phis.IdentyfikatorPodatkowy;
            EuVAT = phis.EuVAT;
        }

        /// <summary>
        /// Returns the address row of kind Korespondencyjny. If that row is missing, it is created
        /// in a separate transaction that is committed at once, and then read again. Every read on
        /// a row whose State is not None adds another AdresRequiredOsVeryfikator for this address.
        /// </summary>
        public Adres Adres
        {
            get
            {
                var adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Korespondencyjny];
                if (adres == null)
                {
                    using (var tr = Session.Logout(true))
                    {
                        CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjny));                      
                        tr.Commit();
                    }
                }
                adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Korespondencyjny];
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new AdresRequiredOsVeryfikator(adres.Adres, this));
                }
                return adres.Adres;
            }
        }
        
        /// <summary>
        /// Same lazy-create pattern for the WRodzinneMiejscowosci row. Each read on an attached row
        /// registers the PIT-address verifier.
        /// </summary>
        public Adres AdresZamieszkania
        {
            get
            {
                var adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.WRodzinneMiejscowosci];
                if (adres == null)
                {
                    using (var tr = Session.Logout(true))
                    {
                        CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.WRodzinneMiejscowosci));
                        tr.Commit();
                    }
                }
                adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.WRodzinneMiejscowosci];
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new AdresPitOsVeryfikator(adres.Adres, this));
                }
                return adres.Adres;
            }
        }

        /// <summary>
        /// Changing the PIT flag re-registers the PIT verifier on the residence address, so that
        /// address is re-checked against the new flag.
        /// </summary>
        public new bool ZamiNaPITa { get => base.ZamiNaPITa;
            set {
                base.ZamiNaPITa = value;
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new AdresPitOsVeryfikator(AdresZamieszkania, this));
                };
            } 
        }

        /// <summary>
        /// Same lazy-create pattern for the Domowy row. This one registers only the generic
        /// AdresVeryfikator.
        /// </summary>
        public Adres AdresKorespondencyjny
        {
            get
            {
                var adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Domowy];
                if (adres == null)
                {
                    using (var tr = Session.Logout(true))
                    {
                        CoreModule.GetInstance(this).Adresy.AddRow(new AdresExt(this, RodzajAdresu.Domowy));
                        tr.Commit();
                    }
                }
                adres = CoreModule.GetInstance(this).Adresy.WgHost[this, RodzajAdresu.Domowy];
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new AdresVeryfikator(adres.Adres));
                }
                return adres.Adres;
            }
        }

        /// <summary>
        /// Proxies the citizenship document country code, so edits go straight into Obywatelstwo.
        /// </summary>
        public string KrajJegoWyd
        {
            get { return Obywatelstwo.KodKrajuDokumentu; }
            set { Obywatelstwo.KodKrajuDokumentu = value; }
        }

        /// <summary>
        /// Lookup values are the Kod2 codes of the country table, in the order of its WgNazwa key.
        /// </summary>
        public object GetListKrajJegoWyd()
        {
            return CoreModule.GetInstance(this).KrajeTbl.WgNazwa.Select(kt => kt.Kod2).ToArray();
        }

        [Caption("Narodowy Fundusz Zdrowia")]
        public OddziałNFZ OddziałNfz
        {
            // Finds the NFZ branch whose Kod equals the stored NFZ code, using the branch list of
            // the history record at Data. It yields null when there is no record at Data or no
            // branch matches.
            get => ((OddziałNFZ[])Pracownik[Data]?.OddzialNFZ.GetListOddział().DataSource)?.FirstOrDefault(x => x.Kod == NFZ);
            set
            {
                // A null value clears the stored code.
                if (value != null) NFZ = value.Kod; else NFZ = null;
            }
        }

        /// <summary>
        /// Builds the NFZ branch lookup for the record at Data, leaving out the branch with code
        /// "17B". With no record at Data it returns an empty List instead of an EnumerableItem, and
        /// the list has no Kod/Nazwa column setup.
        /// </summary>
        public object GetListOddziałNfz()
        {
            var list = new List<OddziałNFZ>();

            var ph = Pracownik[Data];
            if (ph == null) return list;

            foreach (var x in (OddziałNFZ[])ph.OddzialNFZ.GetListOddział().DataSource)
            {
                if (x.Kod != "17B") list.Add(x);
            }

            var result = new Soneta.Business.LookupInfo.EnumerableItem("", list, new[] { "Kod", "Nazwa" })
            { ComboBox = false };

            return result;
        }

        /// <summary>
        /// Offers only the update reasons configured for this questionnaire's definition, shown as
        /// a combo box by NazwaV.
        /// </summary>
        public object GetListPrzyczynaAkt()
        {
            var przyczynaakt = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(Session).PrzyczynyDef.WgDefinicja[Definicja].Select(x => x.PrzyczynaAkt).ToArray();

            var result = new Soneta.Business.LookupInfo.EnumerableItem("", przyczynaakt, new[] { "NazwaV" })
            { ComboBox = true };

            return result;
        }

        /// <summary>
        /// Studentem returns the raw flag. Bezrobotny, Wychowawczy, Bezpolatny and Agencyjna below
        /// return true when the person is a student or the related flag is off. For example,
        /// Student=false with UrzadPracy=true gives false.
        /// </summary>
        public bool Studentem()
        {
            return Student;
        }
        /// <summary>
        /// Setting true clears the disability code, the pension code and every declaration flag
        /// before storing. The overridden setters among them also clear their dates, for example
        /// OkresStNiepl and UrzadPracyDoDnia, and register their verifiers. Setting false changes
        /// nothing else.
        /// </summary>
        public new bool Student { get => base.Student; set {
                if (value == true)
                {
                    StNiepl = KodStNiepelnosprawnosci.Brak;
                    EmertRenta = KodPrawaEmRent.Brak;
                    UrzadPracy = false;
                    UbezEmRe = false;
                    UrlWych = false;
                    UrlBezpla = false;
                    PracSklPowy = false;
                    ZlecAgencyjny = false;
                    ZlecAgencyjnyJedno = false;
                    ZlecAgencyjnySklMin = false;
                    OsDzial = false;
                    OsDzialPodsTrzy = false;
                    OsDzialPodsMin = false;
                    OsDzialPodsStand = false;
                }
                base.Student = value;
            } }

        [Caption("Byłem / am zarejestrowany w Urzędzie Pracy jako bezrobotny")]
        public new bool UrzadPracy
        {
            get => base.UrzadPracy;
            set
            {
                // Turning the flag off clears the end date, so no date is kept for an unchecked
                // option.
                if (value == false)
                {
                    UrzadPracyDoDnia = Date.Empty;
                }
                base.UrzadPracy = value;
                // On an attached row, the verifier re-checks the flag together with its date.
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new UrzadPracyVeryfik(this));
                }
                ;
            }
        }
        public bool Bezrobotny()
        {
            return (Student || !UrzadPracy);
        }

        [Caption("Jestem na urlopie wychowawczym")]
        public new bool UrlWych
        {
            get => base.UrlWych; set
            {
                // Turning the flag off clears both leave dates before storing.
                if (value == false) { UrlWychOd = Date.Empty; UrlWychDo = Date.Empty; }
                base.UrlWych = value;
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new UrlWychVeryfik(this));
                };
            }


        }
        public bool Wychowawczy()
        {
            return (Student || !UrlWych );
        }
        public bool Bezpolatny()
        {
            return (Student || !UrlBezpla);
        }

        [Caption("Jestem na urlopie bezpłatnym")]
        public new bool UrlBezpla
        {
            get => base.UrlBezpla; 
            set { 
                // Turning the flag off clears both unpaid-leave dates.
                if(value == false) {
                    UrlBezplaOd = Date.Empty;
                    UrlBezplaDo = Date.Empty;
                }
                base.UrlBezpla = value;
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new UrlBezplaVeryfik(this));
                }
                ;}

        
        }
        public bool Agencyjna()
        {
            return (Student || !ZlecAgencyjnyJedno);
        }

        [Caption("Jednocześnie oświadczam, iż z tytułu ww. umowy agencyjnej/zlecenia u innego Zleceniodawcy jestem objęty/a obowiązkowo ubezpieczeniami emerytalnymi i rentowymi")]
        public new bool ZlecAgencyjnyJedno
        {
            get => base.ZlecAgencyjnyJedno; 
            set {

                // Turning the flag off clears its period dates; the verifier then re-checks the
                // combination.
                if(value == false)
                {
                    ZlecAgencyjnyJednoOd = Date.Empty;
                    ZlecAgencyjnyJednoDo = Date.Empty;
                }

                base.ZlecAgencyjnyJedno = value;

                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new ZlecAgencyjnyJednoVeryfik(this));
                }
                ;}

          
        }

        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok
        {
            get
            {
                return base.InnyTypDok;
            }
            set
            {
                // Choosing Brak empties the document number, so no number stays without a document
                // type. InnyDok reports the same Brak condition.
                if (value == KodRodzajuDokumentu.Brak)
                {
                    NumerInnyDok = "";

                }
                base.InnyTypDok = value;
            }
        }
        public bool InnyDok() { return InnyTypDok == KodRodzajuDokumentu.Brak; }

        [Caption("Nie posiadam numeru PESEL ani NIP")]
        public new bool NiePosiadaPESEL
        {
            get => base.NiePosiadaPESEL;
            set
            {
                // Declaring no PESEL or NIP empties EuVAT. On acceptance, Aktualizuj then skips
                // PESEL, EuVAT and the tax identifier entirely.
                if (value == true)
                {
                    EuVAT = "";
                }
                base.NiePosiadaPESEL = value;
                if (State != RowState.None)
                {
                    Session.Verifiers.Add(new BrakPeselNIPVeryfik(this));
                }
                ;
            }
        }
        public bool BrakPeselNIP()
        {
            return NiePosiadaPESEL;
        }
        /// <summary>
        /// Inverse view of ZamiNaPITa. Assigning it goes through the ZamiNaPITa setter, so the PIT
        /// verifier is registered too.
        /// </summary>
        public bool Zameldowania
        {
            get => !ZamiNaPITa;
            set => ZamiNaPITa = !value;
        }

        public new KodStNiepelnosprawnosci StNiepl {
            get => base.StNiepl;
            set {
                // A Brak code clears the disability period. IsReadOnlyOkresStNiepl uses the same
                // condition to lock that period.
                if (value == KodStNiepelnosprawnosci.Brak)
                {
                    OkresStNiepl = FromTo.Empty;
                }
                base.StNiepl = value;
            }
        }

        /// <summary>
        /// The interface's Attachments setter throws NotSupportedException; only reading is
        /// supported.
        /// </summary>
        SubTable IKwestionariusz.Attachments { get => this.Attachments; set => throw new NotSupportedException(); }
        public bool IsReadOnlyOkresStNiepl()
        {
            return StNiepl == KodStNiepelnosprawnosci.Brak;
        }

        public bool IsVisibleKoment()
        {
            // The comment is shown only while the questionnaire is in DoPoprawy status.
            if(StatusKwestionariusza == StatusKwestionariusza.DoPoprawy)
            {
                return true;
            }

            return false;
        }

        public string CatpionZlecAgencyjnySklMin()
        {
            // The caption language comes from the worker's web UI culture: the Polish text when it
            // equals CoreTools.CulturePL, English otherwise.
            var lang = new PracownikWebUserInfoWorker
            {
                Pracownik = this.Pracownik
            }.UICulture;
            
            // The amount is the minimum wage configured for Data, so the caption changes with the
            // questionnaire date.
            var kwota = PlaceModule.GetInstance(Session).Config.Wynagrodzenia.Najniższe[Data];

            if (CoreTools.CulturePL == lang)
            {
                return $"Przychód stanowiący podstawę składek do ubezpieczeń emerytalnych i rentowych miesięcznie wyniesie co najmniej minimalne wynagrodzenie tj. {kwota} PLN w przeliczeniu na pełen miesiąc";
            }
            else
            {
                return $"Income subject to pension and disability insurance will be monthly no less than the minumum wage, i.e. {kwota} PLN";
            }
        }

        public string CatpionPracSklPowy()
        {
            var lang = new PracownikWebUserInfoWorker
            {
                Pracownik = this.Pracownik
            }.UICulture;
            var kwota = PlaceModule.GetInstance(Session).Config.Wynagrodzenia.Najniższe[Data];

            if (CoreTools.CulturePL == lang)
            {
                return $"Oświadczam, iż jestem pracownikiem zatrudnionym u innego pracodawcy z wynagrodzeniem stanowiącym podstawę naliczenia składek na ubezpieczenia emerytalne i rentowe powyżej najniższego krajowego wynagrodzenia tj. {kwota} PLN w przeliczeniu na pełen miesiąc";
            }
            else
            {
                return $"I declare that I am an employee working for another employer and receiving a gross remuneration being subject to pension and disability insurance higher than Polish minimum wage, i.e. PLN {kwota} per month";
            }
        }

        public string CatpionOswiadczam()
        {
            var lang = new PracownikWebUserInfoWorker
            {
                Pracownik = this.Pracownik
            }.UICulture;
            // Uses the maximum yearly contribution base valid at Data, and Data.Year in the text.
            var kwota = PlaceModule.GetInstance(Session).Config.SkładkiZUS.MaksymalnaRocznaPodstawa[Data];

            if (CoreTools.CulturePL == lang)
            {
                return $"Oświadczam również, iż osiągnięte przeze mnie w {Data.Year} r. przychody brutto, stanowiące podstawę obliczenia składek na ubezpieczenia emerytalne i rentowe, nie przekroczyły kwoty {kwota} PLN. W przypadku, gdy moje przychody przekroczą ten limit, niezwłocznie poinformuję o tym fakcie.";
            }
            else
            {
                return $"Moreover, I state that the gross income received in {Data.Year}, subject to pension and disability insurance did not exceed the amount of PLN {kwota}. In case my income exceeds the limit, I will immediately inform about this fact.";
            }
        }

        #region akceptacje
        public void AkcjaDoAkceptacji()
        {

            // Each Akcja method follows the same order: open a transaction, set the status, save
            // the comment, then commit.
            using (ITransaction t = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                t.Commit();
            }
        }
        public void WalidacjaDoAkceptacji()
        {
            //brak walidacji
        }

        public void AkcjaDoPoprawy()
        {
            using (ITransaction t = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                t.Commit();
            }
        }
        public void WalidacjaDoPoprawy()
        {
            // The comment check runs only when the definition shows comments. The verifier is
            // added and VerifyAllErrors is run immediately, inside the validation step.
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaZaakceptuj()
        {
            PracHistoria phistoria;

            using (ITransaction t = this.Session.Logout(true))
            {

                // The target history date is derived from Data. CzyAktualizacja derives it the
                // same way, so the comparison and the write use the same record.
                Date date = Tools.WyznaczDzienAktualizacji(Data);
                phistoria = null;

                if (CzyAktualizacja())
                {
                    //Jezeli aktualizacja to droga standardowa
                    {

                        // Reuses the record only when it starts exactly at the target date. A
                        // record that merely covers the date is not reused, and a new one is
                        // created from the date instead.
                        var phist = this.Pracownik[date];
                        if (phist != null)
                        {
                            if (phist.Aktualnosc.From == date)
                            {
                                phistoria = phist;
                            }
                        }
                        if (phistoria == null)
                        {
                            // Historia.Update(date) produces a new history entry from the date. It
                            // is added to the history table, and the reason is taken from the
                            // chosen PrzyczynaAkt.
                            phistoria = Pracownik.Historia.Update(date);
                            KadryModule.GetInstance(Session).PracHistorie.AddRow(phistoria);
                            ((IUpdateReason)phistoria).UpdateReason = PrzyczynaAkt.Nazwa;
                        }
                    }
                }
                else 
                //jeżeli to nie aktualizacja to wystarczy wziąć ostatni wpis i na nim pracować
                {
                    // With no differences, the record valid at the date is overwritten in place.
                    phistoria = Pracownik[date];
                }

                Aktualizuj(phistoria);
                t.Commit();

                //aktualizacja
                foreach (var p in Pracownik.Historia.Where(x => x.Aktualnosc.From > phistoria.Aktualnosc.From))
                {
                    // Each history record starting after the chosen one receives the same data,
                    // with a commit after each. For example, with records from day 1 and day 20
                    // and an update at day 10, the day-20 record is rewritten too.
                    Aktualizuj(p);
                    t.Commit();
                }

                // The status becomes Zaakceptowany only after all history records are written.
                StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                t.Commit();
            }
        }

        public void WalidacjaZaakceptuj()
        {
            //brak walidacji
        }

        /// <summary>
        /// Writes the questionnaire fields into one history record. Citizenship is written only
        /// when the record has it. PESEL and EuVAT are written only when NiePosiadaPESEL is false.
        /// The tax identifier is written only when PESEL and EuVAT are both non-empty and the
        /// identifier is Brak or NIP.
        /// </summary>
        private void Aktualizuj(PracHistoria pracHistoria)
        {
            pracHistoria.Imie = this.SetString(Imie);
            pracHistoria.ImieDrugie = this.SetString(DrugieImie);
            pracHistoria.Nazwisko = this.SetString(Nazwisko);

            if (pracHistoria.Obywatelstwo != null)
            {
                pracHistoria.Obywatelstwo.KodKrajuDokumentu = Obywatelstwo.KodKrajuDokumentu;
                pracHistoria.Obywatelstwo.KrajDokumentu = this.SetString(Obywatelstwo.KrajDokumentu);
                pracHistoria.Obywatelstwo.Nazwa = this.SetString(Obywatelstwo.Nazwa);
                pracHistoria.Obywatelstwo.RodzajNumeruPodatnika = Obywatelstwo.RodzajNumeruPodatnika;

                pracHistoria.Obywatelstwo.NumerPodatnika = Obywatelstwo.NumerPodatnika;
            }
            pracHistoria.Urodzony.Data = Urodzony;

            if (!NiePosiadaPESEL)
            {
                pracHistoria.PESEL = PESEL;
                pracHistoria.EuVAT = EuVAT;

                if (PESEL != "" && EuVAT != "")
                {
                    if (IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Brak || IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP)
                    {
                        pracHistoria.IdentyfikatorPodatkowy = IdentPodatkowy;
                    }
                }
            }

            pracHistoria.Dokument.Rodzaj = InnyTypDok;
            // An empty document number leaves the record's existing number unchanged.
            if (NumerInnyDok != "")
            {
                pracHistoria.Dokument.SeriaNumer = NumerInnyDok;
            }

            // A hidden registration address clears the record's registration address and sets its
            // PIT flag to false. Otherwise the address is copied and the flag is set to the
            // inverse of ZamiNaPITa.
            if (!Definicja.NiewidocznyAdresZameldowania)
            {
                pracHistoria.AdresZameldowania.Copy(Adres);
                pracHistoria.Podatki.NaPITAdresZameldowania = !ZamiNaPITa;

            }
            else
            {
                pracHistoria.AdresZameldowania.Clear();
                pracHistoria.Podatki.NaPITAdresZameldowania = false;


            }
            pracHistoria.AdresZamieszkania.Copy(AdresZamieszkania);
            pracHistoria.AdresDoKorespondencji.Copy(AdresKorespondencyjny);
            pracHistoria.NazwiskoRodowe = this.SetString(NazwiskoRod);
            pracHistoria.Plec = Plec;
            // The student flag is stored on the worker's features, not on the history record, so
            // it is not tied to any period.
            Pracownik.Features["Student"] = Student;
            pracHistoria.OddzialNFZ.Kod = NFZ;

            pracHistoria.StopienNiepelnosp.Kod = StNiepl;
            // The disability period is copied only for a non-Brak code; with Brak, the record
            // keeps whatever period it had.
            if (StNiepl != KodStNiepelnosprawnosci.Brak)
            {

                pracHistoria.StopienNiepelnosp.Okres = OkresStNiepl;
            }
            pracHistoria.PrawoEmRent.Kod = EmertRenta;
            if (pracHistoria.Podatki != null) pracHistoria.Podatki.UrzadSkarbowy = US;

            // When both Data and the record's start fall on a day other than the first of the
            // month, period cutting on Etat is switched off. For example, Data on day 15 and a
            // record from day 10 set it to false; a record from day 1 leaves it as is.
            if (Data.Day != 1)
            {
                if (pracHistoria.Aktualnosc.From.Day != 1)
                {
                    pracHistoria.Etat.CięcieOkresu = false;
                }
            }
        }

        /// <summary>
        /// Returns true at the first field that differs from the history record at the derived
        /// date; czyAktualizacja is never set, so false means no compared field differs. Imie,
        /// DrugieImie, NazwiskoRod, Plec, Urodzony and the correspondence address are not compared,
        /// so changing only these writes into the existing record. A record must exist at that
        /// date.
        /// </summary>
        public bool CzyAktualizacja()
        {
            bool czyAktualizacja = false;
            Date date = Tools.WyznaczDzienAktualizacji(Data);
            var ph = this.Pracownik[date];

            //Weryfikacja co musi sie zmienić aby zrobić aktualizację pracownika
            {
                if (Nazwisko != ph.Nazwisko) { return true; }
                if (this.PESEL != ph.PESEL) { return true; }
                if (InnyTypDok != ph.Dokument.Rodzaj) if (InnyTypDok != ph.Dokument.Rodzaj) { return true; }
                if (NumerInnyDok != ph.Dokument.SeriaNumer) { return true; }
                // The address properties are compared field by field. Their getters also register
                // address verifiers while the row is attached.
                if (!Definicja.NiewidocznyAdresZameldowania) if (this.Adres != ph.AdresZameldowania) { return true; }
                if (this.AdresZamieszkania != ph.AdresZamieszkania) { return true; }
                if (this.StNiepl != ph.StopienNiepelnosp.Kod) { return true; }
                if (this.OkresStNiepl != ph.StopienNiepelnosp.Okres) { return true; }
                if (EmertRenta != ph.PrawoEmRent.Kod) { return true; }
                if (NFZ != ph.OddzialNFZ.Kod) { return true; }
                if (IdentPodatkowy != ph.IdentyfikatorPodatkowy) { return true; }
                if (EuVAT != ph.EuVAT) { return true; }
                if (US != ph.Podatki.UrzadSkarbowy) { return true; }
                if (Obywatelstwo.RodzajNumeruPodatnika != ph.Obywatelstwo.RodzajNumeruPodatnika) { return true; }
                if (this.KrajJegoWyd != ph.Obywatelstwo.KodKrajuDokumentu) { return true; }
                if (Obywatelstwo.NumerPodatnika != ph.Obywatelstwo.NumerPodatnika) { return true; }

            }
            return czyAktualizacja;
        }
        #endregion

        #region odrzucenie
        public void AkcjaOdrzuc()
        {
            using (ITransaction t = this.Session.Logout(true))
            {
                // Rejection follows the same transaction, status and comment sequence.
                StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                t.Commit();
            }
        }
        public void WalidacjaOdrzuc()
        {
            // Same comment check as WalidacjaDoPoprawy, applied before rejecting.
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion

        #region anulowanie
        public void AkcjaAnuluj()
        {
            using (ITransaction t = this.Session.Logout(true))
            {
                // Cancellation sets Anulowany and saves the comment inside one transaction.
                StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// Cancellation has no validation step.
        /// </summary>
        public void WalidacjaAnuluj()
        {
        }
        #endregion

    }

}
