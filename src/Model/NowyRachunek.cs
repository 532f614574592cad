/*
 * Holds a new-bank-account questionnaire row and moves it through its status changes. Generuj
 * builds the row for a workflow, and OnAdded stamps its date and number. The IsReadOnly, IsVisible
 * and Rach predicates derive field behaviour from the second account, the employment type and the
 * status. Each Akcja method sets one status and saves the comment inside a transaction from
 * Session.Logout(true). The paired Walidacja methods either do nothing or, for return and
 * rejection, check the comment through KomentarzVerifier.
 */
using System;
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
    public class NowyRachunek : KwestionariuszModuleModule.NowyRachunekRow, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        /// <summary>
        /// The RowCreator constructor builds a row from the creator alone; the second one binds a
        /// new questionnaire to its definition and employee, and it is the one Generuj uses.
        /// </summary>
        public NowyRachunek(RowCreator creator) : base(creator) { }
        public NowyRachunek(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }

        /// <summary>
        /// Sets Data to the current date and recalculates the number before the base OnAdded runs.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.RecalcNumber();

            base.OnAdded();
        }

        /// <summary>
        /// Finds the questionnaire definition keyed by the workflow's definition and throws when
        /// none exists; the row is added to the NowyRach table first and only then linked to the
        /// workflow.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var moduleKwestionariusz = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = dorbenor.kwestionariusze.core.Model.StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (definicja == null)
                throw new Exception("Brak definicji wniosku");

            var nowyRachunek = new NowyRachunek(definicja, pracownik);
            moduleKwestionariusz.NowyRach.AddRow(nowyRachunek);

            nowyRachunek.WFWorkflow = workflow;

            return nowyRachunek;
        }

        public Soneta.Business.SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu Soneta.Core.IDokument.Definicja
        {
            get { return this.Definicja; }
        }

        public string IDokumentNumerPelny => this.Numer.NumerPelny;

        /// <summary>
        /// Explicit interface view of the attachments: reading returns the row's Attachments, while
        /// setting always throws NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments
        {
            get
            {
                return this.Attachments;
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Returns true when DrugiRach is empty or when IBAN.Test, called with three empty
        /// arguments and the account, gives anything but OK; only a second account that passes the
        /// test gives false.
        /// </summary>
        public bool IsReadOnlyKwoata()
        {
            if (this.DrugiRach == "")
                return true;

            if (IBAN.Test("", "", "", this.DrugiRach) != IBAN.TestResult.OK)
                return true;

            return false;
        }

        public bool IsVisibleZlec()
        {
            if (this.TypZatrudnienia == TypZatru.Zlec)
                return true;

            return false;
        }

        public bool IsVisiblePrac()
        {
            if (this.TypZatrudnienia == TypZatru.Pracownik)
                return true;

            return false;
        }

        /// <summary>
        /// Compares with an empty string only, so a null DrugiRach yields false.
        /// </summary>
        public bool Rach()
        {
            return DrugiRach == "";
        }

        /// <summary>
        /// The comment is shown only while the status is DoPoprawy.
        /// </summary>
        public bool IsVisibleKoment()
        {
            if (this.StatusKwestionariusza == enums.StatusKwestionariusza.DoPoprawy)
                return true;

            return false;
        }

        #region Akcje

        /// <summary>
        /// The status change and KomentarzSave are committed together; if anything throws before
        /// Commit, the using block disposes the transaction without committing it.
        /// </summary>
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

        /// <summary>
        /// Adds a KomentarzVerifier for this row and checks all errors only when the definition has
        /// WyswietlanieKomentarzy set; otherwise returning for correction needs no check.
        /// </summary>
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

            using (ITransaction transaction = this.Session.Logout(true))
            {
                // Within the same transaction and before the status changes, the employee's
                // RachunekBankowy feature is set to true.
                var prac = this.Pracownik.Features;
                prac["RachunekBankowy"] = true;

                this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();

                transaction.Commit();
            }
        }

        public void WalidacjaZaakceptuj()
        {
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
        /// Same conditional comment check as WalidacjaDoPoprawy.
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
        /// Cancelling only sets Anulowany and saves the comment; WalidacjaAnuluj adds no check.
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
