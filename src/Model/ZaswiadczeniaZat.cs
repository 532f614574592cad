/*
 * Defines a certificate questionnaire row that has only the shared workflow transitions, plus two
 * task-view table classes. Generuj creates and registers the row for a workflow. The Akcja methods
 * change StatusKwestionariusza and save the comment in one transaction. The Walidacja methods
 * check the comment only when the definition shows comments, and only for rejection and
 * correction.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Core;
using System;
using dorbenor.kwestionariusze;
using Soneta.Web.Business;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Table class for ZaswiadczenieZat rows, marked with TaskView.
    /// </summary>
    [TaskView]
    public class ZaswiadczeniaZat : KwestionariuszModuleModule.ZaswiadczenieZatTable
    {
        public ZaswiadczeniaZat()
        {

        }
    }

    /// <summary>
    /// Unlike the deregistration questionnaire, this row has no family-member slots and changes no
    /// other records on acceptance.
    /// </summary>
    public class ZaswiadczenieZat : KwestionariuszModuleModule.ZaswiadczenieZatRow, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public ZaswiadczenieZat(RowCreator creator) : base(creator)
        {
        }

        public ZaswiadczenieZat(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }

		/// <summary>
		/// Stamps Data with the current date before RecalcNumber, then calls base.OnAdded.
		/// </summary>
		protected override void OnAdded()
		{
			Data = (Soneta.Types.Date)Soneta.Types.Date.Now;
			this.RecalcNumber();
			base.OnAdded();
		}


		/// <summary>
		/// Resolves the definition from the workflow's WorkflowDefinition and throws when none is
		/// linked. It then adds the row to the ZaswiadczeniaZat table and only afterwards sets
		/// WFWorkflow.
		/// </summary>
		public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var modul = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
                throw new Exception("Brak definicji wniosku");
            var kwestionariusz = new ZaswiadczenieZat(definicja, pracownik);
            modul.ZaswiadczeniaZat.AddRow(kwestionariusz);
            kwestionariusz.WFWorkflow = workflow;
            return kwestionariusz;
        }

		public SubTable? Attachments => base.Attachments;
		IDefinicjaDokumentu IDokument.Definicja => this.Definicja;


		public string IDokumentNumerPelny => Numer.NumerPelny;
		public PracHistoria Prac => this.Pracownik[this.Data];

		/// <summary>
		/// Reading through the interface returns the attachments, and setting throws
		/// NotSupportedException.
		/// </summary>
		SubTable? IKwestionariusz.Attachments { get => this.Attachments; set => throw new NotSupportedException(); }

		/// <summary>
		/// Status change and comment save share one transaction opened with Session.Logout(true).
		/// </summary>
		public void AkcjaDoAkceptacji()
        {
            using (var transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
				this.KomentarzSave();
				transaction.Commit();
			}

        }


        /// <summary>
        /// Sending to acceptance runs no checks.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {         
        }


        public void AkcjaDoPoprawy()
        {
            using (var transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
				this.KomentarzSave();
				transaction.Commit();
			}
		}


        /// <summary>
        /// Adds and runs the comment verifier only if the definition has WyswietlanieKomentarzy
        /// set.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            if(this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new Verifier.KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }


        /// <summary>
        /// Acceptance only sets Zaakceptowany and saves the comment; no other records are touched.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var transaction = Session.Logout(true))
            {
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
            using (var transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
				this.KomentarzSave();
				transaction.Commit();
			}
		}


        /// <summary>
        /// Same comment check as WalidacjaDoPoprawy.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if(this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new Verifier.KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }


        public void AkcjaAnuluj()
        {
            using (var transaction = Session.Logout(true))
            {
				this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
				this.KomentarzSave();
				transaction.Commit();
			}
		}


        public void WalidacjaAnuluj()
        {
        }

    }

	/// <summary>
	/// Separate task-view table over ZaswiadczenieTable rows, with no members of its own.
	/// </summary>
	[TaskView]
	public class Zaswiadczenia : KwestionariuszModuleModule.ZaswiadczenieTable
	{

	}
}
