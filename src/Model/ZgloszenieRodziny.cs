/*
 * Holds a family-member registration questionnaire for one employee, with up to five member slots
 * and one address row per slot. Each slot has its own fields and one address kind: slot 1 uses
 * residence, 2 correspondence, 3 permanent registration, 4 temporary registration and 5 foreign.
 * When a row is added, all five address rows are created and the date and number are set. Each
 * address getter re-creates its row in its own transaction if it is missing. Workflow actions
 * change the status and save the comment inside one transaction, and acceptance also copies each
 * complete slot into the HR family table. Validation methods register verifiers on the session and
 * then run VerifyAllErrors, so the Add calls must come first.
 */
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Implements the address-host interface plus one action interface and one validation interface
    /// per workflow transition, which is why every Akcja method below has a Walidacja partner,
    /// several of them empty.
    /// </summary>
    public class ZgloszenieRodziny : KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Core.IAdresHost, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja,
        IKwestionariuszPageWalidacja
    {
        public ZgloszenieRodziny(Soneta.Business.RowCreator creator) : base(creator) { }
        /// <summary>
        /// Binds a new questionnaire to a definition and an employee; Generuj passes the row to
        /// AddRow right after this, and OnAdded then creates the address rows.
        /// </summary>
        public ZgloszenieRodziny(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik) { }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // The base load runs first; after it, every error verifier currently registered on the
            // session runs, so queued errors surface as soon as the row loads.
            this.Session.Verifiers.VerifyAllErrors();
        }

        protected override void OnAdded()
        {
            // One address row per kind is created here; the Adres to Adres4 getters look rows up
            // by this host and kind, so each kind must exist once per questionnaire.
            var core = Soneta.Core.CoreModule.GetInstance(this);
            core.Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Zamieszkania));
            core.Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Korespondencja));
            core.Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.ZameldowaniaStaly));
            core.Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.ZameldowaniaTymczasowy));
            core.Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Zagraniczny));

            // The date is assigned before RecalcNumber is called, and the base handler runs last.
            this.Data = Date.Now;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Creates a questionnaire for a workflow instance: it finds the definition tied to the
        /// workflow's definition, builds the row for the employee, adds it to ZgloszeniaRodz and
        /// links it back to the workflow.
        /// </summary>
        public static Soneta.Business.IRow Generuj(Soneta.Workflow.WFWorkflow workflow, Pracownik pracownik)
        {
            KwestionariuszModuleModule mod = KwestionariuszModuleModule.GetInstance(workflow.Session);

            var definicje = dorbenor.kwestionariusze.core.Model.StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary;
            // The WgDefWfWorkflow index is keyed by workflow definition; a workflow whose
            // definition has no questionnaire definition yields null here.
            DefKwestionariusza definicjaKwestionariusza = definicje.WgDefWfWorkflow[workflow.WorkflowDefinition];


            if (definicjaKwestionariusza == null)
            {
                // Generation stops with an exception instead of creating a row that has no
                // definition.
                throw new Exception("Brak definicji wniosku");
            }

            var newKwestionariusz = new ZgloszenieRodziny(definicjaKwestionariusza, pracownik);
            // The row is added to the table before the workflow link is assigned.
            mod.ZgloszeniaRodz.AddRow(newKwestionariusz);

            //define link
            newKwestionariusz.WFWorkflow = workflow;

            return newKwestionariusz;
        }

        /// <summary>
        /// Exposes the base Attachments subtable publicly; the explicit IKwestionariusz
        /// implementation further down reads this property.
        /// </summary>
        public Soneta.Business.SubTable Attachments => base.Attachments;

        /// <summary>
        /// Explicit IDokument member returning the row's own definition through the core
        /// document-definition interface.
        /// </summary>
        Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja { get { return this.Definicja; } }
        public string IDokumentNumerPelny { get { return this.Numer.NumerPelny; } }

        /// <summary>
        /// Reads the Kod2 value of every country in KrajeTbl, in WgNazwa index order, and returns
        /// them as an array typed as object.
        /// </summary>
        public object GetListKrajJegoWyd()
        {
            return Soneta.Core.CoreModule.GetInstance(this).KrajeTbl.WgNazwa.Select(kt => kt.Kod2).ToArray();
        }

        #region Adresy, obsługa CzlonekWDomu
        /// <summary>
        /// Address of member slot 1 (residence kind). If the row is missing, the getter adds it and
        /// commits in a separate transaction, then looks it up again, so reading this property can
        /// write to the database.
        /// </summary>
        public Soneta.Core.Adres Adres
        {
            get
            {
                if (Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Zamieszkania] == null)
                {
                    using (var t = this.Session.Logout(true))
                    {
                        Soneta.Core.CoreModule.GetInstance(this).Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Zamieszkania));
                        t.Commit();
                    }
                }
                return Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Zamieszkania].Adres;
            }
            set
            {
                // The setter copies the given values into the existing address row rather than
                // replacing the row, so the host link and kind stay unchanged.
                this.Adres.Copy(value);
            }
        }
        /// <summary>
        /// Address of member slot 2, stored under the correspondence kind; AkcjaZaakceptuj copies
        /// it to the second created family member. Same lazy creation as Adres.
        /// </summary>
        public Soneta.Core.Adres Adres1
        {
            get
            {
                if (Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Korespondencja] == null)
                {
                    using (var t = this.Session.Logout(true))
                    {
                        Soneta.Core.CoreModule.GetInstance(this).Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Korespondencja));
                        t.Commit();
                    }
                }
                return Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Korespondencja].Adres;
            }
        }
        /// <summary>
        /// Address of member slot 3, stored under the permanent-registration kind; copied to the
        /// third created member on acceptance.
        /// </summary>
        public Soneta.Core.Adres Adres2
        {
            get
            {
                if (Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.ZameldowaniaStaly] == null)
                {
                    using (var t = this.Session.Logout(true))
                    {
                        Soneta.Core.CoreModule.GetInstance(this).Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.ZameldowaniaStaly));
                        t.Commit();
                    }
                }
                return Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.ZameldowaniaStaly].Adres;
            }
        }
        /// <summary>
        /// Address of member slot 4, stored under the temporary-registration kind; copied to the
        /// fourth created member on acceptance.
        /// </summary>
        public Soneta.Core.Adres Adres3
        {
            get
            {
                if (Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.ZameldowaniaTymczasowy] == null)
                {
                    using (var t = this.Session.Logout(true))
                    {
                        Soneta.Core.CoreModule.GetInstance(this).Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.ZameldowaniaTymczasowy));
                        t.Commit();
                    }
                }
                return Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.ZameldowaniaTymczasowy].Adres;
            }
        }
        /// <summary>
        /// Address of member slot 5, stored under the foreign kind; copied to the fifth created
        /// member on acceptance.
        /// </summary>
        public Soneta.Core.Adres Adres4
        {
            get
            {
                if (Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Zagraniczny] == null)
                {
                    using (var t = this.Session.Logout(true))
                    {
                        Soneta.Core.CoreModule.GetInstance(this).Adresy.AddRow(new Soneta.Core.AdresExt(this, Soneta.Core.RodzajAdresu.Zagraniczny));
                        t.Commit();
                    }
                }
                return Soneta.Core.CoreModule.GetInstance(this).Adresy.WgHost[this, Soneta.Core.RodzajAdresu.Zagraniczny].Adres;
            }
        }
        /// <summary>
        /// True exactly when member 1 is marked as sharing the insured person's household, which is
        /// also when Adres has been cleared.
        /// </summary>
        public bool AdresReadOnly()
        {
            return this.CzlonekWDomu1;
        }
        [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
        public new bool CzlonekWDomu1
        {
            get
            {
                return base.CzlonekWDomu1;
            }
            set
            {
                if (value == true)
                {
                    this.Adres.Clear();
                }
                base.CzlonekWDomu1 = value;
            }
        }
        public bool AdresReadOnly1()
        {
            return this.CzlonekWDomu2;
        }
        [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
        public new bool CzlonekWDomu2
        {
            get
            {
                return base.CzlonekWDomu2;
            }
            set
            {
                if (value == true)
                {
                    this.Adres1.Clear();
                }
                base.CzlonekWDomu2 = value;
            }
        }
        public bool AdresReadOnly2()
        {
            return this.CzlonekWDomu3;
        }
        [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
        public new bool CzlonekWDomu3
        {
            get
            {
                return base.CzlonekWDomu3;
            }
            set
            {
                if (value == true)
                {
                    this.Adres2.Clear();
                }
                base.CzlonekWDomu3 = value;
            }
        }
        public bool AdresReadOnly3()
        {
            return this.CzlonekWDomu4;
        }
        [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
        public new bool CzlonekWDomu4
        {
            get
            {
                return base.CzlonekWDomu4;
            }
            set
            {
                if (value == true)
                {
                    this.Adres3.Clear();
                }
                base.CzlonekWDomu4 = value;
            }
        }
        public bool AdresReadOnly4()
        {
            return this.CzlonekWDomu5;
        }
        [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
        public new bool CzlonekWDomu5
        {
            get
            {
                return base.CzlonekWDomu5;
            }
            set
            {
                if (value == true)
                {
                    this.Adres4.Clear();
                }
                base.CzlonekWDomu5 = value;
            }
        }
        #endregion
        #region Obsługa InnyDok
        /// <summary>
        /// True when slot 1 has no other document type chosen (Brak), in which case its document
        /// number has been blanked by the setter below.
        /// </summary>
        public bool InnyDok1()
        {
            return this.InnyTypDok1 == KodRodzajuDokumentu.Brak;
        }
        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok1
        {
            get
            {
                return base.InnyTypDok1;
            }
            set
            {
                if (value == KodRodzajuDokumentu.Brak)
                {
                    this.NumerInnyDok1 = "";
                }
                base.InnyTypDok1 = value;
            }
        }
        public bool InnyDok2()
        {
            return this.InnyTypDok2 == KodRodzajuDokumentu.Brak;
        }
        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok2
        {
            get
            {
                return base.InnyTypDok2;
            }
            set
            {
                if (value == KodRodzajuDokumentu.Brak)
                {
                    this.NumerInnyDok2 = "";
                }
                base.InnyTypDok2 = value;
            }
        }
        public bool InnyDok3()
        {
            return this.InnyTypDok3 == KodRodzajuDokumentu.Brak;
        }
        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok3
        {
            get
            {
                return base.InnyTypDok3;
            }
            set
            {
                if (value == KodRodzajuDokumentu.Brak)
                {
                    this.NumerInnyDok3 = "";
                }
                base.InnyTypDok3 = value;
            }
        }
        public bool InnyDok4()
        {
            return this.InnyTypDok4 == KodRodzajuDokumentu.Brak;
        }
        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok4
        {
            get
            {
                return base.InnyTypDok4;
            }
            set
            {
                if (value == KodRodzajuDokumentu.Brak)
                {
                    this.NumerInnyDok4 = "";
                }
                base.InnyTypDok4 = value;
            }
        }
        public bool InnyDok5()
        {
            return this.InnyTypDok5 == KodRodzajuDokumentu.Brak;
        }
        [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
        public new KodRodzajuDokumentu InnyTypDok5
        {
            get
            {
                return base.InnyTypDok5;
            }
            set
            {
                if (value == KodRodzajuDokumentu.Brak)
                {
                    this.NumerInnyDok5 = "";
                }
                base.InnyTypDok5 = value;
            }
        }
        #endregion

        /// <summary>
        /// Historical employee record valid on the questionnaire's Data; changing Data changes
        /// which record is returned.
        /// </summary>
        public PracHistoria Prac => Pracownik[Data];



        //Ponieważ nie można budować relacji jeden do jeden, a czasu nie ma na wsiej leniwego ładowanie SubTable, to robimy sztucznie własne właściwści
        Soneta.Business.SubTable IKwestionariusz.Attachments
        {
            get
            {
                return this.Attachments;
            }
            set
            {
                // The attachments subtable can only be read through this interface; any assignment
                // throws.
                throw new NotSupportedException();
            }
        }


        /// <summary>
        /// Pairs slot numbers 1 to 5 with Adres to Adres4 in the same order AkcjaZaakceptuj uses,
        /// registers the member and address verifiers, and runs them all at the end. Reading the
        /// address getters here can create missing address rows.
        /// </summary>
        public void WalidacjaPage()
        {
            this.Session.Verifiers.Add(new Czlonki1STPOKRVeryfik(this));
            this.Session.Verifiers.Add(new Czlonki2STPOKRVeryfik(this));
            this.Session.Verifiers.Add(new Czlonki3STPOKRVeryfik(this));
            this.Session.Verifiers.Add(new Czlonki4STPOKRVeryfik(this));
            this.Session.Verifiers.Add(new Czlonki5STPOKRVeryfik(this));

            this.Session.Verifiers.Add(new AdresCzlonekVeryfikator(this, this.Adres, 1));
            this.Session.Verifiers.Add(new AdresCzlonekVeryfikator(this, this.Adres1, 2));
            this.Session.Verifiers.Add(new AdresCzlonekVeryfikator(this, this.Adres2, 3));
            this.Session.Verifiers.Add(new AdresCzlonekVeryfikator(this, this.Adres3, 4));
            this.Session.Verifiers.Add(new AdresCzlonekVeryfikator(this, this.Adres4, 5));
            this.Session.Verifiers.VerifyAllErrors();
        }

        #region Kwestionariusz - akcje
        public void AkcjaDoAkceptacji()
        {
            // The status change and the comment save share one transaction; if KomentarzSave
            // throws, Commit is not reached.
            using (var t = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = dorbenor.kwestionariusze.enums.StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// No checks before sending for acceptance.
        /// </summary>
        public void WalidacjaDoAkceptacji() { }

        public void AkcjaDoPoprawy()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = dorbenor.kwestionariusze.enums.StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// The comment is checked only when the definition has comment display switched on;
        /// otherwise moving back for correction is not validated at all.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            if (this.Definicja.WyswietlanieKomentarzy == true)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Copies each member slot into the HR family table, then marks the questionnaire accepted,
        /// all in one transaction.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var t = this.Session.Logout(true))
            {
                // A slot becomes a family member only if registration date, first name, last name
                // and birth date are all filled; a slot missing any of them is skipped silently.
                if (this.DataZgloszenia1 != Date.Empty && this.Imie1 != "" && this.Nazwisko1 != "" && this.DataUro1 != Date.Empty)
                {
                    // The member is created for the questionnaire's employee and added to Rodzina
                    // before any of its fields are assigned.
                    CzlonekRodziny cr1 = new CzlonekRodziny(this.Pracownik);
                    Soneta.Kadry.KadryModule.GetInstance(this.Session).Rodzina.AddRow(cr1);
                    // The outer condition already requires a registration date, so every created
                    // member is marked insured with an open-ended period; registration date D
                    // gives the period D to Date.MaxValue.
                    if (this.DataZgloszenia1 != Date.Empty) { cr1.Ubezpieczony = true; cr1.UbezpieczenieOkres = new FromTo(this.DataZgloszenia1, Date.MaxValue); }
                    // Names pass through SetString, while PESEL, relationship and disability
                    // degree are copied unchanged.
                    cr1.Imie = this.SetString(this.Imie1);
                    cr1.Nazwisko = this.SetString(this.Nazwisko1);
                    cr1.Urodzony.Data = this.DataUro1;
                    cr1.PESEL = this.PESEL1;
                    // The document kind is copied even when it is Brak, but the number only when
                    // non-empty, which the InnyTypDok1 setter guarantees for Brak.
                    cr1.Dokument.Rodzaj = this.InnyTypDok1;
                    if (this.NumerInnyDok1 != "") { cr1.Dokument.SeriaNumer = this.NumerInnyDok1; }
                    cr1.StPokrewienstwa = this.StPokrewienstwa1;
                    cr1.StNiepelnosprawnosci = this.StNiepl1;
                    cr1.WspolneGospDomowe = this.CzlonekWDomu1;
                    // Only a member living outside the shared household gets an address; one
                    // inside it gets WspolneGospDomowe true and no address copy.
                    if (this.CzlonekWDomu1 == false) { cr1.Adres.Copy(this.Adres); }
                }
                // Slot 2 follows the same rules, taking its address from Adres1.
                if (this.DataZgloszenia2 != Date.Empty && this.Imie2 != "" && this.Nazwisko2 != "" && this.DataUro2 != Date.Empty)
                {
                    CzlonekRodziny cr2 = new CzlonekRodziny(this.Pracownik);
                    Soneta.Kadry.KadryModule.GetInstance(this.Session).Rodzina.AddRow(cr2);
                    if (this.DataZgloszenia2 != Date.Empty) { cr2.Ubezpieczony = true; cr2.UbezpieczenieOkres = new FromTo(this.DataZgloszenia2, Date.MaxValue); }
                    cr2.Imie = this.SetString(this.Imie2);
                    cr2.Nazwisko = this.SetString(this.Nazwisko2);
                    cr2.Urodzony.Data = this.DataUro2;
                    cr2.PESEL = this.PESEL2;
                    cr2.Dokument.Rodzaj = this.InnyTypDok2;
                    if (this.NumerInnyDok2 != "") { cr2.Dokument.SeriaNumer = this.NumerInnyDok2; }
                    cr2.StPokrewienstwa = this.StPokrewienstwa2;
                    cr2.StNiepelnosprawnosci = this.StNiepl2;
                    cr2.WspolneGospDomowe = this.CzlonekWDomu2;
                    if (this.CzlonekWDomu2 == false) { cr2.Adres.Copy(this.Adres1); }
                }
                // Slot 3 follows the same rules, taking its address from Adres2.
                if (this.DataZgloszenia3 != Date.Empty && this.Imie3 != "" && this.Nazwisko3 != "" && this.DataUro3 != Date.Empty)
                {
                    CzlonekRodziny cr3 = new CzlonekRodziny(this.Pracownik);
                    Soneta.Kadry.KadryModule.GetInstance(this.Session).Rodzina.AddRow(cr3);
                    if (this.DataZgloszenia3 != Date.Empty) { cr3.Ubezpieczony = true; cr3.UbezpieczenieOkres = new FromTo(this.DataZgloszenia3, Date.MaxValue); }
                    cr3.Imie = this.SetString(this.Imie3);
                    cr3.Nazwisko = this.SetString(this.Nazwisko3);
                    cr3.Urodzony.Data = this.DataUro3;
                    cr3.PESEL = this.PESEL3;
                    cr3.Dokument.Rodzaj = this.InnyTypDok3;
                    if (this.NumerInnyDok3 != "") { cr3.Dokument.SeriaNumer = this.NumerInnyDok3; }
                    cr3.StPokrewienstwa = this.StPokrewienstwa3;
                    cr3.StNiepelnosprawnosci = this.StNiepl3;
                    cr3.WspolneGospDomowe = this.CzlonekWDomu3;
                    if (this.CzlonekWDomu3 == false) { cr3.Adres.Copy(this.Adres2); }
                }
                // Slot 4 follows the same rules, taking its address from Adres3.
                if (this.DataZgloszenia4 != Date.Empty && this.Imie4 != "" && this.Nazwisko4 != "" && this.DataUro4 != Date.Empty)
                {
                    CzlonekRodziny cr4 = new CzlonekRodziny(this.Pracownik);
                    Soneta.Kadry.KadryModule.GetInstance(this.Session).Rodzina.AddRow(cr4);
                    if (this.DataZgloszenia4 != Date.Empty) { cr4.Ubezpieczony = true; cr4.UbezpieczenieOkres = new FromTo(this.DataZgloszenia4, Date.MaxValue); }
                    cr4.Imie = this.SetString(this.Imie4);
                    cr4.Nazwisko = this.SetString(this.Nazwisko4);
                    cr4.Urodzony.Data = this.DataUro4;
                    cr4.PESEL = this.PESEL4;
                    cr4.Dokument.Rodzaj = this.InnyTypDok4;
                    if (this.NumerInnyDok4 != "") { cr4.Dokument.SeriaNumer = this.NumerInnyDok4; }
                    cr4.StPokrewienstwa = this.StPokrewienstwa4;
                    cr4.StNiepelnosprawnosci = this.StNiepl4;
                    cr4.WspolneGospDomowe = this.CzlonekWDomu4;
                    if (this.CzlonekWDomu4 == false) { cr4.Adres.Copy(this.Adres3); }
                }
                // Slot 5 follows the same rules, taking its address from Adres4.
                if (this.DataZgloszenia5 != Date.Empty && this.Imie5 != "" && this.Nazwisko5 != "" && this.DataUro5 != Date.Empty)
                {
                    CzlonekRodziny cr5 = new CzlonekRodziny(this.Pracownik);
                    Soneta.Kadry.KadryModule.GetInstance(this.Session).Rodzina.AddRow(cr5);
                    if (this.DataZgloszenia5 != Date.Empty) { cr5.Ubezpieczony = true; cr5.UbezpieczenieOkres = new FromTo(this.DataZgloszenia5, Date.MaxValue); }
                    cr5.Imie = this.SetString(this.Imie5);
                    cr5.Nazwisko = this.SetString(this.Nazwisko5);
                    cr5.Urodzony.Data = this.DataUro5;
                    cr5.PESEL = this.PESEL5;
                    cr5.Dokument.Rodzaj = this.InnyTypDok5;
                    if (this.NumerInnyDok5 != "") { cr5.Dokument.SeriaNumer = this.NumerInnyDok5; }
                    cr5.StPokrewienstwa = this.StPokrewienstwa5;
                    cr5.StNiepelnosprawnosci = this.StNiepl5;
                    cr5.WspolneGospDomowe = this.CzlonekWDomu5;
                    if (this.CzlonekWDomu5 == false) { cr5.Adres.Copy(this.Adres4); }
                }
                // The status becomes Zaakceptowany even when no slot qualified and no family
                // member was created.
                this.StatusKwestionariusza = dorbenor.kwestionariusze.enums.StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// No checks before acceptance; slot completeness is decided inside AkcjaZaakceptuj
        /// instead.
        /// </summary>
        public void WalidacjaZaakceptuj() { }

        /// <summary>
        /// Sets the rejected status and saves the comment in one transaction, the same pattern as
        /// the other status actions.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = dorbenor.kwestionariusze.enums.StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// As for correction: the comment verifier runs only when the definition shows comments.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (this.Definicja.WyswietlanieKomentarzy == true)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Sets the cancelled status and saves the comment in one transaction.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (var t = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = dorbenor.kwestionariusze.enums.StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                t.Commit();
            }
        }
        /// <summary>
        /// No checks before cancelling.
        /// </summary>
        public void WalidacjaAnuluj() { }
        #endregion





    }

}
