/*
 * Questionnaire row in which an employee declares an amount of other income for a year, created
 * for a workflow by Generuj and moved through statuses by the Akcja methods. Each Akcja method
 * opens a transaction with Session.Logout(true), sets StatusKwestionariusza, saves the comment
 * through KomentarzSave and commits. The matching Walidacja method registers verifiers on the
 * session and runs VerifyAllErrors, so it belongs before its action. Acceptance is the only step
 * that writes back to the employee: it adds KwotaPrzychodu to InneDochody in the history record
 * valid on the update day and in every later record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Types;
using Soneta.Kasa;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.kwestionariusze.enums;
using Soneta.Core;
using Soneta.Zadania;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Business.UI;
using System.IO.Compression;
using Microsoft.Extensions.DependencyInjection;
using Soneta.Business.Licence;
using Soneta.Business.Db;

namespace dorbenor.kwestionariusze.Model
{
    public class OswiadczePrzychod : KwestionariuszModuleModule.OswiadczePrzychodRow, IKwestionariusz, IKwestionariuszAkceptacja,
        IKwestionariuszAkceptacjaWalidacja, IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja, IKwestionariuszDoAkceptacji,
        IKwestionariuszDoAkceptacjiWalidacja, IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja, IKwestionariuszOdrzucenie,
        IKwestionariuszOdrzucenieWalidacja
    {
        #region Konstruktory
        /// <summary>
        /// Constructor used by the business layer for rows it creates itself.
        /// </summary>
        public OswiadczePrzychod(RowCreator creator)
          : base(creator)
        {
        }

        /// <summary>
        /// Builds a new declaration bound to a questionnaire definition and an employee; the row
        /// still has to be added to a table.
        /// </summary>
        public OswiadczePrzychod(DefKwestionariusza definicja, Pracownik pracownik)
          : base(definicja, pracownik)
        {
        }
        #endregion

        /// <summary>
        /// Runs when the row is added: stamps the current date and time in Data, prefills the year
        /// and assigns the document number before the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            // The amount is left empty for the declared extra income; only the year is prefilled.
            RokPrzychodu = Date.Today.Year;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Creates a declaration for the workflow and employee, using the questionnaire definition
        /// registered for the workflow's definition, and throws when none is registered. The row is
        /// added to the OswiadPrzychod table first and only then linked to the workflow.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            KwestionariuszModuleModule moduleInstance = KwestionariuszModuleModule.GetInstance(workflow.Session);
            DefKwestionariusza defKwestionariuszaWorkflow = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (defKwestionariuszaWorkflow == null)
            {
                throw new Exception("Brak definicji wniosku");
            }

            OswiadczePrzychod wniosek = new OswiadczePrzychod(defKwestionariuszaWorkflow, pracownik);
            moduleInstance.OswiadPrzychod.AddRow(wniosek);
            wniosek.WFWorkflow = workflow;
            return wniosek;
        }

        public SubTable Attachments => base.Attachments;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        #region Wlasciwosci
        /// <summary>
        /// History record of the employee valid on the update day derived from Data by
        /// Tools.WyznaczDzienAktualizacjiP, the same record AkcjaZaakceptuj starts updating from.
        /// </summary>
        public PracHistoria Prac
        {
            get
            {
                Date dataAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
                PracHistoria pracHi = Pracownik[dataAktualizacji];
                return pracHi;
            }
        }

        #endregion

        /// <summary>
        /// Interface view of the attachments is read-only; assigning through IKwestionariusz throws
        /// NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments
        {
            get => Attachments;
            set => throw new System.NotSupportedException();
        }

        /// <summary>
        /// Takes the amount from the employee's InneDochody in the record valid on Data itself, not
        /// on the update day used by Prac, and sets the year to the current one.
        /// </summary>
        public void CopyFromPracownik()
        {
            PracHistoria prac = Pracownik[Data];
            KwotaPrzychodu = prac.PrzekrPodstSkladek.InneDochody;
            RokPrzychodu = Date.Today.Year;
        }

        #region AkcjaDoAcceptacji
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                trans.Commit();
            }
        }

        /// <summary>
        /// Registers a PrzychodZeroVeryfik for this row and raises all verifier errors on the
        /// session before submission.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new PrzychodZeroVeryfik(this));
            Session.Verifiers.VerifyAllErrors();
        }
        #endregion

        #region AkcjaDoPoprawy
        public void AkcjaDoPoprawy()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                trans.Commit();
            }
        }

        /// <summary>
        /// A comment is verified only when the definition has WyswietlanieKomentarzy set; otherwise
        /// nothing is checked.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            if (this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion

        #region AkcjaZaakceptuj
        /// <summary>
        /// Books the amount before the status changes: the record valid on the update day and each
        /// record starting after it receive the increase, with a commit after each. Example: with
        /// records starting in January and June and an update day in March, the January record and
        /// the June record both get KwotaPrzychodu added, then the status becomes Zaakceptowany.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                Date dataAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
                PracHistoria pracHistoria = Pracownik[dataAktualizacji];
                Aktualizuj(pracHistoria);
                trans.Commit();
                // Later records are chosen by a start date strictly greater than the base
                // record's, so the base record is not updated a second time.
                IEnumerable<PracHistoria> pracHistoriaZmiany = Pracownik.Historia.Where(x => x.Aktualnosc.From > pracHistoria.Aktualnosc.From);
                foreach (PracHistoria pracH in pracHistoriaZmiany)
                {
                    Aktualizuj(pracH);
                    trans.Commit();
                }
                StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                trans.Commit();
            }
        }

        /// <summary>
        /// Acceptance has no checks of its own.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
        }
        /// <summary>
        /// Adds to the existing InneDochody instead of replacing it, e.g. 1000 plus KwotaPrzychodu
        /// 250 gives 1250; ZaRok takes the current calendar year.
        /// </summary>
        private void Aktualizuj(PracHistoria pracHistoria)
        {
            pracHistoria.PrzekrPodstSkladek.InneDochody = pracHistoria.PrzekrPodstSkladek.InneDochody + KwotaPrzychodu;
            pracHistoria.PrzekrPodstSkladek.ZaRok = Date.Today.Year;

        }
        #endregion

        #region AkcjaOdrzuc
        public void AkcjaOdrzuc()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                trans.Commit();
            }
        }

        /// <summary>
        /// Same rule as WalidacjaDoPoprawy: a comment is checked only when the definition displays
        /// comments.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion

        #region AkcjaAnuluj
        /// <summary>
        /// Only the status and comment change; employee data written by an earlier acceptance stays
        /// as it is.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (ITransaction trans = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                trans.Commit();
            }
        }

        /// <summary>
        /// Cancellation has no checks.
        /// </summary>
        public void WalidacjaAnuluj()
        {
        }
        #endregion
    }
}
