/*
 * Tests the consent form that records an employee's private e-mail address, plus the two actions
 * that turn declarations into password-protected PDFs and then mail them. Setup creates one
 * employee, the consent definition with its workflow, an SMTP server, and one mail template used
 * for both declaration kinds. Consent returns script text that starts, fills, accepts and saves a
 * consent form, so a test can chain several consents before the host runs. Generation writes
 * SentDeklaracja rows and report requests, which ReportRecorder captures. Sending changes a row's
 * status and adds SentTextDeklar log rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Example;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Xunit;
using static Kwestionariusze.Tests.Scripts;
using Record = Xunit.Record;

namespace Kwestionariusze.Tests
{
    /// <summary>Consent (K0019 ZgodaWysylkiDekl) and the two workers that send declarations to the private e-mail.</summary>
    public class DeclarationSendingTests
    {
        /// <summary>
        /// The template subject uses {Deklaracja.Rok}, which is why the logged subjects read
        /// "PIT-11 2024" for a 2024 declaration. Both template settings point at the same template,
        /// szpit.
        /// </summary>
        const string Setup = @"
new Pracownik as jan Kod=P001
new PracHistoria(@jan, 2020-01-01) as hjan Imie=Jan Nazwisko=Kowalski PESEL=85031512344
new KwestionaConfig as cfg WielkoscLiter=BrakZmiany
find DefKwestionariusza Symbol=K0019 as k19
new WFDefinition as wfzg Nazwa=Zgoda
set @k19 DefWfWorkflow=@wfzg
set @business Config.Mail.SMTPServer=smtp.example.com
new SzablonEmail as szpit Temat=""PIT-11 {Deklaracja.Rok}"" Tresc=""Haslo: {HaslowaniePL}""
set @cfg SzablonSentDeklaracjaPIT=@szpit SzablonSentDeklaracjaIMIR=@szpit
";

        /// <summary>
        /// emp is a script name without the @, and setting is one or more field assignments. The
        /// form is stepped to acceptance, accepted, and then saved.
        /// </summary>
        static string Consent(string emp, string setting) => $@"
start ZgodaWysylkiDekl @wfzg @{emp}
set {setting}
step AkcjaDoAkceptacji
step AkcjaZaakceptuj
save
";

        [Fact]
        public void ConsentScriptStopsTheWorkAddressAndWritesThePrivateContacts()
        {
            // The script tries a work address first, which the verifier stops, and then records a
            // private address for each employee.
            var (text, host) = RunScript("declarations-consent.txt");
            Assert.Contains("verifier: Wprowadziłeś służbowy adres e-mail", text);
            Assert.Contains("@kjan.Kontakt = jan.kowalski@example.com", text);
            Assert.Contains("@kanna.Kontakt = anna.nowak@example.org", text);
            // Every consent row left by the script must end Zaakceptowany.
            Assert.All(Rows<ZgodaWysylkiDekl>(host), z => Assert.Equal(StatusKwestionariusza.Zaakceptowany, z.StatusKwestionariusza));
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void GenerateScriptMakesRowsOnlyForConsentAndAtMostOneFile()
        {
            // Both failures are reported as traces, and the action goes on to the other
            // declarations.
            var (text, host) = RunScript("declarations-generate.txt");
            Assert.Contains("trace: Bledy generowania deklaracji do wyslania: Nie został wygenerowany rekord - Zielinski Piotr", text);
            Assert.Contains("trace: Bledy generowania deklaracji do wyslania: W deklracaji nie zgadza sie ilosc załączników u Kowalski Jan", text);
            // Despite the two traced failures, exactly two SentDeklaracja rows come out of the
            // script.
            Assert.Equal(2, Rows<SentDeklaracja>(host).Count);
            Assert.Contains("@s2.SposobHaslowania = SeriaNumer", text);
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void SendScriptMailsOnlyWithTemplatesAndStillValidConsent()
        {
            var (text, host) = RunScript("declarations-send.txt");
            // One send in the script runs before templates are set and leaves this upper-case
            // trace.
            Assert.Contains("NIE ZOSTAŁY USTAWIONE SZABLONY MAILI", text);
            Assert.Contains("Nie wysłano deklaracji - Nowak Anna nie wyraził zgody", text);
            Assert.Contains("@s1.StatusWyslaniaDeklaracji = Wyslana", text);
            // The s3 row keeps DoWyslania, because nothing was sent for it.
            Assert.Contains("@s3.StatusWyslaniaDeklaracji = DoWyslania", text);
            Assert.Contains("@t1.Email = jan.kowalski@example.com", text);
            Assert.Equal(2, Rows<SentTextDeklar>(host).Count);
            Assert.DoesNotContain("error", text);
        }

        // Each row takes another branch of KomentarzOdrzucZmianaEtatUmowaVerifier (null: the save passes).
        [Theory]
        [InlineData("PrywatnyEmail=\"\"", "nie może być pusta")]
        [InlineData("PrywatnyEmail=jan.example.com", "Proszę wpisać poprawną wartość")]
        [InlineData("PrywatnyEmail=jan@mail.employer.example", "służbowy adres e-mail")]
        [InlineData("NiewyrazamZgody=tak PrywatnyEmail=jan.example.com", null)]
        public void PrivateAddressIsCheckedOnlyWithConsent(string setting, string message)
        {
            // This is Setup plus a consent form that is started and filled but never stepped, so
            // only the save runs the verifiers. In the last row, NiewyrazamZgody=tak lets a
            // malformed address through.
            var host = Host(Setup + "start ZgodaWysylkiDekl @wfzg @jan\nset " + setting);
            var e = Record.Exception(() => host.Session.Save());
            if (message == null)
                Assert.Null(e);
            else
                Assert.Contains(message, Assert.IsType<VerifierException>(e).Message);
        }

        [Fact]
        public void NewConsentReplacesTheDefaultAddressAndWithdrawalLeavesContactsAlone()
        {
            // A non-default private contact exists before two consents are given. The second
            // consent's address becomes the default and the first consent's address is no longer
            // listed, while the older contact stays.
            var host = Host(Setup + @"
find RodzajKontaktu Nazwa=""Prywatny adres e-mail"" as rodzaj
new DaneKontaktowe Host=@hjan Rodzaj=@rodzaj Kontakt=stary@example.com Domyslny=nie"
                + Consent("jan", "PrywatnyEmail=pierwszy@example.com") + Consent("jan", "PrywatnyEmail=drugi@example.com"));
            string Kontakty() => string.Join(" ", Rows<DaneKontaktowe>(host).Where(k => k.Host == host.Names["hjan"])
                .OrderBy(k => k.Kontakt).Select(k => k.Kontakt + (k.Domyslny ? "*" : "")));
            Assert.Equal("drugi@example.com* stary@example.com", Kontakty());

            // Withdrawing through a third consent sets Zgoda to false but leaves the contacts and
            // the default flag as they were.
            Run(host, Consent("jan", "NiewyrazamZgody=tak"));
            Assert.False(((ZgodaWysylkiDekl)host.Form).Zgoda);
            Assert.Equal("drugi@example.com* stary@example.com", Kontakty());
        }

        // The file is protected by the PESEL, else by the document number, else by the fallback; the report by the type.
        [Theory]
        [InlineData("PIT11", "PESEL=85031512344", SposobHaslowania.Pesel, "85031512344", "pit_11_29.aspx")]
        [InlineData("IMIR", "PESEL=\"\" Dokument.SeriaNumer=ABC123456", SposobHaslowania.SeriaNumer, "ABC123456", "rmua_dorbenor.aspx")]
        [InlineData("PIT11", "PESEL=\"\"", SposobHaslowania.Tajne, null, "pit_11_29.aspx")]
        public void GeneratedPdfIsProtectedByTheEmployeesNumber(string typ, string numer, SposobHaslowania sposob, string haslo, string raport)
        {
            // numer is applied to the history row hjan before the consent. For example, it can
            // clear the PESEL and give a document number instead.
            var host = Host(Setup + $"set @hjan {numer}" + Consent("jan", "PrywatnyEmail=jan@example.com"));
            // ReportRecorder is added as the login's IReportService, so every report request is
            // kept and answered with the bytes of "report".
            var reports = new ReportRecorder();
            host.Login.Services.AddService(typeof(IReportService), reports);
            // Wersja=PIT11-29 is accepted here; the next test shows a PIT11 declaration with
            // Wersja=29 failing to produce a PDF.
            Run(host, $"new Deklaracja as d1 Podmiot=@jan Typ={typ} Data=2025-02-20 Rok=2024 Wersja=PIT11-29\n"
                      + "action \"Generuj deklaracje do wyslania\" @d1");

            var sent = Assert.Single(Rows<SentDeklaracja>(host));
            Assert.Equal(sposob, sent.SposobHaslowania);
            var report = Assert.Single(reports.Requests);
            Assert.Equal(raport, report.TemplateFileName);
            if (haslo != null)
                Assert.Equal(haslo, report.Password);
            // When haslo is null (the Tajne case), the exact password is not fixed, but some
            // non-empty password must still be passed to the report.
            Assert.False(string.IsNullOrEmpty(report.Password));
            // The PDF is attached to the declaration itself, and its bytes are those
            // ReportRecorder returned.
            var file = Assert.Single(((Soneta.Deklaracje.Deklaracja)host.Names["d1"]).Attachments);
            Assert.Equal("report", System.Text.Encoding.UTF8.GetString(file.GetData()));
        }

        [Fact]
        public void GenerationSkipsWithdrawnConsentAndABadVersionButGoesOn()
        {
            // Three declarations go through one action. d1 has version 29, d2 belongs to anna,
            // whose third consent withdraws agreement, and d3 is an IMIR. Both failures are
            // traced, and only d3 gets a SentDeklaracja row.
            var host = Host(Setup + @"
new Pracownik as anna Kod=P002
new PracHistoria(@anna, 2020-01-01) Imie=Anna Nazwisko=Nowak PESEL=90010112345"
                + Consent("jan", "PrywatnyEmail=jan@example.com") + Consent("anna", "PrywatnyEmail=anna@example.com")
                + Consent("anna", "NiewyrazamZgody=tak") + @"
new Deklaracja as d1 Podmiot=@jan Typ=PIT11 Data=2025-02-20 Rok=2024 Wersja=29
new Deklaracja as d2 Podmiot=@anna Typ=PIT11 Data=2025-02-20 Rok=2024 Wersja=PIT11-29
new Deklaracja as d3 Podmiot=@jan Typ=IMIR Data=2025-02-20 Rok=2024
action ""Generuj deklaracje do wyslania"" @d1 @d2 @d3");
            var text = host.Out.ToString();
            Assert.Contains("trace: Bledy generowania deklaracji do wyslania: Nie został wygenerowany PDF deklaracji u Kowalski Jan", text);
            Assert.Contains("Nie został wygenerowany rekord - Nowak Anna", text);
            Assert.Same(host.Names["d3"], Assert.Single(Rows<SentDeklaracja>(host)).Deklaracja);
        }

        [Fact]
        public void SendingAgainKeepsTheFirstDateAndLogsEachMail()
        {
            // One script generates the declaration and sends it once. The second send runs later
            // from the test.
            var host = Host(Setup + Consent("jan", "PrywatnyEmail=jan@example.com") + @"
new Deklaracja as d1 Podmiot=@jan Typ=PIT11 Data=2025-02-20 Rok=2024 Wersja=PIT11-29
action ""Generuj deklaracje do wyslania"" @d1
find SentDeklaracja Pracownik.Kod=P001 as s1
action ""Wyslij deklaracje na adres prywatny"" @s1");
            var sent = (SentDeklaracja)host.Names["s1"];
            var first = sent.DataPierwszegoWyslania;
            Assert.Equal(StatusWyslaniaDeklaracji.Wyslana, sent.StatusWyslaniaDeklaracji);
            // The 20 ms pause lets DataOstatniegoWyslania be strictly later than the first send
            // time, even on a coarse clock.
            System.Threading.Thread.Sleep(20);
            Run(host, "action \"Wyslij deklaracje na adres prywatny\" @s1");

            // A repeated send keeps the first-send time and moves only the last-send time.
            Assert.Equal(first, sent.DataPierwszegoWyslania);
            Assert.True(sent.DataOstatniegoWyslania > first);
            // Each send adds its own log row. Both use the template subject and an attachment
            // named from employee code, type and year: P001_PIT11_2024.pdf.
            var log = Rows<SentTextDeklar>(host);
            Assert.Equal(2, log.Count);
            Assert.All(log, t => Assert.Equal("PIT-11 2024", t.Temat));
            Assert.All(log, t => Assert.Equal("P001_PIT11_2024.pdf", Assert.Single(Attachments(host, t)).Name));
        }

        // Nothing is sent (status, log) without an SMTP server or without the private address contact.
        [Theory]
        [InlineData("set @business Config.Mail.SMTPServer=\"\"", "badź niepoprawnie skonfigurowany SMTPServer")]
        [InlineData("set @kontakt Domyslny=nie", "Brak prywatnego adresu mail")]
        public void SendingNeedsTheServerAndTheDefaultPrivateAddress(string mistake, string trace)
        {
            // kontakt names the contact the consent created, so the mistake line can clear its
            // default flag. The mistake runs after generation and before the send.
            var host = Host(Setup + Consent("jan", "PrywatnyEmail=jan@example.com") + @"
find DaneKontaktowe Kontakt=jan@example.com as kontakt
new Deklaracja as d1 Podmiot=@jan Typ=PIT11 Data=2025-02-20 Rok=2024 Wersja=PIT11-29
action ""Generuj deklaracje do wyslania"" @d1
find SentDeklaracja Pracownik.Kod=P001 as s1
" + mistake + "\naction \"Wyslij deklaracje na adres prywatny\" @s1");
            // The failing send leaves a trace, keeps the row at DoWyslania and writes no log row.
            Assert.Contains(trace, host.Out.ToString());
            Assert.Equal(StatusWyslaniaDeklaracji.DoWyslania, ((SentDeklaracja)host.Names["s1"]).StatusWyslaniaDeklaracji);
            Assert.Empty(Rows<SentTextDeklar>(host));
        }

        /// <summary>
        /// Reads every row of type T in the login's database, whichever session added it.
        /// </summary>
        static List<T> Rows<T>(ScriptHost host) => host.Login.Database.AllRows().OfType<T>().ToList();

        /// <summary>
        /// Keeps each ReportResult, including its template file name and password, and answers
        /// every request with a new stream of the UTF-8 text "report".
        /// </summary>
        class ReportRecorder : IReportService
        {
            public List<ReportResult> Requests { get; } = new List<ReportResult>();

            public Stream GenerateReport(ReportResult result)
            {
                Requests.Add(result);
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes("report"));
            }
        }
    }
}
