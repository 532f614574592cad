/*
 * Questionnaire row in which an employee asks to change the kind of tax-deductible costs, together
 * with its workflow actions. Generuj creates the row for a workflow, and OnAdded stamps the date
 * and number and records the employee's current cost kind. Each action sets StatusKwestionariusza
 * and saves the comment inside one session transaction. Only acceptance also writes the chosen
 * cost kind into the employee's history, from the update day onward. Rejection and sending back
 * for correction check for a comment first when the definition displays comments.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Tools = dorbenor.kwestionariusze.Utils.Tools;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Implements an action interface and a matching validation interface for each workflow step,
    /// so every Akcja method pairs with a Walidacja method, and some of those validations check
    /// nothing.
    /// </summary>
    public class KosztPrzychod :
        KwestionariuszModuleModule.KosztPrzychodRow,
        IKwestionariusz,
        IKwestionariuszAkceptacja,
        IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie,
        IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji,
        IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy,
        IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie,
        IKwestionariuszOdrzucenieWalidacja
    {
        public KosztPrzychod(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Passes the questionnaire definition and the employee to the base row; Generuj creates
        /// rows through this constructor.
        /// </summary>
        public KosztPrzychod(DefKwestionariusza definicja, Pracownik pracownik) : base(definicja, pracownik)
        {
        }

        protected override void OnAdded()
        {
            // Data must be set before CopyFromPracownik, because TypKosztow chooses the history
            // record by the update day derived from Data.
            Data = Date.Now;
            this.RecalcNumber();
            CopyFromPracownik();
            base.OnAdded();
        }

        /// <summary>
        /// Looks up the questionnaire definition bound to the workflow's definition and throws when
        /// none exists, so no row is created for an unconfigured workflow. The row is added to
        /// KosztyPrzychod, then linked to the workflow, and returned as IRow.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
            var modul = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
            {
                throw new Exception("Brak definicji wniosku");
            }
            var kp= new KosztPrzychod(definicja, pracownik);
            modul.KosztyPrzychod.AddRow(kp);
            kp.WFWorkflow = workflow;
            return kp;
        }

        #region IKwestionariusz

        public SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu Soneta.Core.IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        /// <summary>
        /// Through the interface the attachments can only be read; assigning them throws
        /// NotSupportedException.
        /// </summary>
        SubTable IKwestionariusz.Attachments
        {
            get => Attachments;
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Mirror of Zwiekoszne: reading gives its negation, and setting Normalne to true clears
        /// Zwiekoszne.
        /// </summary>
        public bool Normalne
        {
            get => !Zwiekoszne;
            set => Zwiekoszne = !value;
        }

        public String TypKosztow
        {
            get
            {
                // The cost kind is read from the history record valid on the update day computed
                // from Data, not from today's record.
                Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
                string typKosztow;
                switch (Pracownik[dzienAktualizacji].Podatki.KosztyRodzaj)
                {
                    case RodzajKosztowUzyskania.Jeden20:
                        typKosztow = Strings.KosztyJedenStosPracy;
                        break;

                    case RodzajKosztowUzyskania.Jeden50:
                        typKosztow = Strings.KosztyJedenStos25;
                        break;

                    case RodzajKosztowUzyskania.Wiele20:
                        typKosztow = Strings.KosztyWiecejStosPracy;
                        break;

                    case RodzajKosztowUzyskania.Wiele50:
                        typKosztow = Strings.KosztyWiecejStos25;
                        break;

                    // Cost kinds without a mapped label yield an empty string.
                    default:
                        typKosztow = "";
                        break;
                }
                return typKosztow;
            }
        }

        public PracHistoria Prac
        {
            get
            {
                Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
                return Pracownik[dzienAktualizacji];
            }
        }

        /// <summary>
        /// Stores the cost kind in force at creation as text in AktualnyKoszt and starts the
        /// request as normal costs, with Zwiekoszne false.
        /// </summary>
        public void CopyFromPracownik()
        {
            AktualnyKoszt = TypKosztow;
            Zwiekoszne = false;
        }

        private void Aktualizuj(PracHistoria pracHistoria)
        {
            // Only two outcomes are written: increased costs become Jeden50, and everything else
            // becomes Jeden20.
            if (Zwiekoszne)
            {
                pracHistoria.Podatki.KosztyRodzaj = RodzajKosztowUzyskania.Jeden50;
            }
            else if (Normalne)
            {
                pracHistoria.Podatki.KosztyRodzaj = RodzajKosztowUzyskania.Jeden20;
            }
            else
            {
                pracHistoria.Podatki.KosztyRodzaj = RodzajKosztowUzyskania.Jeden20;
            }
        }
        #endregion

        #region Bezpośredni przełożony

        /// <summary>
        /// Every action follows the same pattern: open an editing transaction with
        /// Session.Logout(true), change the status, save the comment, and commit.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                t.Commit();
            }
        }

        public void WalidacjaDoAkceptacji()
        {
        }

        public void AkcjaDoPoprawy()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                t.Commit();
            }
        }

        public void WalidacjaDoPoprawy()
        {
            // A comment is required only when the definition displays comments; the
            // KomentarzVerifier is registered and all session verifiers are checked together.
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                // Reuses the history record only if it starts exactly on the update day; a record
                // that merely covers that day is not changed in place.
                PracHistoria pracHistoria = null;
                Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(Data);
                var currentHist = Pracownik[dzienAktualizacji];
                if (currentHist != null)
                {
                    if (currentHist.Aktualnosc.From == dzienAktualizacji)
                    {
                        pracHistoria = currentHist;
                    }
                }
                if (pracHistoria == null)
                {
                    // Otherwise a new record is obtained from Historia.Update for the update day,
                    // added to the HR table, and given a reason text.
                    pracHistoria = Pracownik.Historia.Update(dzienAktualizacji);
                    Session.Logins.Session.GetKadry().PracHistorie.AddRow(pracHistoria);
                    pracHistoria.UpdateReason = "Zmiana kosztów uzyskania przychodu";
                }
                Aktualizuj(pracHistoria);
                t.Commit();
                // Later history records would otherwise keep the old cost kind. For example, if
                // records start both before and after the update day, the record at the update day
                // and every later one receive the new kind, each followed by its own commit.
                foreach (PracHistoria pracHisItem in Pracownik.Historia.Where(x => x.Aktualnosc.From > pracHistoria.Aktualnosc.From))
                {
                    Aktualizuj(pracHisItem);
                    t.Commit();
                }

                // The status becomes accepted only after the history changes have been committed.
                StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                t.Commit();
            }
        }

        public void WalidacjaZaakceptuj()
        {
        }

        public void AkcjaOdrzuc()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                t.Commit();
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

        #endregion

        #region Pracownik
        /// <summary>
        /// Cancelling by the employee only changes the status and the comment; no history is
        /// touched.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (var t = Session.Logout(true))
            {
                StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                t.Commit();
            }
        }

        public void WalidacjaAnuluj()
        {
        }

        #endregion
    }

    /// <summary>
    /// Table class for KosztPrzychod rows, adding no members.
    /// </summary>
    public class KosztyPrzychod : KwestionariuszModuleModule.KosztPrzychodTable
    {
    }
}
