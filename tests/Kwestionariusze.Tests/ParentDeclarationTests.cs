/*
 * Tests the K0007 and K0016 parent forms: two whole scripts, then scenarios opened by a local
 * Start that creates the days and hours limit definitions before Scripts.Start opens the form with
 * a definition setting and history settings. Scenarios set fields with Execute, then either save
 * through AssertSave, which matches a failing verifier against a named Strings resource, or run
 * the accept action and read history rows, absence limits or employee features. Features reads
 * seven named features in a fixed order, so a whole result compares as one array.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Verifier;
using Example;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Xunit;
using static Kwestionariusze.Tests.Scripts;
using Record = Xunit.Record;

namespace Kwestionariusze.Tests
{
    /// <summary>Parents' declarations (K0007 DeklaracjaOpieki, K0016 UprawnieniaRodz).</summary>
    public class ParentDeclarationTests
    {
        [Fact]
        public void CareDeclarationScriptAddsTheYearlyLimits()
        {
            var (text, host) = RunScript("deklaracja-opieki.txt");
            // Each of the five verifier messages must appear with the verifier prefix.
            foreach (var message in new[] { Strings.Ver_Deklaracja, Strings.Ver_IloscDni, Strings.Ver_IloscGodzin, Strings.Ver_DataUrodzinDzieckaNowsza, Strings.Ver_DeklaracjaU14 })
                Assert.Contains("verifier: " + message, text);
            Assert.Contains("@anna.Last.Opiekunczy188BO.RodzajLimitu = Dni", text);
            Assert.Contains("@ewa.Last.Opiekunczy188BO.RodzajLimitu = Godziny", text);
            Assert.Equal(4, KalendModule.GetInstance(host.Session).LimNieobecnosci.Cast<LimitNieobecnosciStd>().Count());
            // Remaining hours are read from limits the script named for each employee; ljan is
            // checked by its Limit value instead.
            Assert.Equal(new Time(8, 0), ((LimitNieobecnosciStd)host.Names["lanna"]).PozostaloGodz);
            Assert.Equal(new Time(16, 0), ((LimitNieobecnosciStd)host.Names["lpiotr"]).PozostaloGodz);
            Assert.Equal(new Time(6, 0), ((LimitNieobecnosciStd)host.Names["lewa"]).PozostaloGodz);
            Assert.Equal(2, ((LimitNieobecnosciStd)host.Names["ljan"]).Limit);
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void ParentConsentsScriptWritesTheSevenFeatures()
        {
            var (text, host) = RunScript("uprawnienia-rodz.txt");
            Assert.Contains("verifier: " + Strings.Ver_WypelnijPolaWOswiadczeniu, text);
            Assert.Contains("verifier: " + Strings.Ver_DataDoObowiazywaniaSwiadczeniaU4, text);
            var ola = (Pracownik)host.Names["ola"];
            // The positions are the five consent flags, the end date and the update date. For ola
            // the end date is derived: birth at today-460, plus four years, minus one day, which
            // is the day before the fourth birthday.
            Assert.Equal(new object[] { true, false, true, false, true, Date.Today.AddDays(-460).AddYears(4).AddDays(-1), Date.Today }, Features(ola));
            var marek = (Pracownik)host.Names["marek"];
            // For marek the end date is the one entered, today+900.
            Assert.Equal(new object[] { false, true, false, false, true, Date.Today.AddDays(900), Date.Today }, Features(marek));
            Assert.DoesNotContain("error", text);
        }

        // Acceptance writes the request into the history row in force on the form's date and every later one.
        [Fact]
        public void AcceptanceWritesTheLimitKindIntoTheCurrentAndLaterHistoryOnly()
        {
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Lista");
            var jan = (Pracownik)host.Names["jan"];
            // Adds rows from today-10 and today+10 to the initial one, giving three rows; the row
            // in force today is the one starting at today-10.
            foreach (var dni in new[] { -10, 10 })
                KadryModule.GetInstance(host.Session).PracHistorie.AddRow(jan.Historia.Update(Date.Today.AddDays(dni)));
            host.Execute("set TypOpieki=LimitGodzin IloscGodzin=Osiem");
            host.Session.Save();
            // Runs the accept action directly on the workflow rather than through a script step.
            AkcjeKwestionariusza.AkcjaZaakceptuj.WykonajAkcje(host.Workflow);
            var historia = jan.Historia.OrderBy(h => h.Aktualnosc.From).Select(h => h.Opiekunczy188BO).ToList();
            // Ordered by start date: the earliest row, in force only before today-10, keeps Brak
            // and an empty request date, while the today-10 and today+10 rows both get Godziny and
            // today.
            Assert.Equal(new[] { RodzajLimituOp188.Brak, RodzajLimituOp188.Godziny, RodzajLimituOp188.Godziny }, historia.Select(b => b.RodzajLimitu));
            Assert.Equal(new[] { Date.Empty, Date.Today, Date.Today }, historia.Select(b => b.DataWniosku));
            var limit = KalendModule.GetInstance(host.Session).LimNieobecnosci.Cast<LimitNieobecnosciStd>().Single();
            // Exactly one limit is created, on the hours definition made by Start, with the value
            // one and a period covering the calendar year.
            Assert.Equal(("Opieka nad zdrowym dzieckiem (godz.)", 1), (limit.Definicja.Nazwa, limit.Limit));
            Assert.Equal(new FromTo(Date.Today.FirstDayYear(), Date.Today.LastDayYear()), limit.Okres);
        }

        // List variant: hours used this year stay taken off the new limit; only a whole day used (8 hours) is reset.
        [Theory]
        [InlineData(4, 4)]
        [InlineData(8, 8)]
        public void ListVariantHoursLimitKeepsThePartOfADayUsedBefore(int uzyte, int pozostalo)
        {
            // The history row carries today as the opening balance date, and the hours used before
            // are set directly on Jan's last row.
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Lista", "Opiekunczy188BO.Data=today");
            ((Pracownik)host.Names["jan"]).Last.Opiekunczy188BO.UPoprzednichGodz = new Time(uzyte, 0);
            host.Execute("set TypOpieki=LimitGodzin IloscGodzin=Osiem");
            host.Session.Save();
            AkcjeKwestionariusza.AkcjaZaakceptuj.WykonajAkcje(host.Workflow);
            // Traced with an 8-hour limit: 4 hours used leaves 4, while 8 hours used, a whole day,
            // leaves the full 8.
            Assert.Equal(new Time(pozostalo, 0), KalendModule.GetInstance(host.Session).LimNieobecnosci.Cast<LimitNieobecnosciStd>().Single().PozostaloGodz);
        }

        // Value variant: the kind chosen must match this year's opening balance (days or hours, not both).
        [Theory]
        [InlineData("Opiekunczy188BO.UPoprzednich=1", "LimitGodzin", "Ver_DniWBilansie")]
        [InlineData("Opiekunczy188BO.UPoprzednich=1", "LimitDni", null)]
        [InlineData("", "Brak", "Ver_Deklaracja")]
        public void ValueVariantKindFollowsTheOpeningBalance(string bilans, string typ, string message)
        {
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Wartosci", "Opiekunczy188BO.Data=today " + bilans);
            // Both the day and hour counts are filled, so only the chosen kind varies between
            // cases.
            host.Execute($"set TypOpieki={typ} IloscDniInt=1 IloscGodzinInt=8 DataUrDziecka=2020-01-01");
            AssertSave(host, message);
        }

        [Fact]
        public void OpeningBalanceWithBothDaysAndHoursIsRejected()
        {
            // One day in the opening balance, plus 4 hours set on the row below, means both kinds
            // are filled, so the save fails even though LimitDni matches.
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Wartosci", "Opiekunczy188BO.Data=today Opiekunczy188BO.UPoprzednich=1");
            ((Pracownik)host.Names["jan"]).Last.Opiekunczy188BO.UPoprzednichGodz = new Time(4, 0);
            host.Execute("set TypOpieki=LimitDni IloscDniInt=1 DataUrDziecka=2020-01-01");
            AssertSave(host, "Ver_BilansOtwarciaUzupelnioneGodzDni");
        }

        // Hours: 16 scaled by the working time, less the hours used this year; zero is no request.
        [Theory]
        [InlineData(5, null)]
        [InlineData(6, "Ver_IloscGodzin")]
        [InlineData(0, "Ver_WartoscZero")]
        public void ValueVariantHoursWithinTheScaledBalance(int godziny, string message)
        {
            // Half-time working from 2020 on. Traced: 16 × 0.5 = 8, less the 3 hours used = 5, so
            // 5 passes and 6 fails.
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Wartosci", "Etat.Okres=2020-01-01...9999-12-31 Etat.Zaszeregowanie.Wymiar.Value=0.5 Opiekunczy188BO.Data=today");
            ((Pracownik)host.Names["jan"]).Last.Opiekunczy188BO.UPoprzednichGodz = new Time(3, 0);
            host.Execute($"set TypOpieki=LimitGodzin IloscGodzinInt={godziny} DataUrDziecka=2020-01-01");
            AssertSave(host, message);
        }

        // The child must be born, not in the future, and under 14 (the 14th birthday already fails).
        [Theory]
        [InlineData("jutro", "Ver_DataUrodzinDzieckaNowsza")]
        [InlineData("pusta", "Ver_DataUrodzinDzieckaPusta")]
        [InlineData("14 lat", "Ver_DeklaracjaU14")]
        [InlineData("14 lat bez dnia", null)]
        public void ValueVariantChecksTheChildsBirthDate(string data, string message)
        {
            var host = Start("DeklaracjaOpieki", "K0007", "TypDeklaracjiOpieki=Wartosci");
            // Only the birth date differs between cases; the kind and the day count are fixed.
            host.Execute("set TypOpieki=LimitDni IloscDniInt=2");
            ((DeklaracjaOpieki)host.Form).DataUrDziecka = data switch
            {
                "jutro" => Date.Today.AddDays(1),
                "pusta" => Date.Empty,
                "14 lat" => Date.Today.AddYears(-14),
                _ => Date.Today.AddYears(-14).AddDays(1),
            };
            // In the default case the 14th birthday is tomorrow, so the save passes.
            AssertSave(host, message);
        }

        [Theory]
        [InlineData("podstawowe", typeof(UprawnieniaRodzPodstawowy))]
        [InlineData("rozszerzone", typeof(UprawnieniaRodzRozszerzony))]
        [InlineData("podstawowe8lat", typeof(UprawnieniaRodzPodstawowy8lat))]
        [InlineData("rozszerzone8lat", typeof(UprawnieniaRodzRozszerzony8lat))]
        public void ConsentFormVariantFollowsTheDefinition(string typ, System.Type klasa)
        {
            // The definition setting alone picks the form class, and the enum value's name equals
            // the setting text.
            var host = Start("UprawnieniaRodz", "K0016", "TypUprawnieniaRodz=" + typ);
            Assert.IsType(klasa, host.Form);
            Assert.Equal(typ, ((UprawnieniaRodz)host.Form).TypUprawnieniaRodz.ToString());
        }

        // A child of 5: too old for the under-4 variants; for the under-8 ones the over-8h consent is not asked.
        [Theory]
        [InlineData("rozszerzone", "Ver_DataUrDziecka")]
        [InlineData("podstawowe8lat", null)]
        public void ChildOfFiveFitsOnlyTheEightYearVariants(string typ, string message)
        {
            var host = Start("UprawnieniaRodz", "K0016", "TypUprawnieniaRodz=" + typ);
            // A birth 1900 days ago makes the child about five. ZgodaPowyzej8h is left unset,
            // which the eight-year variant accepts.
            host.Execute("set DataUrDziecka=today-1900 DataDoObowiazywaniaSwiadczenia=today+900 ZgodaSysPrzerw=wyrazam ZgodaNadgodziny=wyrazam ZgodaPoraNocna=wyrazam ZgodaDelegacja=wyrazam");
            AssertSave(host, message);
        }

        // The end date derived from the birth date keeps the over-8h consent; an end date past the 4th birthday drops it.
        [Fact]
        public void EndDateBetweenTheFourthAndEighthBirthdayDropsTheOverEightHoursConsent()
        {
            var host = Start("UprawnieniaRodz", "K0016", "TypUprawnieniaRodz=rozszerzone8lat");
            // A birth 400 days ago gives the derived end date: plus four years, minus one day.
            host.Execute("set ZgodaPowyzej8h=wyrazam DataUrDziecka=today-400");
            var form = (UprawnieniaRodz)host.Form;
            Assert.Equal((Date.Today.AddDays(-400).AddYears(4).AddDays(-1), TypZgody.wyrazam), (form.DataDoObowiazywaniaSwiadczenia, form.ZgodaPowyzej8h));
            // today+1500 is 1900 days after birth, past the fourth birthday about 1461 days after
            // it, so the consent falls back to brak and the body loses its powyżej 8 godzin text.
            host.Execute("set DataDoObowiazywaniaSwiadczenia=today+1500");
            Assert.Equal(TypZgody.brak, form.ZgodaPowyzej8h);
            Assert.DoesNotContain("powyżej 8 godzin", form.BodyPl);
        }

        // Acceptance by HR and the employee's confirmation write the same seven features.
        [Theory]
        [InlineData("AkcjaZaakceptuj")]
        [InlineData("AkcjaPotwierdz")]
        public void BasicConsentsGoToTheEmployeesFeatures(string akcja)
        {
            var host = Start("UprawnieniaRodz", "K0016", "TypUprawnieniaRodz=podstawowe");
            host.Execute("set ZgodaPowyzej8h=niewyrazam ZgodaSysPrzerw=wyrazam ZgodaNadgodziny=niewyrazam ZgodaPoraNocna=wyrazam ZgodaDelegacja=niewyrazam");
            host.Session.Save();
            host.Execute("step " + akcja);
            Assert.Equal(StatusKwestionariusza.Zaakceptowany, ((UprawnieniaRodz)host.Form).StatusKwestionariusza);
            // The flags follow the five answers set above (niewyrazam is false, wyrazam is true);
            // this variant leaves the end date empty, and the update date is today.
            Assert.Equal(new object[] { false, true, false, true, false, Date.Empty, Date.Today }, Features((Pracownik)host.Names["jan"]));
        }

        /// <summary>
        /// Both limit definitions are created before every scenario; the acceptance test expects
        /// the hours one by its exact name.
        /// </summary>
        static ScriptHost Start(string form, string symbol, string def, string historia = "") => Scripts.Start(form, symbol, def, historia,
            before: new[] { "new DefinicjaLimitu(\"Opieka nad zdrowym dzieckiem (dni)\")", "new DefinicjaLimitu(\"Opieka nad zdrowym dzieckiem (godz.)\")" });

        /// <summary>
        /// Feature names are looked up exactly as written, so renaming a feature breaks every
        /// comparison that uses this array.
        /// </summary>
        static object[] Features(Pracownik p) => new[] { "Praca powyżej 8h", "Praca w systemie przerwywanym", "Praca w godzinach nadliczb",
            "Praca w porze nocnej", "Praca w delegacji", "Data obowiązywania świadczenia", "Data aktualizacji świadczenia" }.Select(n => p.Features[n]).ToArray();

        // message: the name of the Strings resource the failing verifier shows, or null when the save passes.
        static void AssertSave(ScriptHost host, string message)
        {
            // Record.Exception returns the save's exception, or null when the save succeeds.
            var e = Record.Exception(() => host.Session.Save());
            // A null name means the save must pass; otherwise the exception must be a
            // VerifierException with one error description equal to the named resource text.
            if (message == null)
                Assert.Null(e);
            else
                Assert.Contains(Strings.ResourceManager.GetString(message), Assert.IsType<VerifierException>(e).Errors.Select(v => v.Description));
        }
    }
}
