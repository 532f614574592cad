/*
 * Tests two family forms. On the registration form, each numbered slot describes one member to
 * insure. On the deregistration form, each numbered slot picks an insured member and an end date.
 * Zgloszenie and Wyrejestrowanie build a fresh host per test with members already in place. Errors
 * runs one script line and returns the verifier messages, which are compared with localized
 * strings fetched through Text. Acceptance writes to the employee's family rows, so the later
 * tests step the workflow and read those rows back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.Model;
using Example;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    /// <summary>Family members' insurance, K0003 (ZgloszenieRodziny) and K0012 (WyrejestrRodziny).</summary>
    public class FamilyTests
    {
        /// <summary>
        /// Fills slot 1 completely with a child living at home. The duplicate case below reuses its
        /// PESEL and birth date.
        /// </summary>
        const string Slot1 = "set DataZgloszenia1=today Imie1=Piotr Nazwisko1=Wiśniewski DataUro1=2015-06-20 PESEL1=15262012344 StPokrewienstwa1=Dziecko CzlonekWDomu1=tak";

        static ScriptHost Zgloszenie()
        {
            // Marek already exists as a family member, so entering his PESEL in a slot is a
            // duplicate of a known member.
            var host = Start("ZgloszenieRodziny", "K0003", before: "new CzlonekRodziny(@jan) Imie=Marek PESEL=87041156781");
            host.Execute(Slot1);
            return host;
        }

        /// <summary>
        /// Creates four members. Ewa and Jakub are insured with open periods, Ola is not insured,
        /// and Adam's insurance has a closed end.
        /// </summary>
        static ScriptHost Wyrejestrowanie() => Start("WyrejestrRodziny", "K0012", from: "2019-05-01", before: new[]
        {
            "new CzlonekRodziny(@jan) as ewa Imie=Ewa Ubezpieczony=tak UbezpieczenieOkres=2021-03-01...9999-12-31",
            "new CzlonekRodziny(@jan) as jakub Imie=Jakub Ubezpieczony=tak UbezpieczenieOkres=2022-09-01...9999-12-31",
            "new CzlonekRodziny(@jan) as ola Imie=Ola Ubezpieczony=nie",
            "new CzlonekRodziny(@jan) as adam Imie=Adam Ubezpieczony=tak UbezpieczenieOkres=2020-01-01...2024-12-31",
        });

        [Fact]
        public void RegistrationScriptMakesTheReportedMembersInsured()
        {
            AssertScript("zgloszenie-rodziny.txt", "verifier: " + Text("Exc_PeselNumer"), "verifier: " + Text("Ver_CzlonkiZgloszenie"), "verifier: " + Text("VerAdres"),
                "@anna.Rodzina = [Piotr Wiśniewski, Zofia Wiśniewska]", $"@zofia.UbezpieczenieOkres = {Date.Today:yyyy-MM-dd}...9999-12-31", "@zofia.Adres.Miejscowosc = Gniezno");
        }

        [Theory]
        [InlineData("18320598761", "2018-12-06", "Exc_PeselData")]
        [InlineData("87041156781", "1987-04-11", "Ver_CzlonkiVeryfik")]
        [InlineData("15262012344", "2015-06-20", "Ver_CzlonkiPESELnaLiscie")]
        [InlineData("18320598761", "2018-12-05", null)]
        public void MemberPeselIsCheckedForBirthDateAndDuplicates(string pesel, string urodzony, string expected)
        {
            var host = Zgloszenie();
            // Slot 3 is checked against slot 1 and against Marek. The last row differs from the
            // first only in the birth date, and that change makes it pass.
            var errors = Errors(host, $"set DataZgloszenia3=today Imie3=Zofia Nazwisko3=Wiśniewska DataUro3={urodzony} PESEL3={pesel}");
            if (expected == null)
                Assert.Empty(errors);
            else
                Assert.Contains(Text(expected), errors);
        }

        [Theory]
        [InlineData("today-7", null)]
        [InlineData("", "Ver_CzlonekDataZgloszenia1")]
        public void FirstReportDateIsRequiredAndAtMostAWeekBack(string data, string expected)
        {
            // A date seven days back is accepted. An empty date gives exactly the slot-1 date
            // error and nothing more.
            var errors = Errors(Zgloszenie(), "set DataZgloszenia1=" + data);
            Assert.Equal(expected == null ? new string[0] : new[] { Text(expected) }, errors);
        }

        [Theory]
        [InlineData("Imie2=Zofia", true)]
        [InlineData("Imie2=", false)]
        public void APartlyFilledSlotNeedsItsFieldsAnEmptyOneIsSkipped(string assignment, bool fails)
        {
            // A name alone makes slot 2 partly filled, which then needs a report date and a
            // surname. Clearing the name leaves the slot empty, so it is not checked.
            var errors = Errors(Zgloszenie(), "set " + assignment);
            Assert.Equal(fails, errors.Contains(Text("Ver_CzlonekDataZgloszenia2")));
            Assert.Equal(fails, errors.Contains(Text("VerCzlonkiNazwisko")));
        }

        [Theory]
        [InlineData("nie", true)]
        [InlineData("tak", false)]
        public void PageValidationWantsTheAddressOfAMemberLivingApart(string wDomu, bool fails)
        {
            var host = Zgloszenie();
            // Slot 3 holds a child with no address set, and only CzlonekWDomu3 changes between the
            // rows.
            host.Execute($"set DataZgloszenia3=today Imie3=Jan Nazwisko3=Wiśniewski DataUro3=2018-12-05 PESEL3=18320598761 StPokrewienstwa3=Dziecko CzlonekWDomu3={wDomu}");
            // The page validation step carries the address check.
            Assert.Equal(fails, Errors(host, "step WalidacjaZaakceptujPage").Contains(Text("VerAdres")));
        }

        [Fact]
        public void AcceptanceAddsEachCompleteSlotWithItsOwnAddressAndSkipsAPartialOne()
        {
            var host = Zgloszenie();
            // Slot 4 starts three days ahead and has a disability grade. Slots 3 and 2 get only
            // address fields, and slot 5 gets a name without a birth date or PESEL.
            host.Execute("set DataZgloszenia4=today+3 Imie4=Jan Nazwisko4=Wiśniewski DataUro4=2018-12-05 PESEL4=18320598761 StPokrewienstwa4=Dziecko StNiepl4=Znaczny");
            host.Execute("set Adres3.KodKraju=PL Adres3.Miejscowosc=Gniezno Adres2.Miejscowosc=Leszno");
            host.Execute("set DataZgloszenia5=today Imie5=Ala Nazwisko5=Wiśniewska");
            host.Execute("step AkcjaZaakceptuj");

            // Marek was already on the list. Of the slots, only Piotr and Jan are added, and Ala
            // from the partial slot 5 is left out.
            var rodzina = ((Pracownik)host.Names["jan"]).Rodzina.ToList();
            Assert.Equal(new[] { "Marek", "Piotr", "Jan" }, rodzina.Select(c => c.Imie));
            var piotr = rodzina[1];
            Assert.True(piotr.WspolneGospDomowe && piotr.Ubezpieczony);
            // Piotr lives at home and keeps an empty town.
            Assert.Equal("", piotr.Adres.Miejscowosc);
            var jan = rodzina[2];
            // Jan's insurance starts on his report date, three days ahead, and stays open-ended.
            Assert.Equal(new FromTo(Date.Today.AddDays(3), Date.MaxValue), jan.UbezpieczenieOkres);
            // Jan ends with Gniezno, the town set through Adres3, along with no shared household
            // and his disability grade.
            Assert.Equal(("Gniezno", false, KodStNiepelnosprawnosci.Znaczny), (jan.Adres.Miejscowosc, jan.WspolneGospDomowe, jan.StNiepelnosprawnosci));
            Assert.Equal("Zaakceptowany", ScriptHost.Format(host.Get("StatusKwestionariusza")));
        }

        [Fact]
        public void DeregistrationScriptEndsEachMembersInsuranceOnItsDate()
        {
            // Ewa's insurance ends today and Jakub's five days ahead, and each keeps its start
            // date.
            AssertScript("wyrejestrowanie-rodziny.txt", "verifier: " + Text("Ver_BrakCzlonka"), "verifier: " + Text("Ver_DataWyrej"),
                $"@ewa.UbezpieczenieOkres = 2021-03-01...{Date.Today:yyyy-MM-dd}", $"@jakub.UbezpieczenieOkres = 2022-09-01...{Date.Today.AddDays(5):yyyy-MM-dd}",
                "StatusKwestionariusza = Zaakceptowany");
        }

        [Theory]
        [InlineData("2021-03-01", "Ver_Czlonek3")]
        [InlineData("today-7", null)]
        public void DeregistrationDateMustFollowTheInsuranceStartAndBeAtMostAWeekBack(string data, string expected)
        {
            // A date equal to Ewa's insurance start fails with Ver_Czlonek3, while a date seven
            // days back passes.
            var errors = Errors(Wyrejestrowanie(), "set CzlonekRodziny3Kw=@ewa DataWyrejestrowania3=" + data);
            if (expected == null)
                Assert.Empty(errors);
            else
                Assert.Contains(Text(expected), errors);
        }

        [Fact]
        public void MemberListOffersOnlyOpenInsuredMembersNotPickedYet()
        {
            var host = Wyrejestrowanie();
            host.Execute("set CzlonekRodziny1Kw=@ewa");
            // With Ewa in slot 1, the slot 2 list holds only Jakub. Ewa is already picked, Ola is
            // not insured, and Adam's insurance has ended.
            var lista = (LookupInfo.EnumerableItem)((WyrejestrRodziny)host.Form).GetListCzlonekRodziny2Kw();
            Assert.Equal(new[] { "Jakub" }, lista.Items.Cast<CzlonekRodzinyKw>().Select(k => k.CzlonekRodziny.Imie));
        }

        [Theory]
        [InlineData("AkcjaDoPoprawy", "DoPoprawy")]
        [InlineData("AkcjaOdrzuc", "Odrzucony")]
        [InlineData("AkcjaAnuluj", "Anulowany")]
        public void WorkflowStepsReachTheDeregistrationForm(string step, string status)
        {
            var host = Wyrejestrowanie();
            host.Execute("set CzlonekRodziny5Kw=@jakub DataWyrejestrowania5=today");
            // Correction, rejection and cancellation each reach the form's status without touching
            // the member.
            host.Execute("step " + step);
            Assert.Equal(status, ScriptHost.Format(host.Get("StatusKwestionariusza")));
            // Jakub's insurance end stays open after any of these steps.
            Assert.Equal(Date.MaxValue, ((CzlonekRodziny)host.Names["jakub"]).UbezpieczenieOkres.To);
        }

        [Fact]
        public void AcceptanceEndsTheMemberOfTheSlotUsed()
        {
            var host = Wyrejestrowanie();
            host.Execute("set CzlonekRodziny5Kw=@jakub DataWyrejestrowania5=today");
            // Acceptance closes Jakub's period today, keeping its start.
            host.Execute("step AkcjaZaakceptuj");
            Assert.Equal(new FromTo(new Date(2022, 9, 1), Date.Today), ((CzlonekRodziny)host.Names["jakub"]).UbezpieczenieOkres);
            // Ewa was not picked in any slot, so her period stays open.
            Assert.Equal(Date.MaxValue, ((CzlonekRodziny)host.Names["ewa"]).UbezpieczenieOkres.To);
        }
    }
}
