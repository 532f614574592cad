using System;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Childcare declaration that, once approved, creates the employee's yearly leave limit in days
    /// or hours, depending on TypOpieki.
    /// </summary>
    public class DeklaracjaOpiekiWartosci :
        DeklaracjaOpieki,
        Interface.IKwestionariuszAkceptacja,
        Interface.IKwestionariuszPotwierdz
    {
        private const int MaksIloscDni = 2;

        public DeklaracjaOpiekiWartosci(RowCreator creator) : base(creator)
        {
        }

        public DeklaracjaOpiekiWartosci(DefKwestionariusza definicja, Pracownik pracownik) : base(TypDeklaracjiOpieki.DeklaracjeOpiekiWartosci, definicja, pracownik)
        {
        }

        /// <summary>
        /// Workflow entry point: the questionnaire definition is looked up by the workflow's
        /// definition, and a missing one stops generation with an exception before any row is
        /// added.
        /// </summary>
        public static IRow DeklaracjaOpiekiGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var modul = KwestionariuszModuleModule.GetInstance(workflow.Session);
            var definicja = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: DeklaracjaOpiekiLista"));
            }

            var dek = new DeklaracjaOpiekiWartosci(definicja, pracownik);
            modul.DeklaracjeOpieki.AddRow(dek);
            // The workflow is linked only after AddRow, so the row already belongs to the table
            // when the link is set.
            dek.WFWorkflow = workflow;
            return dek;
        }

        public UIElement GetOgolneForm()
        {
            return CreateIncludeElement("DeklaracjaOpiekiWartosci.form.xml");
        }        

        /// <summary>
        /// Adds a new limit row for the year of Data. It does nothing when TypOpieki is neither Dni
        /// nor Godziny, and calling it twice adds a second limit.
        /// </summary>
        public void DodajLimit()
        {
            if (TypOpieki == RodzajLimituOp188.Dni)
            {
                var def = KalendModule.GetInstance(Session).DefinicjeLimitow.WgNazwy["Opieka nad zdrowym dzieckiem (dni)"];
                LimitNieobecnosciStd limit = new LimitNieobecnosciStd(Pracownik, def);
                KalendModule.GetInstance(Session).LimNieobecnosci.AddRow(limit);
                limit.Limit = IloscDniInt;          // to jest 2 dni dostepne od razu zapisany we wniosku (Ilość dni w ciągu roku kalendarzowego )
                limit.Okres = new FromTo(Data.FirstDayYear(), Data.LastDayYear());
                limit.Przelicz();
                // When the requested days exactly offset the change already on the limit, the
                // change is reset to zero.
                if (IloscDniInt == limit.Zmiana * -1)   // jak zabieram tyle samo ile jest dostepnego w systemie to wychodzi bez zmian
                {
                    limit.Zmiana = 0;               // w kalendarzu to jest "wykorzystane"
                }
            }
            if (TypOpieki ==  RodzajLimituOp188.Godziny)
            {
                var def = KalendModule.GetInstance(Session).DefinicjeLimitow.WgNazwy["Opieka nad zdrowym dzieckiem (godz.)"];
                LimitNieobecnosciStd limit = new LimitNieobecnosciStd(Pracownik, def);
                KalendModule.GetInstance(Session).LimNieobecnosci.AddRow(limit);
                // The limit starts at 2 days and is recalculated so that the hour fields are
                // filled before being compared with the requested hours.
                limit.Limit = MaksIloscDni;                      // to jest 2 dni lub 16 godzin  automatycznie w Limicie, przeliczam to na limit godzin 2 dni * 8 godzin
                limit.Okres = new FromTo(Data.FirstDayYear(), Data.LastDayYear());
                limit.Przelicz();

                var iloscGodziny = IloscGodzinInt;  // to jest podane ile godzin chce z wniosku

                //poprzednie godziny
                if (Pracownik[Date.Today].Opiekunczy188BO.Data.Year == Date.Now.Year)
                {
                    iloscGodziny = iloscGodziny + Pracownik[Date.Today].Opiekunczy188BO.UPoprzednichGodz.Hours;   // jak juz skorzystal wczesniej to ilosc zabierana + ta z poprzednich zabranych
                }

                // Up to 8 hours in total gives a 1-day limit; more gives 2 days.
                limit.Limit = iloscGodziny <= 8 ? 1 : 2;        // normalnie 16 godzin i mu pokazuje ze ma 16 godzin na startow

                // Hours still available beyond the requested amount are taken back through
                // ZmianaGodz. For example, 10 hours requested against 16 available gives brak =
                // 600 - 960 = -360 minutes, which removes 6 hours.
                if (limit.PozostaloGodz.TotalHours != IloscGodzinInt)
                {
                    int brak =  (IloscGodzinInt * 60) - limit.PozostaloGodz.TotalMinutes;    // tutaj sobie przeliczam ile mu daje godzin po liczbie dni do godzin i wychodzi ujemna liczba bo ma 16 godzin zabiera np 10 i mu jeszcze przyznaje 6 godzin
                    limit.ZmianaGodz += new Time(brak);   // i tutaj jak bym zabieral 10 godzin to mu jeszcze 6 przyznaje i musze mu odjac te 6 godzin
                }
                 
            }
        }
        

        /// <summary>
        /// The first commit saves the limit, and the second saves the status change made by the
        /// base confirmation.
        /// </summary>
        public void AkcjaPotwierdz()
        {
            using (var t = Session.Logout(true))
            {

                DodajLimit();       // automatycznie tworzy zabranie z limitu jak zatwierdzę

                t.Commit();
                base.AkcjaPotwierdz();
                t.Commit();
            }
        }

        /// <summary>
        /// The first commit saves the limit, and the second saves the status change made by the
        /// base acceptance.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                DodajLimit();       // automatycznie tworzy zabranie z limitu jak zatwierdzę

                t.Commit();
                base.AkcjaZaakceptuj();
                t.Commit();
            }
        }
    }
}
