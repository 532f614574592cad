/*
 * Holds an employee's questionnaire on consent to receive declarations by e-mail, and moves it
 * through workflow statuses. Generuj creates a row for a workflow and links the two, and OnAdded
 * fills in the defaults. WyrazamZgode and NiewyrazamZgody both read and write the single Zgoda
 * flag, clearing PrywatnyEmail when the choice changes. Each Akcja method sets a new status and
 * saves the comment inside its own transaction. Acceptance also writes PrywatnyEmail to the
 * employee's contact data as the default private e-mail contact.
 */
using System;
using System.Linq;
using Soneta.Core;
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Verifier;


namespace dorbenor.kwestionariusze.Model
{
    public class ZgodaWysylkiDekl
        : KwestionariuszModuleModule.ZgodaWysylkiDeklRow,IKwestionariusz,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja, IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja, IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja

    {
        public ZgodaWysylkiDekl(RowCreator creator) : base(creator)
        {
        }
        public ZgodaWysylkiDekl(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }



        /// <summary>
        /// New rows are dated today and start with consent given, so the form opens on the
        /// consenting option. The number is recalculated before the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            Data =Soneta.Types.Date.Now;
            Zgoda = true;
            KwestionariuszExt.RecalcNumber(this);
            base.OnAdded();
        }

        /// <summary>
        /// Finds the questionnaire definition through the workflow's definition and throws if none
        /// exists. The row is added to the module table before WFWorkflow is set, so the link is
        /// made on a row the session already tracks.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow,Pracownik pracownik)
        {
             KwestionariuszModuleModule modul = KwestionariuszModuleModule.GetInstance(workflow.Session);  
             KwestionariuszCoreModule kwestionariuszCore = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session);
            DefKwestionariusza def = kwestionariuszCore.DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
                   if (def == null)
        {
            throw new Exception("Brak definicji wniosku");
        }
                    ZgodaWysylkiDekl deklaracja = new ZgodaWysylkiDekl(def, pracownik);
                     modul.ZgodyWysylkiDekl.AddRow(deklaracja);
        deklaracja.WFWorkflow = workflow;
        return deklaracja;
        }
        public SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu IDokument.Definicja => Definicja;
        public string IDokumentNumerPelny => this.Numer.NumerPelny;
        
         /// <summary>
         /// These only cache the last value read or written; both getters recompute them from
         /// Zgoda, which is the stored state.
         /// </summary>
         private bool _wyrazamZgode { get; set; }
    private bool _niewyrazamZgody { get; set; }
   
    public bool WyrazamZgode {
        get { 
              _wyrazamZgode = this.Zgoda ;
              return _wyrazamZgode; 
        }
        set {
            // A change is judged against the cached flag, so any real switch clears the address.
            // For example, if Zgoda is true and the getter has run, setting false clears
            // PrywatnyEmail and stores Zgoda false. Setting true again while it is still true
            // keeps the address.
            if(value != _wyrazamZgode)
            {
                _niewyrazamZgody = false;
                _wyrazamZgode = true;
                PrywatnyEmail = "";

            }
              
            Zgoda = value;

        } 
    }
    public bool NiewyrazamZgody {
        get { 
                _niewyrazamZgody = !Zgoda;
              return  _niewyrazamZgody; 
        }
        set {
            // Mirror of WyrazamZgode: Zgoda is stored inverted, so setting this to true withdraws
            // consent and clears PrywatnyEmail on a change.
            if(value != _niewyrazamZgody)
            {
                _niewyrazamZgody  = true;
                _wyrazamZgode = false;
                PrywatnyEmail = "";

            }
              
              Zgoda = !value;
        } 
    }
    public bool IsReadOnlyPrywatnyEmail()
    {
        // The address is editable only while consent is given and the form is still Nowy (not yet submitted).
        return !Zgoda || StatusKwestionariusza != StatusKwestionariusza.Nowy; 
    }
     
        public bool WniosekIsReadOnly
        {
            get { return StatusKwestionariusza != StatusKwestionariusza.Nowy; }
        }
        public string AdresUrl
        {
            get { return KwestionariuszExt.AdresUrl(this); }
        }
        /// <summary>
        /// Wraps the configured article link in an HTML anchor; the link text is fixed.
        /// </summary>
        public string ArtykulZgodaWysylkaMaila
        {
            get {
                string link = KwestionaConfig.GetKwestionaConfig(this.Session).LinkArtykolZgodaWysylkiDekl;
                return "<a href=\"" + link + "\" >article</a>" ;
                }
        }
    #region KwestionariuszInterface
         /// <summary>
         /// The interface exposes the attachments read-only; assigning through it throws
         /// NotSupportedException.
         /// </summary>
         SubTable IKwestionariusz.Attachments {
            get {
                return Attachments;
            }
            set {
                throw new System.NotSupportedException();
            }
        }
      
        
        //Akcja DoAkceptacji
      public  void AkcjaDoAkceptacji()
        {
            // Every action uses the same pattern: a transaction from Session.Logout(true), a
            // status change, saving the comment, then Commit. The changes are persisted only by
            // Commit.
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                KwestionariuszExt.KomentarzSave(this);
                t.Commit();
            }

        }
        public void WalidacjaDoAkceptacji()
        { }
        //Akcja DoPoprawy
      public  void AkcjaDoPoprawy()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                KwestionariuszExt.KomentarzSave(this);
                t.Commit();
            }

        }
        public void WalidacjaDoPoprawy()
        {
            // A comment is checked only when the definition shows comments; the KomentarzVerifier
            // is registered and all session verifiers are run before the action.
            if(Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }


        }
        //Akcja Zaakceptuj
      public  void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                KwestionariuszExt.KomentarzSave(this);
                // Called inside the acceptance transaction, so the contact changes and the status
                // change are saved together; AddKontakt opens its own nested transaction.
                AddKontakt();
                t.Commit();
            }

        }
        public void WalidacjaZaakceptuj()
        { }
    
        public void AddKontakt()
        {
             // Without consent, no contact data is touched.
             if(Zgoda)
             {
                using (var t = Session.Logout(true))
                {
                    // Uses the employee's history record valid on the form's Data, which is the
                    // date set when the row was added.
                    PracHistoria pracHistoria  = this.Pracownik[this.Data];
                     CoreModule core = CoreModule.GetInstance(pracHistoria.Session);

                     // The contact type is looked up by its exact name, so renaming that type
                     // breaks this lookup.
                     RodzajKontaktu rodzaj = core.RodzajeKontaktow.WgNazwa["Prywatny adres e-mail"];
                    
                    //Usuń wszystkie, aby nie było dublowanie
                   foreach (var del in core.DaneKnt.WgHost[pracHistoria,rodzaj].Where(d => d.Domyslny == true))
                   {
                        del.Delete();
                   }
                    if(Zgoda == true)
                    {
                         //i dodaj nowy
                        DaneKontaktowe nowyKontakt = new DaneKontaktowe();
                        // The row is added to the table first and then filled in. It becomes the
                        // only default contact of this type for the history record.
                        core.DaneKnt.AddRow(nowyKontakt);
                        nowyKontakt.Host = pracHistoria;
                        nowyKontakt.Rodzaj = rodzaj;
                        nowyKontakt.Kontakt = this.PrywatnyEmail;
                        nowyKontakt.Domyslny = true;
                        nowyKontakt.Opis ="Kontakt dodany przez kwestionariusz w celu wysyłki deklaracji PIT11/IMIR";
                    }
                    

                    t.Commit();
                }
             }
        }
      public  void AkcjaOdrzuc()
        {
            using (var t = Session.Logout(true))
            {
                // Rejection follows the same transaction pattern and sets the Odrzucony status.
                StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                KwestionariuszExt.KomentarzSave(this);
                t.Commit();
            }

        }
        public void WalidacjaOdrzuc()
        {
            // Same comment check as WalidacjaDoPoprawy, run before a rejection.
            if(Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }


        }
      
        //Akcja Anuluj
      public  void AkcjaAnuluj()
        {
            using (var t = Session.Logout(true))
            {
                // Cancelling sets the Anulowany status; like the other actions, it does not change
                // the contact data.
                StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                KwestionariuszExt.KomentarzSave(this);
                t.Commit();
            }

        }
        public void WalidacjaAnuluj()
        { }
    #endregion

        

    }

     /// <summary>
     /// Table class for the consent rows; it adds nothing to the generated base table.
     /// </summary>
     public class ZgodyWysylkiDekl : KwestionariuszModuleModule.ZgodaWysylkiDeklTable
    {
    }
}
