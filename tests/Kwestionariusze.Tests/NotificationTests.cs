/*
 * Tests workflow notifications and the mail helpers in two ways: whole scripts run by RunScript,
 * whose printed text and named objects are checked, and small scenarios built with Host and Run
 * from the Setup or Consent script plus extra lines. Skip adds a new task for the host's workflow
 * and returns the step's CanCreate answer for one recipient. The tests read true as "skipped" and
 * change blocking settings, statuses or addresses between calls. Mail checks read what
 * EnovaMail.Sent returns for the session.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Notifications;
using dorbenor.kwestionariusze.Utils;
using Example;
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    /// <summary>Workflow notifications (hooks and sending), task routing and the mail helpers.</summary>
    public class NotificationTests
    {
        // Jan's bank account change (K0004), submitted.
        const string Setup = @"
set @business Config.Mail.SMTPServer=smtp.example.com
new Pracownik as jan Kod=P101 EMAIL=jan.kowalski@example.com
new PracHistoria(@jan, 2020-01-01) Imie=Jan Nazwisko=Kowalski Kontakt.EMAIL=jan.domowy@example.org
new KwestionaConfig WielkoscLiter=BrakZmiany
find DefKwestionariusza Symbol=K0004 as k4
new WFDefinition as wfzr Nazwa=Rachunek
set @k4 DefWfWorkflow=@wfzr
start ZmianaRachunku @wfzr @jan
set TypZatrudnienia=Pracownik PierwszyRach=""PL61 1090 1014 0000 0712 1981 2874"" DataStart=today+14
step AkcjaDoAkceptacji
save
";

        // K0019 consent of Jan, accepted; its seeded notification (confirmation, employee, PDF) has a report template.
        const string Consent = @"
set @business Config.Mail.SMTPServer=smtp.example.com
new Pracownik as jan Kod=P001 EMAIL=jan.kowalski@example.com
new PracHistoria(@jan, 2020-01-01) Imie=Jan Nazwisko=Kowalski
new KwestionaConfig WielkoscLiter=BrakZmiany
find DefKwestionariusza Symbol=K0019 as k19
new WFDefinition as wfzg Nazwa=Zgoda
set @k19 DefWfWorkflow=@wfzg
find dorbenor.kwestionariusze.Model.PowiadomienieKwest Definicja.Symbol=K0019 as pz
new Attachment(@pz, File) Name=Zgoda.repx
new SzablonEmail as sz DO={To} Temat={Subject} Tresc={Body}
start ZgodaWysylkiDekl @wfzg @jan
set PrywatnyEmail=jan@example.org
step AkcjaDoAkceptacji
step AkcjaZaakceptuj
save
";

        [Fact]
        public void NotificationScriptTellsEachRecipientOnlyAtItsStepAndAttachesThePdfOnce()
        {
            // RunScript returns both the printed output and the host, so the test can check the
            // text and then look up rows the script named, such as fjan.
            var (text, host) = RunScript("powiadomienie.txt");
            Assert.Contains("verifier: Numer rachunku bankowego", text);
            // Collects every printed CanCreate value in output order and compares the whole
            // sequence of ten, so a single added, dropped or reordered check changes the string.
            Assert.Equal("True False False True True False False False True True",
                string.Join(" ", Regex.Matches(text, @"CanCreate: (\w+)").Select(m => m.Groups[1].Value)));
            Assert.Contains("Body: <P>Kowalski Jan prosi o przelew na rachunek PL61 1090 1014 0000 0712 1981 2874", text);
            Assert.Contains("Recipients: kadry.anna", text);
            Assert.Contains("Subject: DoAkceptacji - Kierownik", text);
            // Single fails on zero or several attachments, which is how the test checks that the
            // PDF was attached once across all recipients.
            var pdf = Assert.Single(Attachments(host, (IRow)host.Names["fjan"]));
            Assert.Equal("Kwestionariusz_P101.pdf", pdf.Name);
            Assert.True(pdf.Send);
            // The check is case-sensitive, so only a lower-case "error" in the output fails it.
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void SendingScriptMailsWithThePdfOrDraftsFromTheOperatorAccountUnderTheLicenceCheck()
        {
            var (text, host) = RunScript("wysylka.txt");
            // Exactly one mail is recorded for the session; it goes to the employee's own address
            // and carries the single PDF.
            var mail = Assert.Single(EnovaMail.Sent(host.Session));
            Assert.Equal("jan.kowalski@example.com", Assert.Single(mail.To));
            Assert.Equal("Kwestionariusz_P001.pdf", Assert.Single(mail.AttachmentNames));
            Assert.StartsWith("<P>Dear Jan,</P>", mail.Body);
            // The licence exception is printed rather than thrown out of the test, and the Wyślij
            // action then reports not allowed.
            Assert.Contains("Exception: Brak licencji umożliwiającej skorzystanie z szablonów", text);
            Assert.Contains("Wyślij: not allowed", text);
            // Sent drafts are read straight from the database rows and filtered to the sent
            // message type; the expected order follows AllRows.
            var sent = host.Login.Database.AllRows().OfType<WiadomoscRobocza>().Where(w => w.TypWiadomosci == TypWiadomości.Wyslana).ToList();
            Assert.Equal(new[] { "anna.nowak@example.com", "jan.kowalski@example.com" }, sent.Select(w => (string)w.Do));
            Assert.All(sent, w => Assert.Equal("\"Dział Kadr\" kadry@example.com", (string)w.Od));
        }

        [Fact]
        public void RoutingScriptGivesTasksToTheEmployeeOrTheDefinitionsRole()
        {
            var (text, host) = RunScript("zadania.txt");
            // The missing-role error is checked as printed text; the named tasks below must still
            // exist after it.
            Assert.Contains("NullReferenceException: Brak roli na definicji kwestionariusza", text);
            var role = Guid.Parse("00000000-0000-0000-0000-00000000a001");
            Assert.Same(host.Names["jan"], Task(host, "tjan").TaskUser);
            Assert.Same(host.Names["ewa"], Task(host, "tewa").TaskUser);
            // Comparing a tuple checks the role type and the guid together, for both thr and thr2.
            Assert.All(new[] { "thr", "thr2" }, t => Assert.Equal((Soneta.Workflow.OperatorRoleType.Role, role), (Task(host, t).OperatorRoleType, Task(host, t).RoleGuid)));
        }

        [Fact]
        public void MailScriptSendsToTheRightAddressesWithTheReportsAndReportsABadRecipient()
        {
            var (text, host) = RunScript("maile.txt");
            // The malformed HR address kadry@example is reported in the output and has no entry in
            // the exact sent list below.
            Assert.Contains("Exception: Błąd podczas wysyłania maila. (Error while sending an e-mail.): System.InvalidOperationException: Niepoprawny adres e-mail: kadry@example", text);
            // Each mail's ToString gives the address, the subject and the attachment names joined
            // by semicolons in brackets; all five must match in the order Sent returns them.
            Assert.Equal(new[]
            {
                "jan.kowalski@example.com: Twój wniosek o zmianę rachunku (WniosekRachunek.pdf; Potwierdzenie.pdf)",
                "kadry@example.com: Zaakceptowano wniosek P101 (WniosekRachunek.pdf; Potwierdzenie.pdf)",
                "jan.domowy@example.org: Przypomnienie",
                "kadry@example.com: Przypomnienie dla Jana Kowalskiego",
                "ewa.nowak@example.com: Wniosek o zmianę rachunku przyjęty do realizacji (WniosekRachunek.pdf; Potwierdzenie.pdf)",
            }, EnovaMail.Sent(host.Session).Select(m => m.ToString()));
        }

        // One accepted form triggers the plain acceptance step or the "accepted without HR" one, by the definition.
        [Theory]
        [InlineData(KrokiKwestWorkflow.Zaakceptowane, false, false)]
        [InlineData(KrokiKwestWorkflow.Zaakceptowane, true, true)]
        [InlineData(KrokiKwestWorkflow.ZaakceptowaneMail, true, false)]
        [InlineData(KrokiKwestWorkflow.ZaakceptowaneMail, false, true)]
        public void AcceptanceNotificationFollowsTheDefinitionsAcceptanceKind(KrokiKwestWorkflow krok, bool bezAkceptacji, bool skip)
        {
            // The bool is interpolated as True or False, and the notification setting is added
            // before the accept step. Traced: Zaakceptowane notifies only without the flag, and
            // ZaakceptowaneMail only with it.
            var host = Host(Setup + $@"set @k4 KwestionariuszeBezAkceptacji={bezAkceptacji}
new dorbenor.kwestionariusze.Model.PowiadomienieKwest(@k4) Krok={krok} Operator=Pracownik Tresc=x
step AkcjaZaakceptuj
save");
            Assert.Equal(skip, Skip(host, krok, OperatorKwestWorkflow.Pracownik));
        }

        [Fact]
        public void NotificationNeedsAnUnblockedSettingForTheStepAndTheStatusOfThatStep()
        {
            var host = Host(Setup);
            // No setting exists yet for this step and recipient, so the answer is skip.
            Assert.True(Skip(host, KrokiKwestWorkflow.DoAkceptacji, OperatorKwestWorkflow.Pracownik));
            Run(host, "new dorbenor.kwestionariusze.Model.PowiadomienieKwest(@k4) as p Krok=DoAkceptacji Operator=Pracownik Zablokowana=tak");
            Assert.True(Skip(host, KrokiKwestWorkflow.DoAkceptacji, OperatorKwestWorkflow.Pracownik));
            // The first setting for the step and recipient decides: an unblocked one after it does not lift the block.
            Run(host, "new dorbenor.kwestionariusze.Model.PowiadomienieKwest(@k4) Krok=DoAkceptacji Operator=Pracownik");
            Assert.True(Skip(host, KrokiKwestWorkflow.DoAkceptacji, OperatorKwestWorkflow.Pracownik));
            // Unblocking the first setting, @p, is what lifts the block.
            Run(host, "set @p Zablokowana=nie");
            Assert.False(Skip(host, KrokiKwestWorkflow.DoAkceptacji, OperatorKwestWorkflow.Pracownik));
            // Moving the form to DoPoprawy leaves the setting unblocked, but the status no longer
            // matches DoAkceptacji, so the notification is skipped again.
            Run(host, "step AkcjaDoPoprawy\nsave");
            Assert.True(Skip(host, KrokiKwestWorkflow.DoAkceptacji, OperatorKwestWorkflow.Pracownik));
        }

        // Each recipient is skipped without its address, and told once it has one.
        [Theory]
        [InlineData(OperatorKwestWorkflow.Pracownik, "set @jan EMAIL=\"\"", "set @jan EMAIL=jan@example.com")]
        [InlineData(OperatorKwestWorkflow.SpecjalistaHR, "", "set @p AdresEmailHr=kadry@example.com")]
        [InlineData(OperatorKwestWorkflow.Kierownik, "new Pracownik as adam Kod=P900",
            "set @adam EMAIL=adam@example.com\ncall StrukturaWniosek.UstawKierownika @jan Wynagrodzeniowa @adam")]
        public void RecipientWithoutAnAddressIsSkipped(OperatorKwestWorkflow odbiorca, string mistake, string mend)
        {
            // The setting is created before the mistake line. For SpecjalistaHR that line is
            // empty, because the missing AdresEmailHr is itself the gap.
            var host = Host(Setup + $"new dorbenor.kwestionariusze.Model.PowiadomienieKwest(@k4) as p Krok=DoAkceptacji Operator={odbiorca} Tresc=x\n" + mistake);
            Assert.True(Skip(host, KrokiKwestWorkflow.DoAkceptacji, odbiorca));
            // The mend supplies the address; for Kierownik it also sets adam as Jan's manager in
            // the Wynagrodzeniowa structure.
            Run(host, mend);
            Assert.False(Skip(host, KrokiKwestWorkflow.DoAkceptacji, odbiorca));
        }

        // The plain provider attaches the form's file only when it is the form's one attachment and marked to be sent.
        [Theory]
        [InlineData("", "Kwestionariusz_P001.pdf")]
        [InlineData("new Attachment(@form, File) Name=Inny.txt", null)]
        [InlineData("find Attachment Name=Kwestionariusz_P001.pdf as pdf\nset @pdf Send=nie", null)]
        public void PlainNotificationTakesOnlyTheFormsSingleAttachmentToSend(string change, string attachment)
        {
            // Notifies once, applies the change, then notifies again with template @sz; the third
            // case finds the PDF by name only after the first notify. Only one mail is recorded in
            // all.
            var host = Host(Consent + "notify Potwierdzenie Pracownik\n" + change + "\nnotify Potwierdzenie Pracownik @sz");
            var mail = Assert.Single(EnovaMail.Sent(host.Session));
            // A null expectation stands for a mail with no attachment names.
            Assert.Equal(attachment == null ? Array.Empty<string>() : new[] { attachment }, mail.AttachmentNames);
        }

        // SendMail goes to the employee's contact address, or to the HR address instead; not to a malformed one
        // nor without an SMTP server.
        [Theory]
        [InlineData("", true, "jan.domowy@example.org")]
        [InlineData("kadry@example.com", true, "kadry@example.com")]
        [InlineData("kadry@example", true, null)]
        [InlineData("", false, null)]
        public void SendMailPicksTheAddressAndNeedsAServer(string mailHr, bool smtp, string to)
        {
            var host = Host(Setup + (smtp ? "" : "set @business Config.Mail.SMTPServer=\"\""));
            Tools.SendMail(host.Session, (Pracownik)host.Names["jan"], "Temat", "Treść", mailHr);
            var sent = EnovaMail.Sent(host.Session);
            // SelectMany flattens the recipients of all recorded mails, so no mail at all compares
            // equal to an empty array.
            Assert.Equal(to == null ? Array.Empty<string>() : new[] { to }, sent.SelectMany(m => m.To));
        }

        // The employee's own address wins over the contact; the employee text (with the comment encoded) wins over HR's.
        [Theory]
        [InlineData("CzyMailPracownik=tak CzyMailHr=tak TematMailPracownik=Pracownik TrescMailPracownik=Tekst", "Pracownik", "Komentarz: a &lt;b&gt;")]
        [InlineData("CzyMailHr=tak TematMailHr=Kadry", "Kadry", null)]
        public void MailWithAttachmentTakesTheDefinitionsTextAndReports(string definicja, string subject, string body)
        {
            var host = Host(Setup + "set @k4 " + definicja + "\nnew Attachment(@k4, File) Name=Raport.repx\nset Komentarz=\"a <b>\"");
            Tools.SendMailWithAttachment(host.Session, (Pracownik)host.Names["jan"], (IKwestionariusz)host.Form, "K0004");
            var mail = Assert.Single(EnovaMail.Sent(host.Session));
            // In both cases the mail goes to the employee's EMAIL, not the contact address, and
            // the .repx report on the definition arrives as Raport.pdf.
            Assert.Equal(("jan.kowalski@example.com", subject, "Raport.pdf"), (Assert.Single(mail.To), mail.Subject, Assert.Single(mail.AttachmentNames)));
            // With only the HR flag the body is empty; with the employee text it contains the
            // comment, with its angle brackets encoded.
            if (body == null)
                Assert.Equal("", mail.Body);
            else
                Assert.Contains(body, mail.Body);
        }

        /// <summary>
        /// Returns CanCreate for a fresh task added to the session; each call leaves one more task
        /// row behind.
        /// </summary>
        static bool Skip(ScriptHost host, KrokiKwestWorkflow krok, OperatorKwestWorkflow odbiorca)
        {
            var task = new Soneta.Workflow.Task(host.Workflow);
            host.Session.AddRow(task);
            return krok.CanCreate(host.Workflow, task, odbiorca);
        }

        static Soneta.Workflow.Task Task(ScriptHost host, string name) => (Soneta.Workflow.Task)host.Names[name];
    }
}
