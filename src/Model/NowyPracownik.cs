/*
 * Holds a new-employee questionnaire that copies an employee's personal, tax, document and address
 * data and writes the answers back once accepted. Generuj creates it for a workflow. OnAdded then
 * adds the three address rows, stamps Data, copies the employee's history record valid on that
 * date and numbers the document. Wrapper properties and GetList methods feed the page and clear
 * dependent fields when a choice makes them irrelevant. Walidacja methods register verifiers for a
 * step. Akcja methods set StatusKwestionariusza and save the comment in a committed transaction;
 * AkcjaZaakceptuj also copies the answers into the employee's history through Aktualizuj.
 */
using System;
using dorbenor.kwestionariusze.Utils;
using System.Linq;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Core;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Kadry.OddzialNFZ;
using dorbenor.kwestionariusze.enums;
using static Soneta.Business.LookupInfo;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Web.Business.Workers;
using dorbenor.kwestionariusze.Verifier;
using dorbenor.kwestionariusze.Verifier.NowyPracowni;
using System.Collections.Generic;
using Soneta.Workflow;
using dorbenor.kwestionariusze.Interface;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// The interfaces bind the workflow steps (to acceptance, to correction, accept, reject,
    /// cancel, page check) to the Akcja and Walidacja methods below, and let the row host
    /// addresses, PESEL and EU VAT data.
    /// </summary>
    public sealed class NowyPracownik : KwestionariuszModuleModule.NowyPracownikRow, IAdresHost, IKwestionariusz, IDokument, IGuidedRow, IPeselHost, IEuVatHost,
        IKwestionariuszAkceptacja,
        IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie,
        IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji,
        IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy,
        IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie,
        IKwestionariuszOdrzucenieWalidacja,
        IKwestionariuszPageWalidacja
    {
        #region Constructors

        /// <summary>
        /// Used by the row factory; no extra setup happens here.
        /// </summary>
        public NowyPracownik(RowCreator creator)
            : base(creator)
        { }

        /// <summary>
        /// Binds the questionnaire to a definition and an employee; Generuj uses this one, and
        /// OnAdded fills in the rest once the row is in its table.
        /// </summary>
        public NowyPracownik(DefKwestionariusza defkwestionariusza, Pracownik pracownik)
            : base(defkwestionariusza, pracownik)
        { }

        /// <summary>
        /// Creating the three address rows here means the address getters find them instead of
        /// creating them in separate transactions.
        /// </summary>
        protected override void OnAdded()
        {
            this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zameldowania));
            this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zamieszkania));
            this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjny));
            // Must be set before CopyFromPracownik, which picks the employee's history record
            // valid on this date.
            this.Data = Date.Now;
            CopyFromPracownik();
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Finds the questionnaire definition tied to the workflow's definition, adds a new
        /// questionnaire for the employee to NowyPrac and links it to the workflow. Throws when no
        /// definition is found or the found one is not a DefKwestionariusza, since the as cast then
        /// gives null.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var kwest = workflow.Session.GetKwestionariuszModule();
            var kwestCore = workflow.Session.GetKwestionariuszCore();
            DefKwestionariusza kwestDef = kwestCore.DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition] as DefKwestionariusza;
            if (kwestDef == null)
                throw new Exception("Brak definicji wniosku");
            NowyPracownik kwestP = new NowyPracownik(kwestDef, pracownik);
            kwest.NowyPrac.AddRow(kwestP);
            kwestP.WFWorkflow = workflow;
            
            return kwestP;
        }

        /// <summary>
        /// Base attachments; the IKwestionariusz version below returns the same table but throws on
        /// assignment.
        /// </summary>
        public SubTable Attachments => base.Attachments;
        #endregion

        #region Public Properties
        IDefinicjaDokumentu IDokument.Definicja
        { get { return this.Definicja; } }

        /// <summary>
        /// Full number taken from Numer, which RecalcNumber sets in OnAdded.
        /// </summary>
        public string IDokumentNumerPelny
        { get { return this.Numer.NumerPelny; } }
        #endregion

        #region Copy From Pracownik
        /// <summary>
        /// Fills the questionnaire from the employee's history record valid on Data, so Data must
        /// be set first. Citizenship, birth data and tax office are copied only when their parts
        /// exist.
        /// </summary>
        public void CopyFromPracownik()
        {
            PracHistoria p = this.Pracownik[this.Data];
            this.Imie = p.Imie;
            this.DrugieImie = p.ImieDrugie;
            this.Nazwisko = p.Nazwisko;
            this.ImieMatki = p.ImieMatki;
            this.ImieOjca = p.ImieOjca;

            if (p.Obywatelstwo != null)
            {
                this.Obywatelstwo.KodKrajuDokumentu = p.Obywatelstwo.KodKrajuDokumentu;
                this.Obywatelstwo.KrajDokumentu = p.Obywatelstwo.KrajDokumentu;
                this.Obywatelstwo.Nazwa = p.Obywatelstwo.Nazwa;
                this.Obywatelstwo.RodzajNumeruPodatnika = p.Obywatelstwo.RodzajNumeruPodatnika;
                this.Obywatelstwo.NumerPodatnika = p.Obywatelstwo.NumerPodatnika;
            }

            // A missing birth record gives Date.Empty and a null birthplace.
            this.Urodzony = p.Urodzony?.Data ?? Date.Empty;
            this.MiejsceUrodzenia = p.Urodzony?.Miejsce;
            this.PESEL = p.PESEL;

            this.InnyTypDok = p.Dokument.Rodzaj;
            this.NumerInnyDok = p.Dokument.SeriaNumer;

            // Copy writes into the questionnaire's own address rows, which the getters below fetch
            // or create.
            this.Adres.Copy(p.AdresZameldowania);
            // True only when the tax section exists and NaPITAdresZameldowania is false; a null
            // Podatki yields null, which is not equal to false, so the result is false.
            this.ZamiNaPITa = p.Podatki?.NaPITAdresZameldowania == false;
            this.AdresZamieszkania.Copy(p.AdresZamieszkania);
            this.AdresKorespondencyjny.Copy(p.AdresDoKorespondencji);

            this.PowiadomOsobe = p.Powiadomic.Osoba;
            this.PowiadomAdres = p.Powiadomic.Adres;
            this.PowiadomTel = p.Powiadomic.Telefon;
            this.NazwiskoRod = p.NazwiskoRodowe;

            this.Plec = p.Plec;
            this.StNiepl = p.StopienNiepelnosp.Kod;
            this.OkresStNiepl = p.StopienNiepelnosp.Okres;
            this.EmertRenta = p.PrawoEmRent.Kod;
            this.NFZ = p.OddzialNFZ.Kod;
            if (p.Podatki != null)
            {
                this.US = p.Podatki.UrzadSkarbowy;
            }

            this.IdentPodatkowy = p.IdentyfikatorPodatkowy;

            this.EuVAT = p.EuVAT;
        }
        #endregion

        #region Adres
        /// <summary>
        /// Returns the registration address from the address row this questionnaire hosts. If that
        /// row is missing, it is added and committed in its own transaction opened with
        /// Session.Logout(true), so reading the property can write to the session.
        /// </summary>
        public Soneta.Core.Adres Adres
        {
            get
            {
                if (this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Zameldowania] == null)
                    using (ITransaction t = this.Session.Logout(true))
                    {
                        this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zameldowania));
                        t.Commit();
                    }
                return this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Zameldowania].Adres;
            }
        }

        /// <summary>
        /// Same lazy creation as Adres, for the residence address row.
        /// </summary>
        public Soneta.Core.Adres AdresZamieszkania
        {
            get
            {
                if (this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Zamieszkania] == null)
                    using (ITransaction t = this.Session.Logout(true))
                    {
                        this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Zamieszkania));
                        t.Commit();
                    }
                return this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Zamieszkania].Adres;
            }
        }

        /// <summary>
        /// Pass-through to the base field; Zameldowania below shows it inverted.
        /// </summary>
        public bool ZamiNaPITa
        {
            get { return base.ZamiNaPITa; }
            set { base.ZamiNaPITa = value; }
        }

        public Soneta.Core.Adres AdresKorespondencyjny
        {
            get
            {
                if (this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Korespondencyjny] == null)
                    using (ITransaction t = this.Session.Logout(true))
                    {
                        this.Session.GetCoreModule().Adresy.AddRow(new AdresExt(this, RodzajAdresu.Korespondencyjny));
                        t.Commit();
                    }
                return this.Session.GetCoreModule().Adresy.WgHost[this, RodzajAdresu.Korespondencyjny].Adres;
            }
        }
        #endregion

        //Nowy Pracownik Page
        #region Dane Osobowe
        public string KrajJegoWyd
        {
            // Reads and writes the citizenship document country code directly.
            get
            {
                return Obywatelstwo.KodKrajuDokumentu;
            }
            set
            {
                Obywatelstwo.KodKrajuDokumentu=value;
            }
        }

        /// <summary>
        /// Choice list of the Kod2 value of every country in KrajeTbl, ordered by the WgNazwa key.
        /// </summary>
        public object GetListKrajJegoWyd()
        {
            return this.Session.GetCoreModule().KrajeTbl.WgNazwa.Select(kt => kt.Kod2).ToArray();
        }

        [Caption("Narodowy Fundusz Zdrowia")]
        public OddziałNFZ OddziałNfz
        {
            get
            {
                // If there is no history record on Data, the null-conditional chain yields null
                // and the getter returns null; otherwise the first branch whose Kod equals the
                // stored NFZ code, or null when none matches.
                var nFZ =this.Pracownik[this.Data]?.OddzialNFZ.GetListOddział().DataSource as OddziałNFZ[];
                if (nFZ == null)
                    return null;
                return nFZ.FirstOrDefault(x => x.Kod == NFZ);

            }
            set
            {
                // Only the code is stored; the getter looks the branch up again by this code.
                NFZ =value.Kod;
            }
        }
        /// <summary>
        /// Builds the branch choices from the employee's history record on Data, leaving out the
        /// branch with code "17B". With no history record it returns an empty List instead of an
        /// EnumerableItem.
        /// </summary>
        public object GetListOddziałNfz()
        {
            List<OddziałNFZ> oddzialy =new List<OddziałNFZ>();
            PracHistoria ph = this.Pracownik[this.Data];
            if (ph == null)
                return oddzialy;

            var listaOddzialow = ph.OddzialNFZ.GetListOddział().DataSource as OddziałNFZ[];
            foreach (var oddzial in listaOddzialow)
            {
                if (oddzial.Kod != "17B")
                {
                    oddzialy.Add(oddzial);
                }
            }
            // Shows the Kod and Nazwa columns, not as a combo box.
            return new EnumerableItem("",oddzialy,new string[] {"Kod", "Nazwa"}) { ComboBox=false };
        }
        /// <summary>
        /// Choices are the PrzyczynaAkt values configured for this questionnaire's definition,
        /// shown by NazwaV in a combo box.
        /// </summary>
        public object GetListPrzyczynaAkt()
        {
            var przyczyny = this.Session.GetKwestionariuszCore().PrzyczynyDef.WgDefinicja[Definicja].Select(x => x.PrzyczynaAkt).ToArray();
            return new EnumerableItem("", przyczyny, new string[] { "NazwaV" }) { ComboBox = true };
        }

        /// <summary>
        /// Same RA test as IsReadOnlyNrDokumentu.
        /// </summary>
        public bool InnyDok()
        {
            return InnyTypDok == KodRodzajuDokumentu.RA;
        }

        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public KodRodzajuDokumentu InnyTypDok
        {
            get { return base.InnyTypDok; }
            // Choosing RA clears the document number before the type is stored; Aktualizuj then
            // skips the empty number, keeping the employee's stored one.
            set
            {
                if (value == KodRodzajuDokumentu.RA)
                {
                    this.NumerInnyDok = "";
                }

                base.InnyTypDok = value;
            }
        }

		/// <summary>
		/// Method form of NiePosiadaPESEL.
		/// </summary>
		public bool BrakPeselNIP()
		{
			return NiePosiadaPESEL;
		}

        [Caption("Nie posiadam numeru PESEL ani NIP")]
		public bool NiePosiadaPESEL
		{
			get { return base.NiePosiadaPESEL; }
			// True clears EuVAT. For rows whose state is not New, every assignment also registers
			// a BrakPeselNIPVeryfik, so the check runs on later edits but not while the row is
			// being created. Aktualizuj leaves PESEL and EuVAT untouched while this is true.
			set
			{
				if (value)
				{
					this.EuVAT="";
				}

				base.NiePosiadaPESEL=value;

				if (State != Soneta.Business.RowState.New)
				{
					Session.Verifiers.Add(new BrakPeselNIPVeryfik(this));
				}
			}
		}

		/// <summary>
		/// True when the citizenship has no taxpayer number kind (None).
		/// </summary>
		public bool KrajDok()
        {
            return Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.None;
        }

        /// <summary>
        /// Inverse of ZamiNaPITa: true means the registration address counts for PIT, matching how
        /// Aktualizuj stores NaPITAdresZameldowania as !ZamiNaPITa.
        /// </summary>
        public bool Zameldowania
        {
            get { return !ZamiNaPITa; }
            set { ZamiNaPITa =!value; }
        }


        [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
        public KodStNiepelnosprawnosci StNiepl
        {
            get { return base.StNiepl; }
            // Choosing Brak resets the period to FromTo.Empty before the code is stored;
            // IsReadOnlyOkresStNiepl then locks the period and Aktualizuj keeps the employee's
            // period as it was.
            set
            {
                if (value == KodStNiepelnosprawnosci.Brak)
                {
                    this.OkresStNiepl=FromTo.Empty;
                }

                base.StNiepl = value;
            }
        }
        /// <summary>
        /// True when the definition shows the registration address, the negation of
        /// NiewidocznyAdresZameldowania.
        /// </summary>
        public bool GetNiewidocznyAdresZameldowania
        {
            get
            {
                return !Definicja.NiewidocznyAdresZameldowania;
            }
        }

        /// <summary>
        /// With the registration address shown, the caption asks for the residence address only if
        /// it differs; with it hidden, it is a plain label. Polish text is returned only for the
        /// pl-PL UI culture of the employee's web user, English for any other.
        /// </summary>
        public string GetCaptionAdresZamieszkaniaPL
        {
            get
            {
                PracownikWebUserInfoWorker worker = new PracownikWebUserInfoWorker() { Pracownik=Pracownik };
                if (!Definicja.NiewidocznyAdresZameldowania)
                {
                    if (worker.UICulture.Name == "pl-PL")
                        return "Adres zamieszkania jeśli inny niż powyżej";

                    return "Residence address if different than above";
                }
                else 
                {
                    if (worker.UICulture.Name == "pl-PL")
                        return "Adres zamieszkania";

                    return "Residence address";
                }
            }
        }
        #endregion

        #region Interface
        /// <summary>
        /// Assigning attachments through the interface throws NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments { get => this.Attachments; set => throw new NotSupportedException(); }

        /// <summary>
        /// Matches the clearing of the number in the InnyTypDok setter.
        /// </summary>
        public bool IsReadOnlyNrDokumentu()
        {
            return InnyTypDok == KodRodzajuDokumentu.RA;
        }

        /// <summary>
        /// Matches the period reset in the StNiepl setter.
        /// </summary>
        public bool IsReadOnlyOkresStNiepl()
        {
            return StNiepl == KodStNiepelnosprawnosci.Brak;
        }

        /// <summary>
        /// Registers one verifier per address and runs them; reading the three address properties
        /// may first create missing address rows.
        /// </summary>
        public void WalidacjaPage()
        {
            Session.Verifiers.Add(new AdresRequiredVeryfikatorNowy(Adres, this));
            Session.Verifiers.Add(new AdresPitVeryfikatorNowy(AdresZamieszkania, this));
            Session.Verifiers.Add(new AdresVeryfikator(AdresKorespondencyjny));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Status change and comment save are committed together; AkcjaDoPoprawy, AkcjaOdrzuc and
        /// AkcjaAnuluj follow the same pattern with their own status.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction scope = Session.Logout(true))
            {
                StatusKwestionariusza=StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                scope.Commit();
            }
        }
        /// <summary>
        /// Registers BrakNFZVeryfik and BrakUSVeryfik and runs them before the questionnaire is
        /// sent for acceptance.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BrakNFZVeryfik(this));
            Session.Verifiers.Add(new BrakUSVeryfik(this));
            Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaDoPoprawy()
        {
            using (ITransaction scope = Session.Logout(true))
            {
                StatusKwestionariusza=StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                scope.Commit();
            }
        }
        public void WalidacjaDoPoprawy()
        {
            // The comment is checked only when the definition displays comments; otherwise nothing
            // is verified.
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Writes the answers into the history record valid on the date from
        /// Tools.WyznaczDzienAktualizacjiP(Data), then into every record starting later, so later
        /// periods don't keep the old data. Example: records from 1 March and 1 June with a
        /// computed date of 15 April update both. Only then is the status set to Zaakceptowany and
        /// the comment saved.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction scope = Session.Logout(true))
            {
                Date dataModyfikacji = Tools.WyznaczDzienAktualizacjiP(this.Data);
                PracHistoria pracHistoria = this.Pracownik[dataModyfikacji];
                Aktualizuj(pracHistoria);
                scope.Commit();
                // Records starting on or before the chosen record's start are left untouched.
                foreach (PracHistoria history in Pracownik.Historia.Where(x => x.Aktualnosc.From > pracHistoria.Aktualnosc.From))
                {
                    this.Aktualizuj(history);
                    scope.Commit();
                }
                StatusKwestionariusza=StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                scope.Commit();
            }
        }
        /// <summary>
        /// Acceptance adds no checks of its own.
        /// </summary>
        public void WalidacjaZaakceptuj()
        { 
                        
        }

        /// <summary>
        /// Copies the questionnaire fields into one history record, text fields through SetString,
        /// and finally sets the employee's Zatrudniony feature to true. Several fields are written
        /// only under the conditions below, so otherwise the record keeps its value.
        /// </summary>
        private void Aktualizuj(PracHistoria pracHistoria)
        {
            pracHistoria.Imie = this.SetString(Imie);
            pracHistoria.ImieDrugie = this.SetString(DrugieImie);
            pracHistoria.Nazwisko =this.SetString(Nazwisko);
            pracHistoria.ImieMatki = this.SetString(ImieMatki);
            pracHistoria.ImieOjca = this.SetString(ImieOjca);

            if (Obywatelstwo != null)
            {
                pracHistoria.Obywatelstwo.KodKrajuDokumentu =Obywatelstwo.KodKrajuDokumentu;
                pracHistoria.Obywatelstwo.KrajDokumentu = this.SetString(Obywatelstwo.KrajDokumentu);
                pracHistoria.Obywatelstwo.Nazwa=this.SetString(Obywatelstwo.Nazwa);
                pracHistoria.Obywatelstwo.RodzajNumeruPodatnika=Obywatelstwo.RodzajNumeruPodatnika;
                pracHistoria.Obywatelstwo.NumerPodatnika=Obywatelstwo.NumerPodatnika;
            }

            pracHistoria.Urodzony.Data=Urodzony;
            pracHistoria.Urodzony.Miejsce = this.SetString(this.MiejsceUrodzenia);


            // When the employee reports having neither PESEL nor NIP, the record's PESEL, EuVAT
            // and tax identifier stay as they were.
            if (NiePosiadaPESEL==false)
            {
                pracHistoria.PESEL=PESEL;
                pracHistoria.EuVAT=EuVAT;


                // The identifier is copied only when both PESEL and EuVAT are filled and it is NIP
                // or Puste; any other value leaves the record's identifier unchanged.
                if (PESEL !="" && EuVAT !="")
                {
                    if (IdentPodatkowy==IdentyfikatorPodatkowyPracownika.NIP)
                    {
                        pracHistoria.IdentyfikatorPodatkowy = IdentPodatkowy;
                    }
                    if (IdentPodatkowy==IdentyfikatorPodatkowyPracownika.Puste)
                    {
                        pracHistoria.IdentyfikatorPodatkowy = IdentPodatkowy;
                    }
                }
            }


            pracHistoria.Dokument.Rodzaj = InnyTypDok;

            // An empty number, as left by choosing RA, doesn't overwrite the stored one.
            if (NumerInnyDok != "")
            {
                pracHistoria.Dokument.SeriaNumer = NumerInnyDok;
            }

            // Shown registration address: copied, with the PIT flag stored as the inverse of
            // ZamiNaPITa. Hidden: the record's registration address is cleared and the flag set to
            // false.
            if (!Definicja.NiewidocznyAdresZameldowania)
            {
                pracHistoria.AdresZameldowania.Copy(this.Adres);
                pracHistoria.Podatki.NaPITAdresZameldowania= !ZamiNaPITa;
            }
            else
            {
                pracHistoria.AdresZameldowania.Clear();
                pracHistoria.Podatki.NaPITAdresZameldowania = false;
            }
            pracHistoria.AdresZamieszkania.Copy(this.AdresZamieszkania);
            pracHistoria.AdresDoKorespondencji.Copy(this.AdresKorespondencyjny);

            pracHistoria.Powiadomic.Osoba=this.SetString(this.PowiadomOsobe);
            pracHistoria.Powiadomic.Adres=this.SetString(this.PowiadomAdres);
            pracHistoria.Powiadomic.Telefon=this.SetString(this.PowiadomTel);
            pracHistoria.NazwiskoRodowe=this.SetString(this.NazwiskoRod);
            pracHistoria.Plec=Plec;
            pracHistoria.StopienNiepelnosp.Kod=StNiepl;
            // With no disability degree the record's period is kept.
            if (StNiepl!=KodStNiepelnosprawnosci.Brak)
            {
                pracHistoria.StopienNiepelnosp.Okres = OkresStNiepl;
            }
            
            pracHistoria.PrawoEmRent.Kod=EmertRenta;
            pracHistoria.OddzialNFZ.Kod=NFZ;
            if (US != null)
            {
                pracHistoria.Podatki.UrzadSkarbowy = US;
            }
             
            // Runs once per updated history record, always with the same value.
            this.Pracownik.Features["Zatrudniony"] = true;
        }

        public void AkcjaOdrzuc()
        {
            using (ITransaction scope = Session.Logout(true))
            {
                StatusKwestionariusza=StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                scope.Commit();
            }
        }
        /// <summary>
        /// Same comment rule as WalidacjaDoPoprawy.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaAnuluj()
        {
            using (ITransaction scope = Session.Logout(true))
            {
                StatusKwestionariusza=StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                scope.Commit();
            }
        }
        /// <summary>
        /// Cancelling has no checks.
        /// </summary>
        public void WalidacjaAnuluj()
        { }
        #endregion
    }
}
