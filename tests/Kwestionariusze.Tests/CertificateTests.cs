/*
 * Checks three certificate request forms in two ways. Some tests run whole scripts and search the
 * printed text for status lines and verifier messages. The others drive single workflow actions or
 * saves and catch what they throw. Each test builds its own host through the shared script
 * helpers, so no state passes between tests. The theories change one definition or configuration
 * switch at a time, then assert whether a VerifierException appears and which verifier raised it.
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
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;
using static Kwestionariusze.Tests.Scripts;
using Record = Xunit.Record;

namespace Kwestionariusze.Tests
{
    /// <summary>Certificate requests (K0002 Zaswiadczenie, K0011 ZaswiadczenieZat, K0018 ZaswiadczZatPrzy).</summary>
    public class CertificateTests
    {
        [Fact]
        public void EarningsCertificateScriptAttachesTheFileAndEndsAcceptedRejectedCancelled()
        {
            // RunScript returns both the printed output and the host, so the test can inspect the
            // rows the script named as well as the text.
            var (text, host) = RunScript("zaswiadczenie.txt");
            Assert.Contains("verifier: " + Strings.VerDodKomentarzVeryfik, text);
            Assert.Contains("@zjan.StatusKwestionariusza = Zaakceptowany", text);
            Assert.Contains("@zanna.StatusKwestionariusza = Odrzucony", text);
            Assert.Contains("StatusKwestionariusza = Anulowany", text);
            // This is a plain substring check: output containing the word "error" anywhere fails
            // the test.
            Assert.DoesNotContain("error", text);
            // The script names its attachment zal and one request zjan. The attachment must hang
            // off that request row and hold exactly the bytes of the sample file in the example
            // scripts folder.
            var zal = (Attachment)host.Names["zal"];
            Assert.Same(host.Names["zjan"], zal.ParentRow);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root(), "example", "scripts", "zaswiadczenie-zalacznik.txt")), zal.GetData());
        }

        [Fact]
        public void EmploymentCertificateScriptReachesTheFormThroughTheWorkflowSteps()
        {
            // The host is discarded because every check here reads the printed trace.
            var (text, _) = RunScript("zaswiadczenie-zat.txt");
            Assert.Contains("StatusKwestionariusza = DoPoprawy", text);
            Assert.Contains("verifier: " + Strings.Ver_KwestionariuszOdrzucenie, text);
            Assert.Contains("@zjan.StatusKwestionariusza = Zaakceptowany", text);
            Assert.Contains("@zanna.StatusKwestionariusza = Odrzucony", text);
            // History entries are printed ending in " </P>", so this line shows the comment text
            // was appended to the history.
            Assert.Contains("Urząd gminy przyjmuje zaświadczenie z systemu kadrowego </P>", text);
            Assert.Contains("StatusKwestionariusza = Anulowany", text);
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void BenefitCertificateScriptStopsTheSecondRequestInTheYear()
        {
            // Both employees' first requests end Zaakceptowany. The once-a-year message comes from
            // a later request in the same script.
            var (text, host) = RunScript("zaswiadczenie-przy.txt");
            Assert.Contains("@zjan.StatusKwestionariusza = Zaakceptowany", text);
            Assert.Contains("@zanna.StatusKwestionariusza = Zaakceptowany", text);
            Assert.Contains("verifier: " + Strings.Ver_ZaswiadRazWRoku, text);
            // The form left in host.Form must still be Nowy. The once-a-year verifier stopped it
            // from moving forward; it was not rejected.
            Assert.Equal(StatusKwestionariusza.Nowy, ((ZaswiadczZatPrzy)host.Form).StatusKwestionariusza);
            Assert.DoesNotContain("error", text);
        }

        // The comment on "other" months is required only on a standard certificate.
        [Theory]
        [InlineData("tak", "", true)]
        [InlineData("nie", "", false)]
        [InlineData("tak", "\"marzec - maj\"", false)]
        public void OtherMonthsNeedTheAdditionalComment(string standard, string komentarz, bool fails)
        {
            // The K0002 form is started with WyswietlanieKomentarzy=tak, so each row of the theory
            // changes only the standard flag and the comment text.
            var host = Start("Zaswiadczenie", "K0002", "WyswietlanieKomentarzy=tak");
            // ListaMsc=inne picks the other-months option. With an empty komentarz, the
            // interpolation leaves DodKomenatarz= with nothing after it.
            host.Execute($"set StandardZas={standard} ListaMsc=inne DodKomenatarz={komentarz}");
            // Record.Exception turns the save into a value, null on success, so the failing and
            // passing rows share one path.
            var e = Record.Exception(() => host.Session.Save());
            // Several verifiers can fire on one save, so the check only looks for a
            // DodKomentarzListaVeryfik among the errors.
            if (fails)
                Assert.Contains(Assert.IsType<VerifierException>(e).Errors, v => v is DodKomentarzListaVeryfik);
            else
                Assert.Null(e);
        }

        // Sending back for correction needs a comment only when the definition shows comments; the comment goes to the history.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CorrectionOfTheEmploymentCertificateNeedsACommentWhenCommentsAreShown(bool shown)
        {
            var host = Start("ZaswiadczenieZat", "K0011", $"WyswietlanieKomentarzy={(shown ? "tak" : "nie")}");
            var form = (ZaswiadczenieZat)host.Form;
            // The form is moved to acceptance first, and the correction validation then runs
            // against a form waiting for acceptance.
            AkcjeKwestionariusza.AkcjaDoAkceptacji.WykonajAkcje(host.Workflow);
            // This first attempt has no comment. It must throw a VerifierException when comments
            // are shown and pass quietly when they are hidden.
            var e = Record.Exception(() => AkcjeKwestionariusza.WalidacjaDoPoprawy.WykonajAkcje(host.Workflow));
            Assert.Equal(shown, e is VerifierException);
            // Once a comment is set, the validation passes in both cases, and AkcjaDoPoprawy then
            // sends the form back.
            host.Execute("set Komentarz=\"Brak celu\"");
            AkcjeKwestionariusza.WalidacjaDoPoprawy.WykonajAkcje(host.Workflow);
            AkcjeKwestionariusza.AkcjaDoPoprawy.WykonajAkcje(host.Workflow);
            Assert.Equal(StatusKwestionariusza.DoPoprawy, form.StatusKwestionariusza);
            // Sending back moves the comment into the history, as an entry ending ": Brak celu
            // </P>". The comment field is left empty.
            Assert.EndsWith(": Brak celu </P>", form.HistoriaKomentarzy.ToString());
            Assert.Equal("", form.Komentarz.ToString());
        }

        // Once a year: only when configured, only accepted certificates within a year, or the employee's feature date.
        [Theory]
        [InlineData(false, "Zaakceptowany", 0, null, false)]
        [InlineData(true, "Odrzucony", 0, null, false)]
        [InlineData(true, "Zaakceptowany", 400, null, false)]
        [InlineData(true, null, 0, 30, true)]
        [InlineData(true, null, 0, 400, false)]
        public void BenefitCertificateOnceAYear(bool razWRoku, string earlier, int earlierDaysAgo, int? featureDaysAgo, bool blocked)
        {
            // config: sets the once-a-year switch on the configuration, while
            // WyswietlanieKomentarzy goes to the definition.
            var host = Start("ZaswiadczZatPrzy", "K0018", "WyswietlanieKomentarzy=tak", config: $"ZaswiadZatPrzyRazWRoku={(razWRoku ? "tak" : "nie")}");
            // For an earlier certificate, the first form is accepted or rejected, its date is
            // pushed back earlierDaysAgo days, and it is saved. A second form is then started for
            // the same employee, and the validation runs on that second form.
            if (earlier != null)
            {
                AkcjeKwestionariusza.AkcjaDoAkceptacji.WykonajAkcje(host.Workflow);
                (earlier == "Odrzucony" ? AkcjeKwestionariusza.AkcjaOdrzuc : AkcjeKwestionariusza.AkcjaZaakceptuj).WykonajAkcje(host.Workflow);
                host.Execute($"set Data=today-{earlierDaysAgo}");
                host.Session.Save();
                host.Execute("start ZaswiadczZatPrzy @wf @jan");
            }
            // The feature holds a date on the employee. Thirty days ago blocks the request while
            // four hundred days ago does not, just as an accepted certificate 400 days old does
            // not.
            if (featureDaysAgo != null)
                ((Pracownik)host.Names["jan"]).Features["Zaswiadczenie zat przywilej"] = Date.Today.AddDays(-featureDaysAgo.Value);
            // WalidacjaDoAkceptacji carries the check.
            var e = Record.Exception(() => AkcjeKwestionariusza.WalidacjaDoAkceptacji.WykonajAkcje(host.Workflow));
            // When blocked, ZaswiadRazWRokuVerifier must be the single error.
            if (blocked)
                Assert.IsType<ZaswiadRazWRokuVerifier>(Assert.IsType<VerifierException>(e).Errors.Single());
            else
                Assert.Null(e);
        }
    }
}
