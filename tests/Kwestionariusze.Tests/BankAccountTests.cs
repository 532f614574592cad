/*
 * Tests the bank-account change and new bank-account questionnaires through the Scripts helpers.
 * AssertScript runs a script file and checks the lines it reports, and Start(form, symbol) gives a
 * host whose Execute, Form, Workflow and Session the tests drive. Saving the session runs the
 * verifiers, and a failure comes back as a VerifierException whose Errors are matched by verifier
 * type. Workflow steps run as AkcjeKwestionariusza actions on host.Workflow.
 */
using System;
using System.IO;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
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
    /// <summary>Bank-account change (K0004, ZmianaRachunku) and new bank account (K0015, NowyRachunek).</summary>
    public class BankAccountTests
    {
        /// <summary>
        /// Both numbers pass the account checks, Konto2 without a country prefix; the failing
        /// theory cases change a last digit of one or drop a digit.
        /// </summary>
        const string Konto1 = "PL61 1090 1014 0000 0712 1981 2874";
        const string Konto2 = "27 1140 2004 0000 3002 0135 5387";

        [Fact]
        public void ZmianaRachunkuScriptChangesAcceptsRejectsAndCancels()
        {
            // Each string after the file name is an expected report line: a verifier message, or a
            // value read from a row the script named.
            AssertScript("zmiana-rachunku.txt", "verifier: " + Strings.Ver_DataStartVeryfik, "verifier: PierwszyRach: a value is required",
                "verifier: " + Strings.Ver_KwestionariuszOdrzucenie, "@zaakc.RozliczenieDrugi = 1200.50", "@odrz.Pracownik.Kod = P102", "@anul.Pracownik.Kod = P101");
        }

        [Fact]
        public void NowyRachunekScriptMarksOnlyTheAcceptedEmployee()
        {
            // Only the accepted employee (ewa) gets the RachunekBankowy feature; jan's stays
            // unset.
            AssertScript("nowy-rachunek.txt", "verifier: " + Strings.Ver_NumerBank1Veryfik, "@ewa.Features[RachunekBankowy] = True",
                "@jan.Features[RachunekBankowy] = (null)");
        }

        [Theory]
        [InlineData("ZmianaRachunku", "K0004", "PierwszyRach", "PL61 1090 1014 0000 0712 1981 2875", typeof(NumerBank1Veryfik))]
        [InlineData("NowyRachunek", "K0015", "PierwszyRach", "61 1090 1014 0000 0712 1981 287", typeof(NumerBank1Veryfik))]
        [InlineData("ZmianaRachunku", "K0004", "DrugiRach", "27 1140 2004 0000 3002 0135 5388", typeof(NumerBank2Veryfik))]
        [InlineData("ZmianaRachunku", "K0004", "DrugiRach", "", null)]
        public void AccountNumbersAreCheckedAsIban(string form, string symbol, string field, string account, Type failing)
        {
            var host = Start(form, symbol);
            // A valid first account is set first, so the only error left comes from the field
            // under test.
            host.Execute($"set PierwszyRach=\"{Konto1}\"");
            host.Execute($"set {field}=\"{account}\"");
            // Record.Exception catches what Save throws when a verifier fails, and gives null when
            // none fails.
            var e = Record.Exception(() => host.Session.Save());
            // A null type marks a case that must save: an empty second account passes.
            if (failing == null)
                Assert.Null(e);
            else
                Assert.Contains(Assert.IsType<VerifierException>(e).Errors, v => v.GetType() == failing);
        }

        [Theory]
        [InlineData("ZmianaRachunku", "K0004")]
        [InlineData("NowyRachunek", "K0015")]
        public void FirstAccountIsRequired(string form, string symbol)
        {
            var host = Start(form, symbol);
            host.Execute($"set DrugiRach=\"{Konto2}\"");
            // Without a first account, saving fails twice: the RequiredVerifier, whose description
            // starts with the field name, and NumerBankPierwszegoVeryfik.
            var e = Assert.IsType<VerifierException>(Record.Exception(() => host.Session.Save()));
            Assert.Contains(e.Errors, v => v is RequiredVerifier && v.Description.StartsWith("PierwszyRach"));
            Assert.Contains(e.Errors, v => v is NumerBankPierwszegoVeryfik);
            var setter = host.Form.GetType().GetProperty("PierwszyRach");
            // Through reflection the setter's exception comes wrapped, so the RequiredException is
            // the inner one; a value of spaces counts as empty.
            var thrown = Record.Exception(() => setter.SetValue(host.Form, "   "));
            Assert.IsType<RequiredException>(thrown.InnerException);
        }

        // The script takes a start date in the past; today itself is still accepted.
        [Fact]
        public void StartDateMayBeToday()
        {
            var host = Start("ZmianaRachunku", "K0004");
            var form = (ZmianaRachunku)host.Form;
            // A new form starts dated today, and saving with that date must pass.
            Assert.Equal(Date.Today, form.DataStart);
            form.PierwszyRach = Konto1;
            form.DataStart = Date.Today;
            host.Session.Save();
        }

        [Theory]
        [InlineData(Konto2, 0, false)]
        [InlineData(Konto2, 100, true)]
        [InlineData("", 0, true)]
        public void SubmitNeedsAnAmountForTheSecondAccount(string drugi, int kwota, bool valid)
        {
            var host = Start("ZmianaRachunku", "K0004");
            var form = (ZmianaRachunku)host.Form;
            form.PierwszyRach = Konto1;
            form.DrugiRach = drugi;
            form.RozliczenieDrugi = kwota;
            // This action only validates, with no save. A second account with amount 0 fails
            // KwotaRachBankVeryfik, and with no second account no amount is needed.
            var e = Record.Exception(() => AkcjeKwestionariusza.WalidacjaDoAkceptacji.WykonajAkcje(host.Workflow));
            if (valid)
                Assert.Null(e);
            else
                Assert.Contains(Assert.IsType<VerifierException>(e).Errors, v => v is KwotaRachBankVeryfik);
        }

        [Theory]
        [InlineData(AkcjeKwestionariusza.AkcjaDoAkceptacji, StatusKwestionariusza.DoAkceptacji)]
        [InlineData(AkcjeKwestionariusza.AkcjaDoPoprawy, StatusKwestionariusza.DoPoprawy)]
        public void EachStepSetsItsStatusAndKeepsTheComment(AkcjeKwestionariusza akcja, StatusKwestionariusza status)
        {
            var host = Start("ZmianaRachunku", "K0004");
            var form = (ZmianaRachunku)host.Form;
            form.Komentarz = "uwaga " + akcja;
            akcja.WykonajAkcje(host.Workflow);
            Assert.Equal(status, form.StatusKwestionariusza);
            // Each step moves the comment into HistoriaKomentarzy and clears Komentarz.
            Assert.Contains("uwaga " + akcja, (string)form.HistoriaKomentarzy);
            Assert.Equal("", (string)form.Komentarz);
        }

        [Fact]
        public void RejectLocksTheAmount()
        {
            var host = Start("ZmianaRachunku", "K0004");
            var form = (ZmianaRachunku)host.Form;
            form.PierwszyRach = Konto1;
            form.DrugiRach = Konto2;
            // The amount can be edited while the form is open and becomes read-only once it is
            // rejected.
            Assert.False(form.IsReadOnlyKwoata());
            AkcjeKwestionariusza.AkcjaOdrzuc.WykonajAkcje(host.Workflow);
            Assert.Equal(StatusKwestionariusza.Odrzucony, form.StatusKwestionariusza);
            Assert.True(form.IsReadOnlyKwoata());
        }
    }
}
