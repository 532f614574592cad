/*
 * Defines a questionnaire row that a workflow creates through Generuj and then moves between
 * statuses. Each Akcja method changes StatusKwestionariusza and saves the comment inside one edit
 * transaction. The matching Walidacja method holds the checks for that step and runs them through
 * the session's verifiers. Attachments and the document definition are exposed through the
 * IKwestionariusz and IDokument interfaces.
 */
using System;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Commands;

using Soneta.Tools;

using dorbenor.kwestionariusze.Verifier;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;

using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;

namespace dorbenor.kwestionariusze.Model
{
    public class ZaswiadczZatPrzy : KwestionariuszModuleModule.ZaswiadczZatPrzyRow, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public ZaswiadczZatPrzy(RowCreator creator) : base(creator) { }
        public ZaswiadczZatPrzy(DefKwestionariusza definicja, Pracownik pracownik)
            : base(definicja, pracownik)
        {
        }

        /// <summary>
        /// On insertion the row is stamped with the current date, then its number is recalculated,
        /// and only after that does the base handler run.
        /// </summary>
        protected override void OnAdded()
        {
             Data = Date.Now;
    
                    this.RecalcNumber();
                    base.OnAdded();
        }

        /// <summary>
        /// Creates a row for a workflow: the questionnaire definition is looked up by the
        /// workflow's definition, and an exception is thrown when none is mapped. The row is then
        /// added to the ZaswiadZatPrzy table and afterwards linked back to the workflow.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
                KwestionariuszModuleModule module = KwestionariuszModuleModule.GetInstance(workflow.Session);
                DefKwestionariusza singleRow = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
                if (singleRow == null) throw new Exception("Brak definicji wniosku");

                var result = new ZaswiadczZatPrzy(singleRow, pracownik);
                module.ZaswiadZatPrzy.AddRow(result);
                result.WFWorkflow = workflow;

                return result;
        }

        #region Attachments

        public SubTable Attachments => base.Attachments;

        #endregion Attachments


        #region IDokument Members

        /// <summary>
        /// Explicit interface implementation, so IDokument callers get the same Definicja as the
        /// row.
        /// </summary>
        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }

        public string IDokumentNumerPelny
        {
            get { return Numer.NumerPelny; }
        }
        #endregion

        /// <summary>
        /// Employee history record valid on the row's date Data.
        /// </summary>
        public PracHistoria Prac => Pracownik[Data];
        /// <summary>
        /// Attachments can only be read through this interface; assigning them throws
        /// NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments
        {
            get => Attachments;
            set => throw new NotSupportedException();
        }

        #region Actions

        /// <summary>
        /// The status change and the comment save share one transaction and are committed only if
        /// both steps finish. The other Akcja methods follow the same pattern with a different
        /// target status.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();

                t.Commit();
            }
        }

        /// <summary>
        /// Registers a ZaswiadRazWRokuVerifier for this row, then runs every registered verifier
        /// for errors.
        /// </summary>
        public void WalidacjaDoAkceptacji() { this.Session.Verifiers.Add(new ZaswiadRazWRokuVerifier(this));
                    this.Session.Verifiers.VerifyAllErrors(); }

        public void AkcjaDoPoprawy()
        {

            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();

                t.Commit();
            }
        }

        /// <summary>
        /// The comment is verified only when the definition has comment display enabled; otherwise
        /// returning the row for correction needs no check.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
                if (Definicja.WyswietlanieKomentarzy)
                {
                    this.Session.Verifiers.Add(new KomentarzVerifier(this));
                    this.Session.Verifiers.VerifyAllErrors();
                }
        }

        public void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();

                t.Commit();
            }
        }

        /// <summary>
        /// Acceptance has no validation.
        /// </summary>
        public void WalidacjaZaakceptuj() { }

        public void AkcjaOdrzuc()
        {


            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();

                t.Commit();
            }
        }

        public void WalidacjaOdrzuc()
        {
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaAnuluj()
        {


            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
 

                t.Commit();
            }
        }

        public void WalidacjaAnuluj() { }

        #endregion

    }
}
