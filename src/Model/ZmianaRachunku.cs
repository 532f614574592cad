/*
 * Models an employee's bank-account change request, which Generuj creates from a workflow and adds
 * to ZmianyRachunku. OnAdded stamps its dates and number when it is added. Helper methods compute
 * read-only and visibility flags from the status, the employment type and the second account
 * DrugiRach. Each status change pairs an Akcja method with a Walidacja method. The Akcja method
 * sets StatusKwestionariusza and saves the comment in one committed transaction, and the Walidacja
 * method may register and run session verifiers.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kasa;
using Soneta.Types;
using Soneta.Workflow;
using System;

namespace dorbenor.kwestionariusze.Model
{
    public class ZmianaRachunku : KwestionariuszModuleModule.ZmianaRachunkuRow, IKwestionariusz, IDokumentRozszerzony, IDokument,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        /// <summary>
        /// Exposes the base Attachments publicly. The explicit IKwestionariusz.Attachments reads
        /// this property but rejects assignment.
        /// </summary>
        public SubTable Attachments => base.Attachments;


        public ZmianaRachunku(RowCreator creator) : base(creator)
        {
        }

        public ZmianaRachunku(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {

        }

        protected override void OnAdded()
        {
            // Data takes the current date and time, while DataStart takes today's date. Both are
            // filled before RecalcNumber and base.OnAdded run.
            Data = Date.Now;
            DataStart = Date.Today;          
            KwestionariuszExt.RecalcNumber(this);
            base.OnAdded();
        }

        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var module = KwestionariuszModuleModule.GetInstance(workflow.Session);

            // Without a definition bound to the workflow's definition, the method throws before
            // any row is built.
            var definicja = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (definicja == null)
            {
                throw new Exception("Brak definicji wniosku");
            }
            ZmianaRachunku zmianarachunku = new ZmianaRachunku(definicja, pracownik);
            // The row goes into the table first and is linked to the workflow afterwards.
            module.ZmianyRachunku.AddRow(zmianarachunku);
            zmianarachunku.WFWorkflow = workflow;
            

            return zmianarachunku;
        }


        IDefinicjaDokumentu IDokument.Definicja { get => Definicja; }
        public string IDokumentNumerPelny { get => Numer.NumerPelny; } 

        public Pracownik Prac
        {
            // Indexes the employee's records by the request date Data and returns the employee of
            // the record valid on that date.
            get { return this.Pracownik[this.Data].Pracownik; }
        }

        /// <summary>
        /// Reading goes to the public Attachments, while assigning through the interface always
        /// throws NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments { get => Attachments; set => throw new NotSupportedException(); }

        public bool Rach()
        {

            // True only for an empty string, so a null DrugiRach gives false.
            return DrugiRach == "";
        }


        /// <summary>
        /// The amount stays read-only once the request is accepted or rejected, when DrugiRach is
        /// empty, or when DrugiRach does not pass the IBAN check.
        /// </summary>
        public bool IsReadOnlyKwoata()
        {

            // The final statuses are checked first, so an accepted or rejected request stays
            // read-only even when DrugiRach holds a valid IBAN.
            if (StatusKwestionariusza == StatusKwestionariusza.Zaakceptowany || StatusKwestionariusza == StatusKwestionariusza.Odrzucony)
            {
                return true;

            }
            else if (DrugiRach == "")
            {
                return true;

            }
            else if ((IBAN.Test("", "", "", DrugiRach) != IBAN.TestResult.OK))
            {
                return true;
            }

            return false;
        }


        public bool IsVisibleZlec()
        {

            // If TypZatrudnienia is neither Zlec nor Pracownik, both this method and IsVisiblePrac
            // return false.
            if (TypZatrudnienia == TypZatru.Zlec)
            {
                return true;

            }
            return false;
        }


        public bool IsVisiblePrac()
        {

            if (TypZatrudnienia == TypZatru.Pracownik)
            {
                return true;

            }
            return false;
        }



        public bool IsVisibleKoment()
        {

            // The comment field is shown only while the request has been sent back for correction.
            if (StatusKwestionariusza == StatusKwestionariusza.DoPoprawy)
            {
                return true;

            }
            else
            {
                return false;
            }
        }




        #region Zrobione
        public void AkcjaDoAkceptacji()
        {
            // The new status and the saved comment are kept because Commit runs before the using
            // block disposes the transaction. Every other Akcja method follows this pattern with
            // its own status.
            using (ITransaction trans = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                KwestionariuszExt.KomentarzSave(this);
                 
                trans.Commit();
            }
        }

        public void WalidacjaDoAkceptacji()
        {
            // The amount and account verifier is added only when a second account is given. With a
            // null or empty DrugiRach, nothing is checked here.
            if (!String.IsNullOrEmpty(DrugiRach))
            {
                this.Session.Verifiers.Add(new KwotaRachBankVeryfik(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }


        public void AkcjaDoPoprawy()
        {
            using (ITransaction trans = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                KwestionariuszExt.KomentarzSave(this);
                 
                trans.Commit();
            }
        }

        public void WalidacjaDoPoprawy()
        {
            // KomentarzVerifier runs only when the definition enables WyswietlanieKomentarzy;
            // otherwise sending back runs no verifier.
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaZaakceptuj()
        {
            using (ITransaction trans = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                KwestionariuszExt.KomentarzSave(this);
                 
                trans.Commit();
            }
        }

        /// <summary>
        /// Acceptance registers no verifier.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
        }

        /// <summary>
        /// Rejecting sets the status to Odrzucony, which also makes the amount read-only.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (ITransaction trans = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                KwestionariuszExt.KomentarzSave(this);
                 
                trans.Commit();
            }
        }

        public void WalidacjaOdrzuc()
        {
            // Rejection uses the same comment check as sending back, under the same
            // WyswietlanieKomentarzy condition.
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }

        }

        public void AkcjaAnuluj()
        {
            using (ITransaction trans = this.Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                KwestionariuszExt.KomentarzSave(this);
                 
                trans.Commit();
            }
        }

        /// <summary>
        /// Cancellation, like acceptance, runs no verifier.
        /// </summary>
        public void WalidacjaAnuluj()
        {
        }


        #endregion
    }
}
