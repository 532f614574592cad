/*
 * Implements a workflow questionnaire row for deregistering up to five family members of an
 * employee. Generuj creates the row from a workflow, and the five CzlonekRodzinyNKw properties
 * wrap the Czlonek1..Czlonek5 slots. The GetList methods feed each slot's lookup with the
 * employee's family members whose UbezpieczenieOkres is open-ended. The Walidacja methods register
 * and run session verifiers, and the Akcja methods change StatusKwestionariusza inside a
 * transaction. Accepting also closes the UbezpieczenieOkres of every filled slot at that slot's
 * DataWyrejestrowania date.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.kwestionariusze.enums;
using System;
using System.Collections.Generic;
using Soneta.Types;
using Soneta.KadryPlace;
using Soneta.Business.DbEngine;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Interface;
using Soneta.Core;
using Soneta.Workflow;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Each transition pairs an Akcja method with a Walidacja method, one pair per implemented
    /// interface (to acceptance, correction, accept, reject, cancel).
    /// </summary>
    public class WyrejestrRodziny : KwestionariuszModuleModule.WyrejestrRodzinyRow, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public WyrejestrRodziny(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Used by Generuj to build a new questionnaire for a given definition and employee before
        /// it is added to its table.
        /// </summary>
        public WyrejestrRodziny(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }

		/// <summary>
		/// Data is stamped before RecalcNumber runs, and base.OnAdded is called last. Prac later
		/// reads the employee's history as of this same Data.
		/// </summary>
		protected override void OnAdded()
		{
			Data = (Soneta.Types.Date)Soneta.Types.Date.Now;
			this.RecalcNumber();
			base.OnAdded();
		}


		/// <summary>
		/// Finds the questionnaire definition linked to the workflow's WorkflowDefinition and
		/// throws a plain Exception when there is none. It then adds the new row to the
		/// WyrejestrRodz table and only afterwards links it to the workflow.
		/// </summary>
		public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var modul = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
                throw new Exception("Brak definicji wniosku");
            var kwestionariusz = new WyrejestrRodziny(definicja, pracownik);
            modul.WyrejestrRodz.AddRow(kwestionariusz);
            kwestionariusz.WFWorkflow = workflow;
            return kwestionariusz;
        }

		public SubTable Attachments => base.Attachments;
		IDefinicjaDokumentu IDokument.Definicja => this.Definicja;


		/// <summary>
		/// Exposes the full document number taken from Numer.
		/// </summary>
		public string IDokumentNumerPelny => Numer.NumerPelny;
		/// <summary>
		/// The employee's history record valid on the questionnaire's Data, so it changes if Data
		/// is edited.
		/// </summary>
		public PracHistoria Prac => this.Pracownik[this.Data];

        /// <summary>
        /// The getter wraps Czlonek1 in a new CzlonekRodzinyKw on every read, even when the slot is
        /// empty. The setter stores the underlying family member, where null clears the slot. It
        /// queues the slot-1 deregistration-date verifier only when the row is attached to a table,
        /// so a detached row gets no check.
        /// </summary>
        public CzlonekRodzinyKw CzlonekRodziny1Kw
        {
            get => new CzlonekRodzinyKw(Czlonek1);
            set
            {
                Czlonek1 = value?.CzlonekRodziny;
                if (State != RowState.Detached)
                    Session.Verifiers.Add(new Verifier.CzlonekDataWyrejestrowania1Veryfik(this));
            }
        }

        /// <summary>
        /// Builds the lookup for slot 1 from the employee's family members with Ubezpieczony true
        /// and UbezpieczenieOkres.To equal to Date.MaxValue. Every member already placed in any of
        /// the five slots is excluded by Guid, which keeps one person from being picked twice. For
        /// example, with Czlonek2 and Czlonek4 set, two NotEqual conditions are added and those two
        /// people drop out.
        /// </summary>
        public object GetListCzlonekRodziny1Kw()
        {
            var list = KadryModule.GetInstance(Session).Rodzina.WgPracownik[Pracownik].CreateView();
            list.Condition &= new FieldCondition.Equal("Ubezpieczony", true)
                & new FieldCondition.Equal("UbezpieczenieOkres.To", Soneta.Types.Date.MaxValue);

            if (Czlonek1 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek1.Guid);
            }

            if (Czlonek2 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek2.Guid);
            }

            if (Czlonek3 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek3.Guid);
            }

            if (Czlonek4 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek4.Guid);
            }

            if (Czlonek5 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek5.Guid);
            }
            // Each family row is wrapped so the lookup items have the same type as the
            // CzlonekRodziny1Kw property.
            var czlonkowieList = new List<CzlonekRodzinyKw>();
            foreach (var czlonek in list)
            {
               czlonkowieList.Add(new CzlonekRodzinyKw(czlonek));
            }
            // The lookup shows each entry by the family member's first and last name.
            return new Soneta.Business.LookupInfo.EnumerableItem("Czlonkowie", czlonkowieList,
                new string[] { "CzlonekRodziny.Imie", "CzlonekRodziny.Nazwisko" });

        }

        /// <summary>
        /// Same pattern as slot 1, for Czlonek2 and its own deregistration-date verifier.
        /// </summary>
        public CzlonekRodzinyKw CzlonekRodziny2Kw
        {
            get => new CzlonekRodzinyKw(Czlonek2);
            set
            {
                Czlonek2 = value?.CzlonekRodziny;
                if (State != RowState.Detached)
                    Session.Verifiers.Add(new Verifier.CzlonekDataWyrejestrowania2Veryfik(this));
            }
        }

        /// <summary>
        /// Same filter as the slot-1 lookup; all five slots are excluded, not only the other four.
        /// </summary>
        public object GetListCzlonekRodziny2Kw()
        {
            var list = KadryModule.GetInstance(Session).Rodzina.WgPracownik[Pracownik].CreateView();
            list.Condition &= new FieldCondition.Equal("Ubezpieczony", true)
                & new FieldCondition.Equal("UbezpieczenieOkres.To", Soneta.Types.Date.MaxValue);

            if (Czlonek1 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek1.Guid);
            }

            if (Czlonek2 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek2.Guid);
            }

            if (Czlonek3 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek3.Guid);
            }

            if (Czlonek4 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek4.Guid);
            }

            if (Czlonek5 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek5.Guid);
            }
            var czlonkowieList = new List<CzlonekRodzinyKw>();
            foreach (var czlonek in list)
            {
                czlonkowieList.Add(new CzlonekRodzinyKw(czlonek));
            }
            return new Soneta.Business.LookupInfo.EnumerableItem("Czlonkowie", czlonkowieList,
                new string[] { "CzlonekRodziny.Imie", "CzlonekRodziny.Nazwisko" });
        }


        /// <summary>
        /// Same pattern as slot 1, for Czlonek3.
        /// </summary>
        public CzlonekRodzinyKw CzlonekRodziny3Kw
        {
            get => new CzlonekRodzinyKw(Czlonek3);
            set
            {
                Czlonek3 = value?.CzlonekRodziny;
                if (State != RowState.Detached)
                    Session.Verifiers.Add(new Verifier.CzlonekDataWyrejestrowania3Veryfik(this));
            }
        }

        /// <summary>
        /// Same filter and exclusions as the other slot lookups.
        /// </summary>
        public object GetListCzlonekRodziny3Kw()
        {
            var list = KadryModule.GetInstance(Session).Rodzina.WgPracownik[Pracownik].CreateView();
            list.Condition &= new FieldCondition.Equal("Ubezpieczony", true)
                & new FieldCondition.Equal("UbezpieczenieOkres.To", Soneta.Types.Date.MaxValue);

            if (Czlonek1 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek1.Guid);
            }

            if (Czlonek2 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek2.Guid);
            }

            if (Czlonek3 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek3.Guid);
            }

            if (Czlonek4 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek4.Guid);
            }

            if (Czlonek5 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek5.Guid);
            }
            var czlonkowieList = new List<CzlonekRodzinyKw>();
            foreach (var czlonek in list)
            {
                czlonkowieList.Add(new CzlonekRodzinyKw(czlonek));
            }
            return new Soneta.Business.LookupInfo.EnumerableItem("Czlonkowie", czlonkowieList,
                new string[] { "CzlonekRodziny.Imie", "CzlonekRodziny.Nazwisko" });
        }


        /// <summary>
        /// Same pattern as slot 1, for Czlonek4.
        /// </summary>
        public CzlonekRodzinyKw CzlonekRodziny4Kw
        {
            get => new CzlonekRodzinyKw(Czlonek4);
            set
            {
                Czlonek4 = value?.CzlonekRodziny;
                if (State != RowState.Detached)
                    Session.Verifiers.Add(new Verifier.CzlonekDataWyrejestrowania4Veryfik(this));
            }
        }

        /// <summary>
        /// Same filter and exclusions as the other slot lookups.
        /// </summary>
        public object GetListCzlonekRodziny4Kw()
        {
            var list = KadryModule.GetInstance(Session).Rodzina.WgPracownik[Pracownik].CreateView();
            list.Condition &= new FieldCondition.Equal("Ubezpieczony", true)
                & new FieldCondition.Equal("UbezpieczenieOkres.To", Soneta.Types.Date.MaxValue);

            if (Czlonek1 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek1.Guid);
            }

            if (Czlonek2 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek2.Guid);
            }

            if (Czlonek3 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek3.Guid);
            }

            if (Czlonek4 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek4.Guid);
            }

            if (Czlonek5 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek5.Guid);
            }
            var czlonkowieList = new List<CzlonekRodzinyKw>();
            foreach (var czlonek in list)
            {
                czlonkowieList.Add(new CzlonekRodzinyKw(czlonek));
            }
            return new Soneta.Business.LookupInfo.EnumerableItem("Czlonkowie", czlonkowieList,
                new string[] { "CzlonekRodziny.Imie", "CzlonekRodziny.Nazwisko" });
        }


        /// <summary>
        /// Same pattern as slot 1, for Czlonek5.
        /// </summary>
        public CzlonekRodzinyKw CzlonekRodziny5Kw
        {
            get => new CzlonekRodzinyKw(Czlonek5);
            set
            {
                Czlonek5 = value?.CzlonekRodziny;
                if (State != RowState.Detached)
                    Session.Verifiers.Add(new Verifier.CzlonekDataWyrejestrowania5Veryfik(this));
            }
        }

        /// <summary>
        /// Reads return the row's attachments, while assigning through the interface throws
        /// NotSupportedException.
        /// </summary>
        SubTable? IKwestionariusz.Attachments { get => this.Attachments; set => throw new NotSupportedException(); }

        /// <summary>
        /// Same filter and exclusions as the other slot lookups.
        /// </summary>
        public object GetListCzlonekRodziny5Kw()
        {
            var list = KadryModule.GetInstance(Session).Rodzina.WgPracownik[Pracownik].CreateView();
            list.Condition &= new FieldCondition.Equal("Ubezpieczony", true)
                & new FieldCondition.Equal("UbezpieczenieOkres.To", Soneta.Types.Date.MaxValue);

            if (Czlonek1 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek1.Guid);
            }

            if (Czlonek2 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek2.Guid);
            }

            if (Czlonek3 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek3.Guid);
            }

            if (Czlonek4 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek4.Guid);
            }

            if (Czlonek5 != null)
            {
                list.Condition &= new FieldCondition.NotEqual("Guid", Czlonek5.Guid);
            }
            var czlonkowieList = new List<CzlonekRodzinyKw>();
            foreach (var czlonek in list)
            {
                czlonkowieList.Add(new CzlonekRodzinyKw(czlonek));
            }

            return new Soneta.Business.LookupInfo.EnumerableItem("Czlonkowie", czlonkowieList,
                new string[] { "CzlonekRodziny.Imie", "CzlonekRodziny.Nazwisko" });

        }

        /// <summary>
        /// Returns true when slot 1 holds no family member; Czlon2 to Czlon5 do the same for their
        /// slots.
        /// </summary>
        public bool Czlon1()
        {
            return this.Czlonek1 == null;
        }


        public bool Czlon2()
        {
            return this.Czlonek2 == null;
        }


        public bool Czlon3()
        {
            return this.Czlonek3 == null;
        }


        public bool Czlon4()
        {
            return this.Czlonek4 == null;
        }


        public bool Czlon5()
        {
            return this.Czlonek5 == null;
        }


        /// <summary>
        /// Sets the status to DoAkceptacji and saves the comment in one transaction opened by
        /// Session.Logout(true). Both changes are committed together.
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
        /// Registers the BrakCzlonkaVeryfik check and then runs VerifyAllErrors. That run also
        /// covers any verifiers the slot setters queued earlier in the session.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new Verifier.BrakCzlonkaVeryfik(this));
            Session.Verifiers.VerifyAllErrors();
        }


        /// <summary>
        /// Moves the status to DoPoprawy and saves the comment in a single committed transaction.
        /// </summary>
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
        /// The comment verifier runs only when the definition has WyswietlanieKomentarzy enabled;
        /// otherwise sending back for correction has no check here.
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
        /// For each filled slot, UbezpieczenieOkres is replaced by a period with the same From that
        /// ends at the matching DataWyrejestrowania. A period running from its start to
        /// Date.MaxValue becomes start..DataWyrejestrowania1, so that member no longer matches the
        /// lookups' open-ended filter. These family-record edits, the Zaakceptowany status and the
        /// comment are all committed in one transaction.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var transaction = Session.Logout(true))
            {
                if(Czlonek1 != null)
                    Czlonek1.UbezpieczenieOkres = new FromTo(Czlonek1.UbezpieczenieOkres.From, DataWyrejestrowania1);

                if (Czlonek2 != null)
                    Czlonek2.UbezpieczenieOkres = new FromTo(Czlonek2.UbezpieczenieOkres.From, DataWyrejestrowania2);

                if (Czlonek3 != null)
                    Czlonek3.UbezpieczenieOkres = new FromTo(Czlonek3.UbezpieczenieOkres.From, DataWyrejestrowania3);

                if (Czlonek4 != null)
                    Czlonek4.UbezpieczenieOkres = new FromTo(Czlonek4.UbezpieczenieOkres.From, DataWyrejestrowania4);

                if (Czlonek5 != null)
                    Czlonek5.UbezpieczenieOkres = new FromTo(Czlonek5.UbezpieczenieOkres.From, DataWyrejestrowania5);


                this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
				this.KomentarzSave();
				transaction.Commit();
			}

        }


        /// <summary>
        /// Accepting runs no checks of its own.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
        }


        /// <summary>
        /// Sets the status to Odrzucony and saves the comment, committed together.
        /// </summary>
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
        /// As with correction, the comment verifier applies only when the definition shows
        /// comments.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if(this.Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new Verifier.KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }


        /// <summary>
        /// Sets the status to Anulowany and saves the comment, committed together.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (var transaction = Session.Logout(true))
            {
				this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
				this.KomentarzSave();
				transaction.Commit();
			}
		}


        /// <summary>
        /// Cancelling runs no checks of its own.
        /// </summary>
        public void WalidacjaAnuluj()
        {
        }


    }
	
	
}
