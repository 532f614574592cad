/*
 * Checks how questionnaire definitions are seeded into a database and then used. The tests cover
 * which definitions and field settings exist after seeding, how roles, update reasons and
 * numbering come from a definition, and how the two LUX MED forms bind to their own definition.
 * Most tests run a script and look for printed lines. The last theory builds definitions and rows
 * directly in the session to test the form's definition check and the split of the employee
 * history.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;
using Example;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using Xunit;
using static Kwestionariusze.Tests.Scripts;
using Record = Xunit.Record;

namespace Kwestionariusze.Tests
{
    /// <summary>Definitions (seeding, editing), update reasons, numbering, LUX MED forms.</summary>
    public class DefinitionTests
    {
        /// <summary>
        /// Gives today's year, a slash and the two-digit month (month 3 gives "03"), which is the
        /// middle part of numbers like K0002/year/month/1.
        /// </summary>
        static string Month => Date.Today.Year + "/" + Date.Today.Month.ToString("00");

        [Fact]
        public void SeedingAddsTheDefinitionsOnceAndRestoresOnlyAMissingOne()
        {
            // The count goes from 17 to 16 when a definition is removed. The output must end with
            // the two table counts, with \r stripped so the check works on any line ending.
            var text = AssertScript("seeding.txt", "@k1.Table.Count = 17", "@p6.Zablokowana = True", "@p19.CzyZalacznikPdf = True",
                "@k4.Nazwa = Zmiana rachunku do wypłaty", "@k1.Table.Count = 16", "@k10.Guid = 00000000-0015-0001-0010-000000000000");
            Assert.EndsWith("@p6.Table.Count = 2\n  @prywatny.Table.Count = 1\n", text.Replace("\r", ""));
        }

        [Fact]
        public void SeedingSkipsADatabaseAtVersion229()
        {
            // Initializers run for a database at version 229 must leave the definition table
            // empty.
            var login = new Login();
            login.RunInitializers(229, typeof(DefKwestionary).Assembly);
            using var s = login.CreateSession();
            // The table is cast to object only so Assert.Empty can enumerate it.
            Assert.Empty(s.GetKwestionariuszCore().DefKwestionary.Cast<object>());
        }

        [Fact]
        public void DefinitionScriptPicksRolesRoutesTasksAndRequiresComments()
        {
            var text = RunScript("definicja.txt").Text;
            Assert.Contains("@k2.GetListRolaKwest: [Kadry, Kierownicy]", text);
            Assert.Contains("NullReferenceException: Brak roli na definicji kwestionariusza", text);
            Assert.Contains("@zadanie1.RoleGuid = 00000000-0000-0000-0001-000000000002", text);
            Assert.Contains("@k20.Numeracja = [Definicja.Symbol, Data.Year:4, Data.Month:2, *]", text);
            // Splitting and skipping the first piece counts occurrences: the whole output must
            // hold exactly one verifier message and exactly one error line.
            Assert.Single(text.Split("verifier: ").Skip(1));
            Assert.Single(text.Split("  error").Skip(1));
        }

        [Theory]
        [InlineData(false, "WalidacjaOdrzuc")]
        [InlineData(true, "WalidacjaOdrzuc")]
        [InlineData(true, "WalidacjaDoPoprawy")]
        public void ACommentIsRequiredOnlyWhenTheDefinitionShowsComments(bool pokaz, string krok)
        {
            // historia: puts a PESEL on the employee's history row.
            var host = Start("Zaswiadczenie", "K0002", historia: "PESEL=85031512344");
            host.Execute($"set @def WyswietlanieKomentarzy={pokaz}");
            // When comments are shown, both rejection and correction report exactly
            // Ver_KwestionariuszOdrzucenie; when they are hidden, they report nothing.
            Assert.Equal(pokaz ? new[] { Text("Ver_KwestionariuszOdrzucenie") } : new string[0], Errors(host, "step " + krok));
            host.Execute("set Komentarz=\"Proszę o uzupełnienie\"");
            // Once the comment is set, the same step runs without throwing whatever the setting.
            host.Execute("step " + krok);
        }

        [Fact]
        public void ReasonsScriptOffersTheDefinitionsReasonsInTheUsersLanguage()
        {
            // The definition's reasons are offered in English or Polish depending on the user's
            // language, and the chosen reason lands on the history row as UpdateReason. Leaving it
            // empty gives a required-value message.
            AssertScript("przyczyny.txt", "@form.GetListPrzyczynaAkt: [Change of surname, Change of address]",
                "@form.GetListPrzyczynaAkt: [Zmiana nazwiska, Zmiana adresu]", "verifier: PrzyczynaAkt: a value is required",
                "@jan.Last.UpdateReason = Zmiana nazwiska", "@anna.Last.UpdateReason = Zmiana adresu");
        }

        [Fact]
        public void NumberingScriptNumbersFormsByTheirDefinitionsPattern()
        {
            // K0002 numbers by year and month with a counter, and K0011 by employee code with a
            // counter. The symbol pattern prints Date.Today.Year % 100 with two digits, so a year
            // ending in 07 prints 07.
            AssertScript("numeracja.txt", $"Numer = K0002/{Month}/1", $"Numer = K0002/{Month}/2", "Numer = K0011/P002/1",
                "Numer = K0011/P001/2", $"Numer.Symbol = K0011/{Date.Today.Year % 100:00}/*", "@pierwsze.Numer = K0011/P001/1");
        }

        [Fact]
        public void LuxMedScriptRefusesWrongDefinitionsAndSplitsTheHistory()
        {
            var text = RunScript("luxmed.txt").Text;
            // Split length minus one counts how often the definition exception message appears,
            // which must be twice.
            Assert.Equal(2, text.Split("DefinicjaKwestionariuszaException: " + dorbenor.kwestionariusze.Strings.Exc_DefinicjaKwestionariuszaException).Length - 1);
            Assert.Contains("@l1.Table.Count = 1", text);
            Assert.Contains($"@l1.Numer = K0009/{Month}/1", text);
            Assert.Contains($"@l2.Numer = K0008/{Month}/1", text);
            Assert.Contains("verifier: PrzyczynaAkt: a value is required", text);
            // The new history row runs from today to the open end, and two rows carry the
            // tax-threshold reason.
            Assert.Contains($"@jan.Last.Aktualnosc = {Date.Today:yyyy-MM-dd}...9999-12-31", text);
            Assert.Equal(2, text.Split("UpdateReason = Zmiana typu progu podatkowego").Length - 1);
        }

        [Theory]
        [InlineData(typeof(LuxMed), "00000000-0015-0001-0009-000000000000", "00000000-0015-0001-0008-000000000000")]
        [InlineData(typeof(LuxMedRodzina), "00000000-0015-0001-0008-000000000000", "00000000-0015-0001-0009-000000000000")]
        public void LuxMedFormsTakeOnlyTheirOwnDefinitionAndUpdateTheHistoryOnItsDate(Type form, string own, string other)
        {
            var host = Host("new Pracownik as p Kod=P001\nnew PracHistoria(@p, 2020-01-01) Nazwisko=Kowalski");
            DefKwestionariusza Def(string guid)
            {
                // Symbol takes four characters from index 19 of the GUID text. For
                // "00000000-0015-0001-0009-000000000000" that is 0009, giving L0009, so the two
                // definitions get different symbols.
                var d = new DefKwestionariusza { Symbol = "L" + guid.Substring(19, 4), Guid = new Guid(guid) };
                host.Session.AddRow(d);
                return d;
            }
            // A form built on the other form's definition must throw
            // DefinicjaKwestionariuszaException on AddRow and stay detached.
            var wrong = (Row)Activator.CreateInstance(form, Def(other));
            Assert.IsType<DefinicjaKwestionariuszaException>(Record.Exception(() => host.Session.AddRow(wrong)));
            Assert.Equal(RowState.Detached, wrong.State);
            // dynamic lets the test set Pracownik and call AktualizujZapiszPracownik on either
            // form type.
            dynamic row = Activator.CreateInstance(form, Def(own));
            host.Session.AddRow((Row)row);
            row.Pracownik = (Pracownik)host.Names["p"];
            Assert.Single(((Row)row).Table.Cast<object>());
            // Running the update twice still leaves two history rows: the old row closed yesterday
            // and a new one starting today.
            Assert.True(row.AktualizujZapiszPracownik());
            Assert.True(row.AktualizujZapiszPracownik());
            var historia = ((Pracownik)host.Names["p"]).Historia.Cast<PracHistoria>().ToList();
            Assert.Equal(2, historia.Count);
            Assert.Equal(Date.Today, historia.Last().Aktualnosc.From);
            Assert.Equal(Date.Today.AddDays(-1), historia.First().Aktualnosc.To);
        }
    }
}
