/*
 * Records an employee's chosen tax-threshold type as a questionnaire row and, on acceptance,
 * writes that choice into the employee's history records. Generuj finds the questionnaire
 * definition bound to the workflow's definition, creates the row, adds it to the module table and
 * links the workflow. OnAdded stamps the date, resets the threshold type and numbers the row. Each
 * Akcja method opens a session transaction, sets a status, saves the comment and commits. The
 * Walidacja methods either do nothing or register a comment verifier when the definition shows
 * comments. Acceptance updates the history record starting on the update day derived from Data,
 * and every later record.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using Soneta.Core;
using dorbenor.kwestionariusze.Interface;
using Soneta.Kadry;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Handel;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.enums;
using System.Linq;
namespace dorbenor.kwestionariusze.Model
{
	/// <summary>
	/// Each workflow step is implemented as an Akcja method that changes state and a matching
	/// Walidacja method that checks it.
	/// </summary>
	public class TypRozliczenie : KwestionariuszModuleModule.TypRozliczenieRow, IKwestionariusz, IDokumentRozszerzony, IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja, IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja, IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja, IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja, IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
	{
		#region Constructors
		public TypRozliczenie(RowCreator creator) : base(creator) { }

		public TypRozliczenie(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik) { }
		#endregion
		#region Event Handlers
		/// <summary>
		/// Data is set first, so Prac and the update-day calculation have a value.
		/// CopyFromPracownik then puts TypProgow back to Brak, and the number is recalculated
		/// before the base handler runs.
		/// </summary>
		protected override void OnAdded()
		{
			this.Data = Date.Now;
			this.CopyFromPracownik();
			KwestionariuszExt.RecalcNumber(this);
			base.OnAdded();
		}
		#endregion
		#region High level methods
		/// <summary>
		/// Throws when no questionnaire definition is bound to the workflow's definition. The new
		/// row is added to the TypRozliczenia table before its WFWorkflow link is assigned.
		/// </summary>
		public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
		{

			var session = workflow.Session;
			var modul = KwestionariuszModuleModule.GetInstance(session);
			var kwestCore = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(session);
			var definicje = kwestCore.DefKwestionary;
			// The cast is needed to reach the WgDefWfWorkflow key, which looks up a definition by
			// its workflow definition.
			var tabDef = (KwestionariuszCoreModule.DefKwestionariuszaTable)definicje;
			var defGenerator = tabDef.WgDefWfWorkflow[workflow.WorkflowDefinition];

			if (defGenerator == null)
			{
				throw new Exception("Brak definicji wniosku");
			}

			var wniosek = new TypRozliczenie(defGenerator, pracownik);
			modul.TypRozliczenia.AddRow(wniosek);
			wniosek.WFWorkflow = workflow;
			return wniosek;
		}
		#endregion
		#region Properties
		public SubTable Attachments => base.Attachments;
		IDefinicjaDokumentu IDokument.Definicja => Definicja;
		public string IDokumentNumerPelny { get { return Numer.NumerPelny; } }
		#endregion
		#region Midle level methods
		/// <summary>
		/// Only resets TypProgow to Brak. Nothing is read from the employee.
		/// </summary>
		public void CopyFromPracownik()
		{
			TypProgow = TypProgowPodatkowych.Brak;
		}
		/// <summary>
		/// Returns the employee history record valid on the update day derived from Data.
		/// AkcjaZaakceptuj treats the same lookup as possibly null.
		/// </summary>
		public PracHistoria Prac
		{
			get
			{
				Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
				return Pracownik[dzienAktualizacji];
			}
		}
		/// <summary>
		/// Through the interface, attachments can only be read. Assigning them throws
		/// NotSupportedException.
		/// </summary>
		SubTable IKwestionariusz.Attachments
		{
			get => Attachments;
			set => throw new NotSupportedException();
		}
		public TypProgowPodatkowych[] GetListTypProgow()
		{
			return new TypProgowPodatkowych[] { TypProgowPodatkowych.Brak, TypProgowPodatkowych.Min, TypProgowPodatkowych.Max };
		}
		#endregion
		#region Akcje
		public void AkcjaDoAkceptacji()
		{
			using (ITransaction trans = Session.Logout(true))
			{
				this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
				KwestionariuszExt.KomentarzSave(this);
				trans.Commit();
			}
		}

		public void WalidacjaDoAkceptacji()
		{
			//Akcja nie posiada weryfikacji (walidacji)
		}
		public void AkcjaDoPoprawy()
		{
			using (ITransaction trans = Session.Logout(true))
			{
				this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
				KwestionariuszExt.KomentarzSave(this);
				trans.Commit();
			}
		}

		/// <summary>
		/// A KomentarzVerifier is added and all errors are verified only when the definition
		/// displays comments. Otherwise nothing is checked.
		/// </summary>
		public void WalidacjaDoPoprawy()
		{
			if (Definicja.WyswietlanieKomentarzy)
			{
				Session.Verifiers.Add(new KomentarzVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}
		}

		public void AkcjaZaakceptuj()
		{
			using (ITransaction trans = Session.Logout(true))
			{

				#region Korzystam z aktualizacji pracownika i zmieniam progi na z formatki
				Date dzienAktualizacji = dorbenor.kwestionariusze.Utils.Tools.WyznaczDzienAktualizacjiP(this.Data);

				PracHistoria pracHistoria = null;
				PracHistoria pracHistoriaWDniu = Pracownik[dzienAktualizacji];

				// An existing record is reused only if it starts exactly on the update day. A
				// record that merely covers that day is left as it is, and a new one is split off
				// instead.
				if (pracHistoriaWDniu != null)
				{
					if (pracHistoriaWDniu.Aktualnosc.From == dzienAktualizacji)
					{
						pracHistoria = pracHistoriaWDniu;
					}
				}

				if (pracHistoria == null)
				{

					// Historia.Update creates a record starting on the update day. It is added to
					// the Kadry history table and tagged with the reason for the change.
					pracHistoria = Pracownik.Historia.Update(dzienAktualizacji);
					var km = KadryModule.GetInstance(Session);
					km.PracHistorie.AddRow(pracHistoria);
					((IUpdateReason)pracHistoria).UpdateReason = "Zmiana typu progu podatkowego";
				}

				Aktualizuj(pracHistoria);

				trans.Commit();

				// The same settings are pushed into every record that starts strictly later, each
				// followed by a commit. Example: records start on days A < B < C and the update
				// day falls inside A. A new record is created at that day, and B and C are
				// rewritten too.
				foreach (var item in Pracownik.Historia.Where(x => x.Aktualnosc.From > pracHistoria.Aktualnosc.From))
				{
					Aktualizuj(item);
					trans.Commit();
				}
				#endregion
				// The status changes only after all history updates have been committed.
				this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;

				KwestionariuszExt.KomentarzSave(this);
				trans.Commit();
			}
		}
		public void WalidacjaZaakceptuj()
		{
			//Akcja nie posiada weryfikacji (walidacji)
		}
		/// <summary>
		/// Copies TypProgow into the record and deletes every threshold that is not the zero one.
		/// For Min or Max, it then writes a fixed value into the first zero threshold. Brak leaves
		/// that value as it was.
		/// </summary>
		void Aktualizuj(PracHistoria pracHistoria)
		{
			pracHistoria.Podatki.TypProgow = this.TypProgow;


			//Progi podatkowe
			foreach (var progPodatkowe in pracHistoria.Podatki.ProgiPodatkowe)
			{
				//nie usuwam aktualnego
				if (!progPodatkowe.Zerowy)
				{
					progPodatkowe.Delete();
				}
			}

			if (this.TypProgow == TypProgowPodatkowych.Min)
			{
				foreach (var progPodatkowe in pracHistoria.Podatki.ProgiPodatkowe)
				{
					//ustawiam sobie wartosc
					if (progPodatkowe.Zerowy)
					{
						// Min uses Percent(18, 100). Max below uses Percent(32, 100).
						progPodatkowe.Wartosc = new Percent(18, 100);
						break;
					}
				}
			}

			if (this.TypProgow == TypProgowPodatkowych.Max)
			{
				foreach (var progPodatkowe in pracHistoria.Podatki.ProgiPodatkowe)
				{
					//ustawiam sobie wartosc
					if (progPodatkowe.Zerowy)
					{
						progPodatkowe.Wartosc = new Percent(32, 100);
						break;
					}
				}
			}
		}
		public void AkcjaOdrzuc()
		{
			using (ITransaction transaction = Session.Logout(true))
			{
				this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
				KwestionariuszExt.KomentarzSave(this);
				transaction.Commit();
			}
		}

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
			using (ITransaction transaction = Session.Logout(true))
			{
				this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
				KwestionariuszExt.KomentarzSave(this);
				transaction.Commit();
			}
		}
		public void WalidacjaAnuluj()
		{
			//Akcja nie posiada weryfikacji (walidacji)
		}
		#endregion
	}
}
