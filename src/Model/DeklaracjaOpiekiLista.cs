/*
 * Implements the list variant of the care declaration, where the number of days or hours is chosen
 * from fixed options. DeklaracjaOpiekiGeneruj creates and registers the row for a workflow, and
 * GetOgolneForm supplies its form. DodajLimit creates a calendar absence limit row covering the
 * year of Data. Accepting or confirming first adds that limit and commits, then runs the base
 * status change in its own transaction.
 */
using dorbenor.kwestionariusze.Interface;
using Soneta.Business;
using System;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Business.UI;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;


namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Re-listing IKwestionariuszAkceptacja and IKwestionariuszPotwierdz makes calls through these
    /// interfaces reach the new AkcjaZaakceptuj and AkcjaPotwierdz below instead of the base
    /// versions.
    /// </summary>
    public class DeklaracjaOpiekiLista : DeklaracjaOpieki,
    IKwestionariuszAkceptacja,
    IKwestionariuszPotwierdz
    {
        #region Konstruktory
        public DeklaracjaOpiekiLista(RowCreator creator) : base(creator)
        {
        }
        public DeklaracjaOpiekiLista(DefKwestionariusza definicja, Pracownik pracownik) : base(TypDeklaracjiOpieki.Lista, definicja, pracownik)
        {
        }
        #endregion

        #region Generator
        /// <summary>
        /// The row is added to DeklaracjeOpieki before WFWorkflow is assigned, so OnAdded has
        /// already stamped Data and the defaults when the link is set. A missing definition throws
        /// a translated message.
        /// </summary>
        public static IRow DeklaracjaOpiekiGeneruj(WFWorkflow workflow, Pracownik pracownik)
        { 
            var modulekwestionariuszCore = workflow.Session.GetKwestionariuszCore();
            var modulekwestionariusz = workflow.Session.GetKwestionariuszModule();

            var defkwest = modulekwestionariuszCore.DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (defkwest == null)
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: DeklaracjaOpiekiLista"));

            var newDek = new DeklaracjaOpiekiLista(defkwest, pracownik);
            modulekwestionariusz.DeklaracjeOpieki.AddRow(newDek);
            newDek.WFWorkflow = workflow;
            return newDek;
        }
        #endregion

        #region Elementy Formularza
        /// <summary>
        /// The general section of the form comes from the included form file.
        /// </summary>
        public UIElement GetOgolneForm()
        {
            return CreateIncludeElement("DeklaracjaOpiekiLista.form.xml");
        }
        #endregion

        #region
        /// <summary>
        /// Creates a new LimitNieobecnosciStd for the employee from the limit definition looked up
        /// by its exact name and adds it to the calendar module. It then sets the amount and period
        /// and recalculates. Nothing is created when TypOpieki is Brak, and each call adds another
        /// row.
        /// </summary>
        public void DodajLimit()
        {
            if (TypOpieki == RodzajLimituOp188.LimitDni)
            {
                var kalend = KalendModule.GetInstance(Session);
                var definicjalimitu = kalend.DefinicjeLimitow.WgNazwy["Opieka nad zdrowym dzieckiem (dni)"];
                var dni = new LimitNieobecnosciStd(Pracownik, definicjalimitu);
                kalend.LimNieobecnosci.AddRow(dni);

                // The amount follows the selected option: Jeden gives 1, Dwa gives 2, and anything
                // else gives 0.
                switch (IloscDni)
                {
                    case IloscDni.Jeden:
                        dni.Limit = 1;
                        break;
                    case IloscDni.Dwa:
                        dni.Limit = 2;
                        break;
                    default:
                        dni.Limit = 0;
                        break;
                }

                // The period spans the calendar year that contains Data, from its first day to its
                // last.
                dni.Okres = new FromTo(Data.FirstDayYear(), Data.LastDayYear());
                dni.Przelicz();

                // The reset applies only to a change of exactly -1. Zmiana -1 gives 1 and is
                // zeroed, while -2 gives 2 and is kept.
                if (1 == dni.Zmiana * -1)
                {
                    dni.Zmiana = 0;
                }
            }
            if (TypOpieki == RodzajLimituOp188.LimitGodzin)
            {
                var kalend = KalendModule.GetInstance(Session);
                var definicjalimitu = kalend.DefinicjeLimitow.WgNazwy["Opieka nad zdrowym dzieckiem (godz.)"];
                var godz = new LimitNieobecnosciStd(Pracownik, definicjalimitu);
                kalend.LimNieobecnosci.AddRow(godz);

                // Osiem maps to 1, Szesnascie to 2 and any other value to 0.
                switch (IloscGodzin)
                {
                    case IloscGodzin.Osiem:
                        godz.Limit = 1;
                        break;
                    case IloscGodzin.Szesnascie:
                        godz.Limit = 2;
                        break;
                    default:
                        godz.Limit = 0;
                        break;
                }
                godz.Okres = new FromTo(Data.FirstDayYear(), Data.LastDayYear());
                godz.Przelicz();

                // After recalculation, an hour change of exactly -8:00 is reset to zero.
                if (new Time(-8 , 0) == godz.ZmianaGodz)
                {
                    godz.ZmianaGodz = Time.Zero;
                }
            }
        }
        #endregion

        #region ZaakceptujPotwierdz
        /// <summary>
        /// Hides the base method. DodajLimit runs and is committed in an outer transaction. Then
        /// base.AkcjaZaakceptuj opens its own transaction to write the history limits and status,
        /// and the outer transaction is committed again. Calls through a DeklaracjaOpieki reference
        /// reach the base version and skip DodajLimit.
        /// </summary>
        public new void AkcjaZaakceptuj()
        {
            using (var transaction = Session.Logout(true))
            {
                DodajLimit();
                transaction.Commit();
                base.AkcjaZaakceptuj();
                transaction.Commit();
            }
        }
        /// <summary>
        /// Same sequence as AkcjaZaakceptuj, ending through base.AkcjaPotwierdz in the
        /// Zaakceptowany status.
        /// </summary>
        public new void AkcjaPotwierdz()
        {
            using (var transaction = Session.Logout(true))
            {
                DodajLimit();
                transaction.Commit();
                base.AkcjaPotwierdz();
                transaction.Commit();
            }
        }
        #endregion



    }
}
