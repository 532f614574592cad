/*
 * Holds a PIT-2 declaration questionnaire row with the same creation and status workflow as the
 * other questionnaires, plus values read from the employee's history. Prac picks the history
 * record at the update day that Tools.WyznaczDzienAktualizacjiP derives from Data. The payer and
 * tax identifier properties are computed from that record and from the company stamp on each read.
 * Acceptance sets the tax relief multiplier UlgaMnoznik to 1 on a history record chosen or created
 * for the date and on every later record, then marks the row accepted.
 */
using System;
using System.Linq;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business;
using Soneta.Core;
using Soneta.Job;
using Soneta.Tools;
using Soneta.Place;
using Soneta.Deklaracje;
using Soneta.Kasa;
using Soneta.CRM;
using Soneta.Zadania;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Soneta.KadryPlace.ReportExtensions;
using Soneta.Handel;
using dorbenor.kwestionariusze.Model;
using System.Linq.Expressions;
using Soneta.Handel;

namespace dorbenor.kwestionariusze.Model
{
    public class OswiadczeniePIT2 : KwestionariuszModuleModule.OswiadczeniePIT2Row, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public OswiadczeniePIT2(RowCreator creator) : base(creator) { }
        public OswiadczeniePIT2(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }

        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.RecalcNumber();

            base.OnAdded();
        }

        /// <summary>
        /// Same creation path as in the other questionnaires: the definition is looked up by
        /// workflow definition, an exception is thrown without one, the row is added to
        /// OswiadczPIT2, and then the workflow is linked.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var moduleKwestionariusz = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = dorbenor.kwestionariusze.core.Model.StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            
            if (definicja == null)
                throw new Exception("Brak definicji wniosku");

            var oswiadczeniePIT2 = new OswiadczeniePIT2(definicja, pracownik);
            moduleKwestionariusz.OswiadczPIT2.AddRow(oswiadczeniePIT2);

            oswiadczeniePIT2.WFWorkflow = workflow;
            return oswiadczeniePIT2;
        }

        public Soneta.Business.SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu Soneta.Core.IDokument.Definicja
        {
            get { return this.Definicja; }
        }

        public string IDokumentNumerPelny => this.Numer.NumerPelny;

        /// <summary>
        /// Recomputed on every read, so it follows later changes of Data.
        /// </summary>
        public PracHistoria Prac 
        {
            get
            {
                var dzienAktualizacji = dorbenor.kwestionariusze.Utils.Tools.WyznaczDzienAktualizacjiP(this.Data);
                var prac = this.Pracownik[dzienAktualizacji];

                return prac;
            }
        }

        public string OkresleniePlatnika
        {
            get
            {
              // Formatted name from the company stamp in the core configuration.
              return this.Session.GetCore().Config.Firma.Pieczątka.NazwaFormatowana;
            }
        }

        public string IdentyfikaatorPodatkowy
        {
            get
            {
                // Gives "PESEL" or "NIP" for those identifier kinds and an empty string for any
                // other kind.
                if (this.Prac.IdentyfikatorPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL)
                    return "PESEL";

                if (this.Prac.IdentyfikatorPodatkowy == IdentyfikatorPodatkowyPracownika.NIP)
                    return "NIP";

                return "";
            }
        }

        public string IdentyfikaatorPodatkowyNumer
        {
            get
            {
                if (this.Prac.IdentyfikatorPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL)
                {
                    if (!string.IsNullOrEmpty(this.Prac.PESEL))
                        return this.Prac.PESEL;
    
                    return "";
                }

                // The NIP case returns the EuVAT field; a missing value or any other identifier
                // kind yields an empty string.
                if (this.Prac.IdentyfikatorPodatkowy == IdentyfikatorPodatkowyPracownika.NIP)
                {
                    if (!string.IsNullOrEmpty(this.Prac.EuVAT))
                        return this.Prac.EuVAT;
    
                    return "";
                }

                return "";
            }
        }
        SubTable IKwestionariusz.Attachments
        {
            get
            {
                return this.Attachments;
            }
            set { throw new NotSupportedException(); }
        }

        #region Akcje

        public void AkcjaDoAkceptacji()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();

                transaction.Commit();
            }
        }

        public void WalidacjaDoAkceptacji()
        {

        }

        public void AkcjaDoPoprawy()
        {

            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();

                transaction.Commit();
            }
        }

        public void WalidacjaDoPoprawy()
        {
            if (this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaZaakceptuj()
        {
          PracHistoria prac = null;
          // Zapisz zmiany - utworzenie nowej historii
          using (ITransaction transaction = this.Session.Logout(true))
          {
            // pracHistoriaPrev is the record valid on Data itself, while dzienAktualizacji is
            // where a new record would start.
            PracHistoria pracHistoriaPrev = this.Pracownik[this.Data];
            Soneta.Types.Date dzienAktualizacji = dorbenor.kwestionariusze.Utils.Tools.WyznaczDzienAktualizacjiP(this.Data);
            int wyplatyPracownikaCount = this.Pracownik.Wyplaty.Where(x => x.ListaPlac.Okres.Contains(this.Data)).Count();
            // The existing record is reused only when Data falls between the start of its contract
            // period and the end of that start month, and no payout belongs to a payroll list
            // whose period contains Data. For example, a period starting on the 10th accepts any
            // Data from the 10th to the month's last day. Otherwise a new history record starting
            // at dzienAktualizacji is created, added to PracHistorie and tagged with the update
            // reason.
            if ((new Soneta.Types.FromTo(pracHistoriaPrev.Etat.Okres.From, pracHistoriaPrev.Etat.Okres.From.LastDayMonth())).Contains(this.Data) && wyplatyPracownikaCount == 0)
            {
              prac = pracHistoriaPrev;
            }
            else
            {
              prac = this.Pracownik.Historia.Update(dzienAktualizacji);
              this.Session.GetKadry().PracHistorie.AddRow(prac);
              ((IUpdateReason)prac).UpdateReason = "Oświadczenie PIT2";
            }

            this.Aktualizuj(prac);

            transaction.Commit();

            // Every history record starting later than the chosen one gets the same multiplier,
            // with a Commit after each.
            foreach (PracHistoria prac2 in Pracownik.Historia.Where(x => x.Aktualnosc.From > prac.Aktualnosc.From))
            {
                this.Aktualizuj(prac2);
                transaction.Commit();
            }

                // The status and comment are saved last and committed once more.
                this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
            this.KomentarzSave();

                transaction.Commit();
            }
        }

        public void WalidacjaZaakceptuj()
        {
        }

        private void Aktualizuj(PracHistoria pracHistoria)
        {
            // Sets only the relief multiplier to 1; the other tax settings of the record are left
            // as they are.
            pracHistoria.Podatki.UlgaMnoznik = 1m;
        }
        public void AkcjaOdrzuc()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();

                transaction.Commit();
            }
        }

        /// <summary>
        /// Comment check as in WalidacjaDoPoprawy: a KomentarzVerifier runs only when the
        /// definition shows comments.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        /// <summary>
        /// Cancelling sets Anulowany and saves the comment in one transaction; WalidacjaAnuluj
        /// checks nothing.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();

                transaction.Commit();
            }
        }

        public void WalidacjaAnuluj()
        {
        }
        #endregion
    }
}
