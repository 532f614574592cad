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
    /// <summary>Issue 14: definitions (seeding, editing), update reasons, numbering, LUX MED forms.</summary>
    public class Issue14Tests
    {
        static string Month => Date.Today.Year + "/" + Date.Today.Month.ToString("00");

        [Fact]
        public void SeedingAddsTheDefinitionsOnceAndRestoresOnlyAMissingOne()
        {
            var text = RunScript("issue14-seeding.txt").Text;
            Assert.Contains("@k1.Table.Count = 17", text);
            Assert.Contains("@p6.Zablokowana = True", text);
            Assert.Contains("@p19.CzyZalacznikPdf = True", text);
            Assert.Contains("@k4.Nazwa = Zmiana rachunku do wypłaty", text);
            Assert.Contains("@k1.Table.Count = 16", text);
            Assert.Contains("@k10.Guid = 00000000-0015-0001-0010-000000000000", text);
            Assert.EndsWith("@p6.Table.Count = 2\n  @prywatny.Table.Count = 1\n", text.Replace("\r", ""));
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void SeedingSkipsADatabaseAtVersion229()
        {
            var login = new Login();
            login.RunInitializers(229, typeof(DefKwestionary).Assembly);
            using var s = login.CreateSession();
            Assert.Empty(s.GetKwestionariuszCore().DefKwestionary.Cast<object>());
        }

        [Fact]
        public void DefinitionScriptPicksRolesRoutesTasksAndRequiresComments()
        {
            var text = RunScript("issue14-definicja.txt").Text;
            Assert.Contains("@k2.GetListRolaKwest: [Kadry, Kierownicy]", text);
            Assert.Contains("NullReferenceException: Brak roli na definicji kwestionariusza", text);
            Assert.Contains("@zadanie1.RoleGuid = 00000000-0000-0000-0001-000000000002", text);
            Assert.Contains("@k20.Numeracja = [Definicja.Symbol, Data.Year:4, Data.Month:2, *]", text);
            Assert.Single(text.Split("verifier: ").Skip(1));
            Assert.Single(text.Split("  error").Skip(1));
        }

        [Theory]
        [InlineData("K0005", true, true, false)]
        [InlineData("K0007", false, true, true)]
        [InlineData("K0017", true, false, false)]
        [InlineData("K0020", false, false, false)]
        public void VisibilityFlagsFollowTheFixedSymbols(string symbol, bool adres, bool wersja, bool bezAkceptacji)
        {
            var host = new ScriptHost(TextWriter.Null);
            var def = host.Session.GetKwestionariuszCore().DefKwestionary.WgSymbol[symbol];
            if (def == null)
                host.Session.AddRow(def = new DefKwestionariusza { Symbol = symbol });
            Assert.Equal((adres, wersja, bezAkceptacji),
                (def.IsVisibilityAdresZameldowania, def.IsVisibilityWersjaKwestionariuszy, def.IsVisibilityBezAkceptacji));
        }

        [Theory]
        [InlineData(false, "WalidacjaOdrzuc")]
        [InlineData(true, "WalidacjaOdrzuc")]
        [InlineData(true, "WalidacjaDoPoprawy")]
        public void ACommentIsRequiredOnlyWhenTheDefinitionShowsComments(bool pokaz, string krok)
        {
            var host = Host("K0002", "Zaswiadczenie", "P001");
            host.Execute($"set @def WyswietlanieKomentarzy={pokaz}");
            var e = Record.Exception(() => host.Execute("step " + krok));
            Assert.Equal(pokaz, e != null);
            host.Execute("set Komentarz=\"Proszę o uzupełnienie\"");
            host.Execute("step " + krok);
        }

        [Fact]
        public void ReasonsScriptOffersTheDefinitionsReasonsInTheUsersLanguage()
        {
            var text = RunScript("issue14-przyczyny.txt").Text;
            Assert.Contains("@form.GetListPrzyczynaAkt: [Change of surname, Change of address]", text);
            Assert.Contains("@form.GetListPrzyczynaAkt: [Zmiana nazwiska, Zmiana adresu]", text);
            Assert.Contains("verifier: PrzyczynaAkt: a value is required", text);
            Assert.Contains("@jan.Last.UpdateReason = Zmiana nazwiska", text);
            Assert.Contains("@anna.Last.UpdateReason = Zmiana adresu", text);
            Assert.DoesNotContain("error", text);
        }

        [Theory]
        [InlineData("en-US", "Medical package")]
        [InlineData("pl-PL", "Pakiet medyczny")]
        public void AReasonShowsItsEnglishNameOnlyForEnUs(string culture, string expected)
        {
            var host = new ScriptHost(TextWriter.Null);
            var przyczyna = new PrzyczynaAkt { Nazwa = "Pakiet medyczny", NazwaEN = "Medical package" };
            Assert.Equal("Pakiet medyczny", przyczyna.NazwaV);
            host.Session.AddRow(przyczyna);
            host.Login.WebUserOperatingInstance = new WebUser { Culture = new CultureInfo(culture) };
            Assert.Equal(expected, przyczyna.NazwaV);
        }

        [Fact]
        public void NumberingScriptNumbersFormsByTheirDefinitionsPattern()
        {
            var text = RunScript("issue14-numeracja.txt").Text;
            Assert.Contains($"Numer = K0002/{Month}/1", text);
            Assert.Contains($"Numer = K0002/{Month}/2", text);
            Assert.Contains("Numer = K0011/P002/1", text);
            Assert.Contains("Numer = K0011/P001/2", text);
            Assert.Contains($"Numer.Symbol = K0011/{Date.Today.Year % 100:00}/*", text);
            Assert.Contains("@pierwsze.Numer = K0011/P001/1", text);
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void LuxMedScriptRefusesWrongDefinitionsAndSplitsTheHistory()
        {
            var text = RunScript("issue14-luxmed.txt").Text;
            Assert.Equal(2, text.Split("DefinicjaKwestionariuszaException: " + dorbenor.kwestionariusze.Strings.Exc_DefinicjaKwestionariuszaException).Length - 1);
            Assert.Contains("@l1.Table.Count = 1", text);
            Assert.Contains($"@l1.Numer = K0009/{Month}/1", text);
            Assert.Contains($"@l2.Numer = K0008/{Month}/1", text);
            Assert.Contains("verifier: PrzyczynaAkt: a value is required", text);
            Assert.Contains($"@jan.Last.Aktualnosc = {Date.Today:yyyy-MM-dd}...9999-12-31", text);
            Assert.Equal(2, text.Split("UpdateReason = Zmiana typu progu podatkowego").Length - 1);
        }

        [Theory]
        [InlineData(typeof(LuxMed), "00000000-0015-0001-0009-000000000000", "00000000-0015-0001-0008-000000000000")]
        [InlineData(typeof(LuxMedRodzina), "00000000-0015-0001-0008-000000000000", "00000000-0015-0001-0009-000000000000")]
        public void LuxMedFormsTakeOnlyTheirOwnDefinitionAndUpdateTheHistoryOnItsDate(Type form, string own, string other)
        {
            var host = new ScriptHost(TextWriter.Null);
            host.Execute("new Pracownik as p Kod=P001");
            host.Execute("new PracHistoria(@p, 2020-01-01) Nazwisko=Kowalski");
            DefKwestionariusza Def(string guid)
            {
                var d = new DefKwestionariusza { Symbol = "L" + guid.Substring(19, 4), Guid = new Guid(guid) };
                host.Session.AddRow(d);
                return d;
            }
            var wrong = (Row)Activator.CreateInstance(form, Def(other));
            Assert.IsType<DefinicjaKwestionariuszaException>(Record.Exception(() => host.Session.AddRow(wrong)));
            Assert.Equal(RowState.Detached, wrong.State);
            dynamic row = Activator.CreateInstance(form, Def(own));
            host.Session.AddRow((Row)row);
            row.Pracownik = (Pracownik)host.Names["p"];
            Assert.Single(((Row)row).Table.Cast<object>());
            Assert.True(row.AktualizujZapiszPracownik());
            Assert.True(row.AktualizujZapiszPracownik());
            var historia = ((Pracownik)host.Names["p"]).Historia.Cast<PracHistoria>().ToList();
            Assert.Equal(2, historia.Count);
            Assert.Equal(Date.Today, historia.Last().Aktualnosc.From);
            Assert.Equal(Date.Today.AddDays(-1), historia.First().Aktualnosc.To);
        }

        static ScriptHost Host(string symbol, string form, string kod)
        {
            var host = new ScriptHost(TextWriter.Null);
            host.Execute($"new Pracownik as p Kod={kod}");
            host.Execute("new PracHistoria(@p, 2020-01-01) Imie=Jan Nazwisko=Kowalski PESEL=85031512344");
            host.Execute("new KwestionaConfig WielkoscLiter=BrakZmiany");
            host.Execute($"find DefKwestionariusza Symbol={symbol} as def");
            host.Execute("new WFDefinition as wf Nazwa=Wniosek");
            host.Execute("set @def DefWfWorkflow=@wf");
            host.Execute($"start {form} @wf @p");
            return host;
        }
    }
}
