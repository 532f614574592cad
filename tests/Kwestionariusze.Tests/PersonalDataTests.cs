/*
 * Tests the ZmianaDanych, OswiadczenieZlec and NowyPracownik forms, from whole scripts down to
 * single steps. Every scenario opens the form over Jan's history row, prefilled with identity, NFZ
 * branch, tax office @us1 and the registered address in Adres; Zmiana also sets the form's reason
 * to @reason. Tests then set fields and run steps, reading verifier messages through Errors and
 * Text, or, after acceptance, reading Jan's history rows by the names the setup gave them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Example;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    /// <summary>Personal-data forms K0005 (ZmianaDanych), K0006 (OswiadczenieZlec), K0017 (NowyPracownik).</summary>
    public class PersonalDataTests
    {
        /// <summary>
        /// A complete registered address for the history row; the page check test clears the form's
        /// Adres.Poczta to get VerAdres.
        /// </summary>
        const string Adres = "AdresZameldowania.KodKraju=PL AdresZameldowania.Kraj=Polska AdresZameldowania.Wojewodztwo=mazowieckie AdresZameldowania.Powiat=Warszawa "
                             + "AdresZameldowania.Gmina=Warszawa AdresZameldowania.Miejscowosc=Warszawa AdresZameldowania.NrDomu=5 AdresZameldowania.KodPocztowyS=00-001 AdresZameldowania.Poczta=Warszawa";

        /// <summary>
        /// Jan's history row @h with his identity, NFZ branch, tax office @us1 and registered address, a reason @reason;
        /// the lines <paramref name="before"/>; then the form started (<see cref="Scripts.Start"/>).
        /// </summary>
        static ScriptHost Start(string form, string symbol, string def = "", params string[] before) => Scripts.Start(form, symbol, def,
            "PESEL=85031512344 Urodzony.Data=1985-03-15 OddzialNFZ.Kod=07R Podatki.NaPITAdresZameldowania=tak " + Adres,
            before: new[] { "new UrzadSkarbowy as us1 Kod=1435 Nazwa=US1", "set @h Podatki.UrzadSkarbowy=@us1", "new PrzyczynaAkt as reason Nazwa=Powód" }.Concat(before).ToArray());

        /// <summary>
        /// Extra definition settings are appended after TypZmianyDanych=WszystkieDane.
        /// </summary>
        static ScriptHost Zmiana(string def = "", params string[] before)
        {
            var host = Start("ZmianaDanych", "K0005", "TypZmianyDanych=WszystkieDane " + def, before);
            host.Execute("set PrzyczynaAkt=@reason");
            return host;
        }

        /// <summary>
        /// These helpers read objects that the setup script named.
        /// </summary>
        static Pracownik Jan(ScriptHost host) => (Pracownik)host.Names["jan"];
        static PracHistoria Row(ScriptHost host, string name) => (PracHistoria)host.Names[name];

        [Theory]
        [InlineData("zmiana-danych.txt", "Exc_PeselNumer", "@anna2030.Nazwisko = Nowak-Wiśniewska", "@piotr2021.Powiadomic.Telefon = +48 600 100 200")]
        [InlineData("oswiadczenie-zlec.txt", "Exc_PeselData", "@kasia.Features[Student] = True", "@marek.Last.StopienNiepelnosp.Okres = 2026-01-01...2028-12-31")]
        [InlineData("nowy-pracownik.txt", "Ver_US", "@tomasz.Features[Zatrudniony] = True", "@tomasz2030.EuVAT = 5260250274")]
        public void ScriptRunsTheFormFromTheStartToTheHistory(string script, string mistake, string result, string laterResult)
        {
            // The mistake is a resource name, resolved by Text and matched with the verifier
            // prefix.
            AssertScript(script, "verifier: " + Text(mistake), result, laterResult);
        }

        [Theory]
        [InlineData("Nazwisko=Nowak", true)]
        [InlineData("ImieOjca=Adam", false)]
        public void AcceptanceSplitsTheHistoryOnlyWhenACheckedFieldDiffers(string change, bool split)
        {
            var host = Zmiana();
            host.Execute("set " + change);
            host.Execute("step AkcjaZaakceptuj");
            var jan = Jan(host);
            var h2020 = Row(host, "h");
            // Traced: a new surname splits the history, so the old row ends yesterday and a row
            // from today carries the reason Powód; an ImieOjca change stays in the one row, which
            // keeps no reason and runs to MaxValue.
            Assert.Equal(split ? 2 : 1, jan.Historia.Count());
            Assert.Equal(split ? "Powód" : "", jan[Date.Today].UpdateReason);
            Assert.Equal(split ? Date.Today.AddDays(-1) : Date.MaxValue, h2020.Aktualnosc.To);
            Assert.Equal("Kowalski", h2020.Nazwisko);
            // The old row keeps its empty ImieOjca when split, and takes Adam when written in
            // place.
            Assert.Equal(split ? "" : "Adam", h2020.ImieOjca);
            Assert.Equal(StatusKwestionariusza.Zaakceptowany, ((ZmianaDanych)host.Form).StatusKwestionariusza);
        }

        [Fact]
        public void AcceptanceReusesTheRowStartingOnTheUpdateDayAndWritesEveryLaterRow()
        {
            // h now ends yesterday, hToday covers today to today+29 with the same data, and hLater
            // starts at today+30.
            var host = Zmiana("", "set @h Aktualnosc=2020-01-01...today-1",
                "new PracHistoria(@jan, today) as hToday Aktualnosc=today...today+29 Imie=Jan Nazwisko=Kowalski PESEL=85031512344 Urodzony.Data=1985-03-15 Podatki.UrzadSkarbowy=@us1 Podatki.NaPITAdresZameldowania=tak " + Adres,
                "new PracHistoria(@jan, today+30) as hLater Imie=Jan Nazwisko=Kowalski");
            host.Execute("set Nazwisko=Nowak NFZ=06R");
            host.Execute("step AkcjaZaakceptuj");
            // No row is added, because one already starts on the update day.
            Assert.Equal(3, Jan(host).Historia.Count());
            Assert.Equal("Kowalski", Row(host, "h").Nazwisko);
            // hToday is written in place and keeps its empty reason, while h, before today, is
            // untouched.
            Assert.Equal(("Nowak", "06R", ""), (Row(host, "hToday").Nazwisko, Row(host, "hToday").OddzialNFZ.Kod, Row(host, "hToday").UpdateReason));
            Assert.Equal(("Nowak", "06R"), (Row(host, "hLater").Nazwisko, Row(host, "hLater").OddzialNFZ.Kod));
        }

        [Fact]
        public void HiddenRegisteredAddressIsClearedOnAcceptanceAndPitGoesToTheResidence()
        {
            // The definition setting alone makes ZamiNaPITa true before any change.
            var host = Zmiana("NiewidocznyAdresZameldowania=tak");
            Assert.True(((ZmianaDanych)host.Form).ZamiNaPITa);
            host.Execute("set Nazwisko=Nowak");
            host.Execute("step AkcjaZaakceptuj");
            var today = Jan(host)[Date.Today];
            // Today's row loses the registered address and the PIT flag, while the 2020 row still
            // has Warszawa.
            Assert.True(today.AdresZameldowania.IsEmpty());
            Assert.False(today.Podatki.NaPITAdresZameldowania);
            Assert.Equal("Warszawa", Row(host, "h").AdresZameldowania.Miejscowosc);
        }

        // The form does not copy the foreign tax number; acceptance keeps it in every history row.
        [Theory]
        [InlineData("K0005", "TypZmianyDanych=WszystkieDane", "ZmianaDanych")]
        [InlineData("K0006", "WyswietlanieKomentarzy=nie", "OswiadczenieZlec")]
        [InlineData("K0017", "WyswietlanieKomentarzy=nie", "NowyPracownik")]
        public void AcceptanceKeepsTheForeignTaxNumber(string symbol, string def, string form)
        {
            // Only the history row gets the foreign number; the DrugieImie change then drives the
            // acceptance.
            var host = Start(form, symbol, def,
                "set @h Obywatelstwo.Nazwa=ukraińskie Obywatelstwo.RodzajNumeruPodatnika=InnyNumerIdentyfikacyjny Obywatelstwo.NumerPodatnika=UA998877 Obywatelstwo.KodKrajuDokumentu=UA");
            host.Execute("set PrzyczynaAkt=@reason");
            host.Execute("set DrugieImie=Piotr");
            host.Execute("step AkcjaZaakceptuj");
            // Every history row must still hold both the number and the document country.
            Assert.All(Jan(host).Historia, h => Assert.Equal(("UA998877", "UA"), (h.Obywatelstwo.NumerPodatnika, h.Obywatelstwo.KodKrajuDokumentu)));
        }

        [Theory]
        [InlineData("set PESEL=85031512345", "Exc_PeselNumer")]
        [InlineData("set PESEL=90010112349", "Exc_PeselData")]
        [InlineData("set PESEL=\"\"", "Ver_PeselVeryfik")]
        [InlineData("set InnyTypDok=Paszport PESEL=\"\"", "Ver_InnyNrVerifier")]
        [InlineData("set NiePosiadaPESEL=tak", "Ver_RodzajDokuVeryfik")]
        [InlineData("set StNiepl=Lekki", "VerOkresStNiepl")]
        [InlineData("set Data=today-1", "Ver_DataStartVeryfik")]
        public void IdentityAndDateMistakesComeBackAsTheVerifiersMessage(string mistake, string message)
        {
            var host = Zmiana();
            // The untouched form reports no errors, so each case's message comes only from its
            // mistake.
            Assert.Empty(Errors(host));
            // The setup PESEL 85031512344 passes; 85031512345 changes only its last digit and
            // gives Exc_PeselNumer, while 90010112349 gives Exc_PeselData against the 1985-03-15
            // birth date.
            Assert.Contains(Text(message), Errors(host, mistake));
        }

        [Fact]
        public void PageCheckWantsACompleteRegisteredAddress()
        {
            var host = Zmiana();
            // The page validation step runs without errors before the post office is cleared.
            Assert.Empty(Errors(host, "step WalidacjaZaakceptujPage"));
            host.Execute("set Adres.Poczta=\"\"");
            Assert.Contains(Text("VerAdres"), Errors(host, "step WalidacjaZaakceptujPage"));
        }

        [Theory]
        [InlineData("WalidacjaDoPoprawy", "AkcjaDoPoprawy", StatusKwestionariusza.DoPoprawy, true)]
        [InlineData("WalidacjaOdrzuc", "AkcjaOdrzuc", StatusKwestionariusza.Odrzucony, true)]
        [InlineData("WalidacjaAnulowanie", "AkcjaAnuluj", StatusKwestionariusza.Anulowany, false)]
        public void HrStepsSetTheStatusAndMoveTheCommentIntoTheHistory(string walidacja, string akcja, StatusKwestionariusza status, bool commentRequired)
        {
            var host = Zmiana("WyswietlanieKomentarzy=tak");
            host.Execute("step AkcjaDoAkceptacji");
            // Traced: DoPoprawy and Odrzuc need a comment, so without one their validation returns
            // the message; Anulowanie does not.
            Assert.Equal(commentRequired, Errors(host, "step " + walidacja).Contains(Text("Ver_KwestionariuszOdrzucenie")));
            host.Execute("set Komentarz=\"Proszę poprawić nazwisko.\"");
            Assert.Empty(Errors(host, "step " + walidacja));
            host.Execute("step " + akcja);
            var form = (ZmianaDanych)host.Form;
            Assert.Equal(status, form.StatusKwestionariusza);
            // The action moves the comment into HistoriaKomentarzy and empties Komentarz, without
            // splitting Jan's single history row.
            Assert.Contains("Proszę poprawić nazwisko.", form.HistoriaKomentarzy.ToString());
            Assert.Equal("", form.Komentarz.ToString());
            Assert.Single(Jan(host).Historia);
        }

        [Theory]
        [InlineData("nie", true)]
        [InlineData("tak", false)]
        public void ContractorNeedsAnNfzBranchUnlessAStudent(string student, bool nfzError)
        {
            var host = Start("OswiadczenieZlec", "K0006");
            host.Execute("set PrzyczynaAkt=@reason Student=" + student);
            // Clearing NFZ yields Ver_NFZ only when Student is nie.
            Assert.Equal(nfzError, Errors(host, "set NFZ=\"\"").Contains(Text("Ver_NFZ")));
        }

        [Fact]
        public void NewEmployeeDataGoesToTheRowInForceNextMonthAndLaterNotEarlier()
        {
            // The first day of next month; h is cut to end the day before it, and hNext starts on
            // it.
            var next = Date.Today.ToYearMonth().AddMonths(1).FirstDay;
            var host = Start("NowyPracownik", "K0017", "", $"set @h Aktualnosc=2020-01-01...{next.AddDays(-1)}",
                $"new PracHistoria(@jan, {next}) as hNext Imie=Jan Nazwisko=Kowalski");
            host.Execute("set ImieMatki=Ewa NFZ=06R US=@us1");
            host.Execute("step AkcjaZaakceptuj");
            // Traced: still two rows; h keeps an empty ImieMatki and 07R, while hNext gets Ewa,
            // 06R and the registered address.
            Assert.Equal(2, Jan(host).Historia.Count());
            Assert.Equal(("", "07R"), (Row(host, "h").ImieMatki, Row(host, "h").OddzialNFZ.Kod));
            Assert.Equal(("Ewa", "06R", "Warszawa"), (Row(host, "hNext").ImieMatki, Row(host, "hNext").OddzialNFZ.Kod, Row(host, "hNext").AdresZameldowania.Miejscowosc));
            // Acceptance also sets the Zatrudniony feature.
            Assert.Equal(true, Jan(host).Features["Zatrudniony"]);
        }
    }
}
