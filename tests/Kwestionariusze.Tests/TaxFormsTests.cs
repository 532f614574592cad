/*
 * Checks four tax forms in two ways. The script tests pass an example script to AssertScript and
 * look for lines in its printed output. The other tests call Start, which gives Jan a history row
 * @h and the started form, then drive the form with script lines and read values back through the
 * host. Each test builds its own host, so the tests share no state.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using Example;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;
using static Kwestionariusze.Tests.Scripts;
using Record = Xunit.Record;

namespace Kwestionariusze.Tests
{
    /// <summary>Tax forms KosztPrzychod (K0001), TypRozliczenie (K0010), OswiadczePrzychod (K0013), OswiadczeniePIT2 (K0014).</summary>
    public class TaxFormsTests
    {
        [Fact]
        public void KosztyScriptRaisesJansCostsFromTheUpdateDayAndRefusesAnnasRepeat()
        {
            // Jan's last row gets Jeden50 while @jan1 keeps Jeden20, and Anna's repeated request
            // is refused by the costs verifier.
            AssertScript("koszty.txt", "verifier: " + Strings.Ver_KosztyVer, "@nowy.Podatki.KosztyRodzaj = Jeden50",
                "@jan.Last.Podatki.KosztyRodzaj = Jeden50", "@jan1.Podatki.KosztyRodzaj = Jeden20", "@anna.Last.Podatki.KosztyRodzaj = Jeden20");
        }

        [Fact]
        public void ProgiScriptSetsTheTypeAndTheZeroThresholdAndRefusesTheCurrentType()
        {
            AssertScript("progi.txt", "verifier: " + Strings.Ver_TypRozliczenie, "@nowy.Podatki.ProgiPodatkowe = [zerowy 32%]",
                "@jan2.Podatki.TypProgow = Max", "@jan1.Podatki.ProgiPodatkowe = [zerowy 12%, 32%]", "@anna.Last.Podatki.TypProgow = Brak");
        }

        [Fact]
        public void PrzychodScriptStartsEmptyAddsTheAmountAndRefusesZero()
        {
            // The expected text spans a line break, so the amount 0 must be printed directly
            // before the RokPrzychodu line; ZaRok must be the current year.
            AssertScript("przychod.txt", "KwotaPrzychodu = 0\n  RokPrzychodu", "verifier: " + Strings.Ver_PrzychodZero, "@jan1.PrzekrPodstSkladek.InneDochody = 2500",
                "@jan2.PrzekrPodstSkladek.InneDochody = 2700", "@jan2.PrzekrPodstSkladek.ZaRok = " + Date.Today.Year, "@anna.Last.PrzekrPodstSkladek.InneDochody = 2500");
        }

        [Fact]
        public void Pit2ScriptSetsTheMultiplierInPlaceForANewEmployeeAndOnANewRowOtherwise()
        {
            // @anna1 keeps the multiplier 0, while @anna2, a newer row, gets 1.
            AssertScript("pit2.txt", "verifier: " + Strings.Ver_KwestionariuszOdrzucenie, "@jan1.Podatki.UlgaMnoznik = 1",
                "@nowy.Podatki.UlgaMnoznik = 1", "@anna2.Podatki.UlgaMnoznik = 1", "@anna1.Podatki.UlgaMnoznik = 0");
        }

        // The form starts at "normal costs" and attaches the check itself, so an unchanged form of an employee who
        // already has normal costs cannot be saved; asking for raised costs from another kind (several employments) can.
        [Theory]
        [InlineData("Jeden20", "nie", true)]
        [InlineData("Wiele20", "tak", false)]
        public void CostFormIsRefusedOnlyWhenItAsksForTheCurrentKind(string rodzaj, string zwiekszone, bool odmowa)
        {
            var host = Start("KosztPrzychod", "K0001", historia: "Podatki.KosztyRodzaj=" + rodzaj);
            // Errors runs the set line and then every verifier, so the list holds the costs
            // verifier's description only when the request repeats Jan's current kind.
            Assert.Equal(odmowa ? new[] { Strings.Ver_KosztyVer } : new string[0], Errors(host, "set Zwiekoszne=" + zwiekszone));
        }

        // A history row that already starts on the update day is reused: no new row, no reason written.
        [Theory]
        [InlineData("KosztPrzychod", "K0001", "Zwiekoszne=tak", "Podatki.KosztyRodzaj", "Jeden50")]
        [InlineData("TypRozliczenie", "K0010", "TypProgow=Max", "Podatki.TypProgow", "Max")]
        public void AcceptanceReusesTheRowStartingOnTheUpdateDay(string form, string symbol, string request, string field, string expected)
        {
            var dzien = Tools.WyznaczDzienAktualizacjiP(Date.Today);
            // @h ends the day before the update day, so @odDnia, made by the before line, is Jan's
            // current row from that day on.
            var host = Start(form, symbol, historia: "Aktualnosc=2020-01-01..." + dzien.AddDays(-1).ToString(),
                before: $"new PracHistoria(@jan, {dzien}) as odDnia Imie=Jan UpdateReason=Podwyżka");
            // The form is saved, sent to acceptance, accepted and saved again, so the rows are
            // checked after the accepted change is stored.
            host.Execute("set " + request);
            host.Session.Save();
            host.Execute("step AkcjaDoAkceptacji");
            host.Execute("step AkcjaZaakceptuj");
            host.Session.Save();
            // Only @h and @odDnia exist: a third row would mean acceptance opened a new one.
            Assert.Equal(2, ((Pracownik)host.Names["jan"]).Historia.Count());
            Assert.Equal(expected, ScriptHost.Format(host.Get("@odDnia." + field)));
            // The reason already on @odDnia stays and is not replaced by one from the form.
            Assert.Equal("Podwyżka", ScriptHost.Format(host.Get("@odDnia.UpdateReason")));
        }

        // Every non-zero threshold is deleted; the zero one becomes 18% (Min) or stays (Brak); Max (32%) is the progi script's.
        [Theory]
        [InlineData("Min", "[zerowy 18%]")]
        [InlineData("Brak", "[zerowy 12%]")]
        public void ThresholdTypeRewritesTheThresholds(string typ, string progi)
        {
            var host = Start("TypRozliczenie", "K0010", historia: "Podatki.TypProgow=Max");
            // This gives @h the list [zerowy 12%, 32%]: a zero threshold of 12% and another of
            // 32%.
            host.Execute("call @h.Podatki.DodajProg tak 12%");
            host.Execute("call @h.Podatki.DodajProg nie 32%");
            host.Execute("set TypProgow=" + typ);
            host.Execute("step AkcjaZaakceptuj");
            // With Min, the 32% threshold goes and the zero one becomes 18%. With Brak, the 32%
            // goes and the zero one stays at 12%.
            Assert.Equal(progi, ScriptHost.Format(host.Get("@jan.Last.Podatki.ProgiPodatkowe")));
            // @h is unchanged, so the rewrite lands on Jan's last row, not on @h.
            Assert.Equal("[zerowy 12%, 32%]", ScriptHost.Format(host.Get("@h.Podatki.ProgiPodatkowe")));
        }

        // Hired this month but already on a payroll list covering the statement date: not edited in place.
        [Fact]
        public void Pit2OfANewEmployeeWithAPayslipGoesOnANewRow()
        {
            // Jan's row starts today with an employment period from today on, which makes him
            // hired this month.
            var host = Start("OswiadczeniePIT2", "K0014", historia: "Etat.Okres=today...9999-12-31", from: "today");
            host.Execute("new ListaPlac(today...today) as lista");
            host.Execute("new Wyplata(@jan, @lista)");
            host.Execute("step AkcjaZaakceptuj");
            // @h is not edited in place: its multiplier stays 0.
            Assert.Equal(0m, host.Get("@h.Podatki.UlgaMnoznik"));
            var last = ((Pracownik)host.Names["jan"]).Last;
            Assert.Equal(Tools.WyznaczDzienAktualizacjiP(Date.Today), last.Aktualnosc.From);
            Assert.Equal(1m, last.Podatki.UlgaMnoznik);
            Assert.Equal("Oświadczenie PIT2", last.UpdateReason);
        }
    }
}
