/*
 * Parental-rights consent questionnaires, shared by several subtypes that differ only in their
 * TypUprawnieniaRodz. Generuj resolves the workflow's definition and hands creation to the subtype
 * generator for that type. The setters of the child's birth date and the benefit end date keep the
 * over-8-hours consent consistent with the child's age, and IsReadOnlyZgodaPowyzej8h applies the
 * same date rule to editing. BodyPl and BodyEn render the consents as HTML lines. Acceptance and
 * confirmation copy the consents and dates into the employee's features and mark the row accepted;
 * the other actions only change status and save the comment.
 */
using System;
using System.Text;
using Soneta.Types;
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Handel;
using Soneta.Kadry;
using Soneta.Core;
using dorbenor.kwestionariusze.Utils;
using Soneta.Business.UI;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Verifier;
namespace dorbenor.kwestionariusze.Model
{
	/// <summary>
	/// Adds a confirm action pair (AkcjaPotwierdz and WalidacjaPotwierdz) to the set TypRozliczenie
	/// implements.
	/// </summary>
	public class UprawnieniaRodz : KwestionariuszModuleModule.UprawnieniaRodzRow, IKwestionariusz, IDokumentRozszerzony, IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja, IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja, IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja, IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja, IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja, IKwestionariuszPotwierdz, IKwestionariuszPotwierdzWalidacja
	{
		#region Constructors
		/// <summary>
		/// Constructors are protected, so rows are created only through the subtype classes.
		/// </summary>
		protected UprawnieniaRodz(RowCreator creator) : base(creator) { }
		protected UprawnieniaRodz(TypUprawnieniaRodz typUprawnieniaRodz, DefKwestionariusza definicja, Pracownik pracownik) : base(typUprawnieniaRodz, definicja, pracownik) { }
		#endregion
		#region Event Handlers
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
		/// Throws when no definition matches the workflow. Returns null when the definition's
		/// TypUprawnieniaRodz matches none of the four cases. Each subtype generator looks the
		/// definition up again itself.
		/// </summary>
		public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
		{
			var session = workflow.Session;
			var kwestCore = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(session);
			var definicje = kwestCore.DefKwestionary;
			var tabDef = (KwestionariuszCoreModule.DefKwestionariuszaTable)definicje;
			var defGenerator = tabDef.WgDefWfWorkflow[workflow.WorkflowDefinition];

			if (defGenerator == null)
			{
				throw new Exception("Brak definicji wniosku");
			}
			switch (defGenerator.TypUprawnieniaRodz)
			{
				case TypUprawnieniaRodz.podstawowe: return UprawnieniaRodzPodstawowy.UprawnieniaRodzGeneruj(workflow, pracownik);
				case TypUprawnieniaRodz.rozszerzone: return UprawnieniaRodzRozszerzony.UprawnieniaRodzGeneruj(workflow, pracownik);
				case TypUprawnieniaRodz.podstawowe8lat: return UprawnieniaRodzPodstawowy8lat.UprawnieniaRodzGeneruj(workflow, pracownik);
				case TypUprawnieniaRodz.rozszerzone8lat: return UprawnieniaRodzRozszerzony8lat.UprawnieniaRodzGeneruj(workflow, pracownik);

			}

			return null;

		}
		#endregion
		#region Properties
		public SubTable Attachments => base.Attachments;
		IDefinicjaDokumentu IDokument.Definicja => Definicja;
		public string IDokumentNumerPelny { get { return Numer.NumerPelny; } }
		#endregion
		#region Midle level methods
		/// <summary>
		/// Clears all five consents to brak, then empties both dates. The order matters: setting
		/// DataUrDziecka also writes a derived end date, which the last line overwrites with
		/// Date.Empty.
		/// </summary>
		public void CopyFromPracownik()
		{
			ZgodaPowyzej8h = TypZgody.brak;
			ZgodaSysPrzerw = TypZgody.brak;
			ZgodaNadgodziny = TypZgody.brak;
			ZgodaPoraNocna = TypZgody.brak;
			ZgodaDelegacja = TypZgody.brak;
			DataUrDziecka = Date.Empty;
			DataDoObowiazywaniaSwiadczenia = Date.Empty;
		}

		/// <summary>
		/// The base value is stored first, so the DataDoObowiazywaniaSwiadczenia setter called
		/// below already sees the new birth date.
		/// </summary>
		public new Date DataUrDziecka
		{
			get => base.DataUrDziecka;
			set
			{
				base.DataUrDziecka = value;
				// Automatically reset ZgodaPowyzej8h if the child is at least 4 years old
				if (Date.Today >= value.AddYears(4))
				{
					ZgodaPowyzej8h = TypZgody.brak;
				}

				// The end date becomes the day before the child's fourth birthday. It goes through
				// the property setter, not the base field. That day lies just before the start of
				// the 4-to-8-year range, so that setter's reset does not fire from this path.
				var data = value.AddYears(4);
				DataDoObowiazywaniaSwiadczenia =  data.AddDays(-1);
			}
		}

		/// <summary>
		/// Whenever a birth date is set, any end date falling within the child's 4-to-8-year span
		/// clears the over-8-hours consent.
		/// </summary>
		public new Date DataDoObowiazywaniaSwiadczenia
		{
			get => base.DataDoObowiazywaniaSwiadczenia;
			set
			{
				base.DataDoObowiazywaniaSwiadczenia = value;
				// Automatically reset ZgodaPowyzej8h if end date is in the specified range
				if (DataUrDziecka != Date.Empty)
				{
					// The range runs from the child's fourth birthday to the eighth birthday.
					var range = new FromTo(DataUrDziecka.AddYears(4), DataUrDziecka.AddYears(8));
					if (range.Contains(value))
					{
						ZgodaPowyzej8h = TypZgody.brak;
					}
				}
			}
		}

		/// <summary>
		/// GetZgoda maps true to wyrazam and false to niewyrazam. GetBool returns true only for
		/// wyrazam, so brak and niewyrazam both become false.
		/// </summary>
		public TypZgody GetZgoda(bool cecha)
		{
			return cecha ? TypZgody.wyrazam : TypZgody.niewyrazam;
		}

		public bool GetBool(TypZgody typZgody)
		{
			return typZgody == TypZgody.wyrazam;
		}

		public PracHistoria Prac
		{
			get
			{
				Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
				return Pracownik[dzienAktualizacji];
			}
		}

		public UIElement GenForm()
		{
			switch (TypUprawnieniaRodz)
			{
				case TypUprawnieniaRodz.podstawowe: return CreateIncludeElement("UprawnieniaRodzPodstawowe.form.xml");
				case TypUprawnieniaRodz.rozszerzone: return CreateIncludeElement("UprawnieniaRodzRozszerzone.form.xml");
				case TypUprawnieniaRodz.podstawowe8lat: return CreateIncludeElement("UprawnieniaRodzRozszerzone8lat.form.xml");
				case TypUprawnieniaRodz.rozszerzone8lat: return CreateIncludeElement("UprawnieniaRodzRozszerzone8lat.form.xml");
			}
			return null;
		}

		private static UIElement CreateIncludeElement(string source) => new IncludeContainer() { Source = source };

		/// <summary>
		/// Rejected or accepted rows are always locked. With either date empty, the field stays
		/// editable. Otherwise it is locked once the child is four today, or when the end date
		/// falls within the fourth-to-eighth-birthday range.
		/// </summary>
		public bool IsReadOnlyZgodaPowyzej8h()
		{
			// Block editing on certain statuses
			if (StatusKwestionariusza == StatusKwestionariusza.Odrzucony || StatusKwestionariusza == StatusKwestionariusza.Zaakceptowany)
			{
				return true;
			}

			// Block editing based on dates
			if (DataUrDziecka == Date.Empty || DataDoObowiazywaniaSwiadczenia == Date.Empty)
				return false;
			var range = new FromTo(DataUrDziecka.AddYears(4), DataUrDziecka.AddYears(8));
			if (Date.Today >= DataUrDziecka.AddYears(4))
			{
				return true;
			}
			return range.Contains(DataDoObowiazywaniaSwiadczenia);
		}
		public string BodyPl
		{
			get
			{
				string zgodaPowyzej8h = ZgodaPowyzej8h == TypZgody.wyrazam ? "zgadzam" : "nie zgadzam";
				string zgodaSysPrzerw = ZgodaSysPrzerw == TypZgody.wyrazam ? "zgadzam" : "nie zgadzam";
				string zgodaNadgodziny = ZgodaNadgodziny == TypZgody.wyrazam ? "zgadzam" : "nie zgadzam";
				string zgodaPoraNocna = ZgodaPoraNocna == TypZgody.wyrazam ? "zgadzam" : "nie zgadzam";
				string zgodaDelegacja = ZgodaDelegacja == TypZgody.wyrazam ? "zgadzam" : "nie zgadzam";
				// maxPowyzej8h repeats the date part of IsReadOnlyZgodaPowyzej8h, without the
				// status or empty-date checks.
				var okres = new FromTo(DataUrDziecka.AddYears(4), DataUrDziecka.AddYears(8));
				bool maxPowyzej8h = Date.Today >= DataUrDziecka.AddYears(4) || okres.Contains(DataDoObowiazywaniaSwiadczenia);
				StringBuilder sb = new StringBuilder();
				// For the rozszerzone8lat definition the over-8-hours line is left out when
				// maxPowyzej8h holds. Every other type always includes it. The type is read from
				// the definition, not the row.
				if (Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.rozszerzone8lat && !maxPowyzej8h)
				{
					sb.AppendLine($"- {zgodaPowyzej8h} się na pracę w rozkładzie czasu pracy przewidującym przedłużenie normy czasu pracy powyżej 8 godzin na dobę (art. 148 pkt 3 Kodeksu pracy),<br />");
				}
				else if (Definicja.TypUprawnieniaRodz != TypUprawnieniaRodz.rozszerzone8lat)
				{
					sb.AppendLine($"- {zgodaPowyzej8h} się na pracę w rozkładzie czasu pracy przewidującym przedłużenie normy czasu pracy powyżej 8 godzin na dobę (art. 148 pkt 3 Kodeksu pracy),<br />");
				}
				sb.AppendLine($"- {zgodaNadgodziny} się na pracę w godzinach nadliczbowych,<br />");
				sb.AppendLine($"- {zgodaPoraNocna} się na pracę w porze nocnej,<br />");
				sb.AppendLine($"- {zgodaSysPrzerw} się na pracę w przerywanym systemie czasu pracy,<br />");
				sb.AppendLine($"- {zgodaDelegacja} się na pracę na delegowanie poza stałe miejsce pracy(art. 178 § 2 kodeksu pracy),<br />");
				return sb.ToString();
			}
		}

		/// <summary>
		/// English counterpart of BodyPl with the same over-8-hours rule. The remaining lines are
		/// in a different order than the Polish ones.
		/// </summary>
		public string BodyEn
		{
			get
			{
				string zgodaPowyzej8h = ZgodaPowyzej8h == TypZgody.wyrazam ? "agree" : "do not agree";
				string zgodaSysPrzerw = ZgodaSysPrzerw == TypZgody.wyrazam ? "agree" : "do not agree";
				string zgodaNadgodziny = ZgodaNadgodziny == TypZgody.wyrazam ? "agree" : "do not agree";
				string zgodaPoraNocna = ZgodaPoraNocna == TypZgody.wyrazam ? "agree" : "do not agree";
				string zgodaDelegacja = ZgodaDelegacja == TypZgody.wyrazam ? "agree" : "do not agree";
				var okres = new FromTo(DataUrDziecka.AddYears(4), DataUrDziecka.AddYears(8));
				bool maxPowyzej8h = Date.Today >= DataUrDziecka.AddYears(4) || okres.Contains(DataDoObowiazywaniaSwiadczenia);
				StringBuilder sb = new StringBuilder();
				if (Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.rozszerzone8lat && !maxPowyzej8h)
				{
					sb.AppendLine($"- {zgodaPowyzej8h} to work more than 8 hours a day (applies to balanced working time, shortened working time system, system of weekend work) during days of extended daily working time (art. 148 point 3 of the Polish Labour Code)<br />");
				}
				else if (Definicja.TypUprawnieniaRodz != TypUprawnieniaRodz.rozszerzone8lat)
				{
					sb.AppendLine($"- {zgodaPowyzej8h} to work more than 8 hours a day (applies to balanced working time, shortened working time system, system of weekend work) during days of extended daily working time (art. 148 point 3 of the Polish Labour Code)<br />");
				}
				sb.AppendLine($"- {zgodaSysPrzerw} to work in interrupted working time (art. 139 § 2 of the Polish Labour Code)<br />");
				sb.AppendLine($"- {zgodaNadgodziny} to work overtime (art. 178 § 2 of the Polish Labour Code)<br />");
				sb.AppendLine($"- {zgodaPoraNocna} for night time work (art. 178 § 2 of the Polish Labour Code)<br />");
				sb.AppendLine($"- {zgodaDelegacja} to work outside of my permanent workplace (art. 178 § 2 of the Polish Labour Code)<br />");
				return sb.ToString();
			}
		}
		//Dzielę na dwa osobne stringi, ponieważ łączenie w jeden kończy się tym, że tekst angielski i polski wyświetlą się w jednym rzędzie
		public string AdresUrl => KwestionariuszExt.AdresUrl(this);
		public string SurnameName => this.Pracownik.NazwiskoImię;
		public string EndDate => DataDoObowiazywaniaSwiadczenia.ToString();
		/// <summary>
		/// Through the interface, attachments can only be read. Assigning them throws
		/// NotSupportedException.
		/// </summary>
		SubTable IKwestionariusz.Attachments
		{
			get => Attachments;
			set => throw new NotSupportedException();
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
		/// The comment verifier is registered only when the definition displays comments.
		/// </summary>
		public void WalidacjaDoPoprawy()
		{
			if (Definicja.WyswietlanieKomentarzy)
			{
				Session.Verifiers.Add(new KomentarzVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}
		}

		/// <summary>
		/// Each consent is written to a named employee feature as a boolean through GetBool, all in
		/// the same transaction as the status change. An unanswered consent (brak) is stored as
		/// false.
		/// </summary>
		public void AkcjaZaakceptuj()
		{
			using (ITransaction trans = Session.Logout(true))
			{
				//tu w cechach pracownika zapisujemy zgody i daty
				this.Pracownik.Features["Praca powyżej 8h"] = GetBool(ZgodaPowyzej8h);
				this.Pracownik.Features["Praca w systemie przerwywanym"] = GetBool(ZgodaSysPrzerw);
				this.Pracownik.Features["Praca w godzinach nadliczb"] = GetBool(ZgodaNadgodziny);
				this.Pracownik.Features["Praca w porze nocnej"] = GetBool(ZgodaPoraNocna);
				this.Pracownik.Features["Praca w delegacji"] = GetBool(ZgodaDelegacja);
				// Stores the benefit end date, while the update feature receives today's date.
				this.Pracownik.Features["Data obowiązywania świadczenia"] = this.DataDoObowiazywaniaSwiadczenia;
				this.Pracownik.Features["Data aktualizacji świadczenia"] = Date.Today;
				this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
				KwestionariuszExt.KomentarzSave(this);
				trans.Commit();
			}
		}

		public void WalidacjaZaakceptuj()
		{
			//Akcja nie posiada weryfikacji (walidacji)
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

		/// <summary>
		/// Performs the same feature writes as AkcjaZaakceptuj and also ends with the status
		/// Zaakceptowany.
		/// </summary>
		public void AkcjaPotwierdz()
		{
			using (ITransaction trans = Session.Logout(true))
			{
				//tu w cechach pracownika zapisujemy zgody i daty
				this.Pracownik.Features["Praca powyżej 8h"] = GetBool(ZgodaPowyzej8h);
				this.Pracownik.Features["Praca w systemie przerwywanym"] = GetBool(ZgodaSysPrzerw);
				this.Pracownik.Features["Praca w godzinach nadliczb"] = GetBool(ZgodaNadgodziny);
				this.Pracownik.Features["Praca w porze nocnej"] = GetBool(ZgodaPoraNocna);
				this.Pracownik.Features["Praca w delegacji"] = GetBool(ZgodaDelegacja);
				this.Pracownik.Features["Data obowiązywania świadczenia"] = this.DataDoObowiazywaniaSwiadczenia;
				this.Pracownik.Features["Data aktualizacji świadczenia"] = Date.Today;
				this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
				KwestionariuszExt.KomentarzSave(this);
				trans.Commit();
			}
		}

		public void WalidacjaPotwierdz()
		{
			//Akcja nie posiada weryfikacji (walidacji)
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
