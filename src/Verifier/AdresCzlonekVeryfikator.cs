/*
 * Validates one family member's address on a family-registration questionnaire, and the number
 * passed in picks which member's fields are read. Sprawdzac first decides whether the address
 * check can be skipped: a member with the at-home flag set, or a wholly blank slot for members two
 * to five, passes at once. Otherwise IsValid applies rules that depend on the country. A Polish
 * address needs every field, including voivodeship and country name. A foreign one needs house
 * number, postal code, town and country name, and an address with no country code never passes
 * here. The verifier is registered on the questionnaire row, not on the address row.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using Soneta.Kadry;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Verifier
{
    public class AdresCzlonekVeryfikator : RowVerifier
    {
        /// <summary>
        /// Questionnaire whose numbered member fields Sprawdzac reads; it is also the row given to
        /// the base verifier.
        /// </summary>
        private readonly ZgloszenieRodziny Kwestionariusz;
        private readonly Adres Adres;
        /// <summary>
        /// Member slot from 1 to 5 that selects which numbered fields Sprawdzac inspects; any other
        /// value makes Sprawdzac return false, so the address is always checked.
        /// </summary>
        private readonly int numer;
        public AdresCzlonekVeryfikator(ZgloszenieRodziny kwestionariusz, Adres adres,int numer) : base(kwestionariusz)
        {
            Kwestionariusz = kwestionariusz;
            Adres = adres;
            this.numer = numer;
        }

        public override string Description { get { return Strings.VerAdres; } }

        /// <summary>
        /// Returns true when the address check should be skipped for the selected member, and false
        /// when IsValid must go on to test the address fields.
        /// </summary>
        private Boolean Sprawdzac()
        {
            switch (numer)
            {
                // Member 1 has no blank-slot test, so its address is skipped only when
                // CzlonekWDomu1 is set.
                case 1: return Kwestionariusz.CzlonekWDomu1;
                case 2:
                    // A slot counts as unused only when every listed field is empty or at its Brak
                    // value; filling in even one of them, such as Imie2 alone, makes the slot
                    // count as used.
                    if (Kwestionariusz.DataZgloszenia2 == Soneta.Types.Date.Empty &&
        Kwestionariusz.Imie2 == "" &&
        Kwestionariusz.Nazwisko2 == "" &&
        Kwestionariusz.DataUro2 == Soneta.Types.Date.Empty &&
        Kwestionariusz.PESEL2 == "" &&
        Kwestionariusz.InnyTypDok2 == KodRodzajuDokumentu.Brak &&
        Kwestionariusz.NumerInnyDok2 == "" &&
        Kwestionariusz.StPokrewienstwa2 == KodStPokrewienstwa.Brak &&
        Kwestionariusz.StNiepl2 == KodStNiepelnosprawnosci.Brak)
                    {
                        return true;
                    }
                    // For a used slot the member's CzlonekWDomu flag decides: true skips the
                    // address check, false means the address must pass the rules below.
                    return Kwestionariusz.CzlonekWDomu2;
                case 3:
                    if (Kwestionariusz.DataZgloszenia3 == Soneta.Types.Date.Empty &&
        Kwestionariusz.Imie3 == "" &&
        Kwestionariusz.Nazwisko3 == "" &&
        Kwestionariusz.DataUro3 == Soneta.Types.Date.Empty &&
        Kwestionariusz.PESEL3 == "" &&
        Kwestionariusz.InnyTypDok3 == KodRodzajuDokumentu.Brak &&
        Kwestionariusz.NumerInnyDok3 == "" &&
        Kwestionariusz.StPokrewienstwa3 == KodStPokrewienstwa.Brak &&
        Kwestionariusz.StNiepl3 == KodStNiepelnosprawnosci.Brak)
                    {
                        return true;
                    }
                    return Kwestionariusz.CzlonekWDomu3;
                case 4:
                    if (Kwestionariusz.DataZgloszenia4 == Soneta.Types.Date.Empty &&
        Kwestionariusz.Imie4 == "" &&
        Kwestionariusz.Nazwisko4 == "" &&
        Kwestionariusz.DataUro4 == Soneta.Types.Date.Empty &&
        Kwestionariusz.PESEL4 == "" &&
        Kwestionariusz.InnyTypDok4 == KodRodzajuDokumentu.Brak &&
        Kwestionariusz.NumerInnyDok4 == "" &&
        Kwestionariusz.StPokrewienstwa4 == KodStPokrewienstwa.Brak &&
        Kwestionariusz.StNiepl4 == KodStNiepelnosprawnosci.Brak)
                    {
                        return true;
                    }
                    return Kwestionariusz.CzlonekWDomu4;
                case 5:
                    if (Kwestionariusz.DataZgloszenia5 == Soneta.Types.Date.Empty &&
        Kwestionariusz.Imie5 == "" &&
        Kwestionariusz.Nazwisko5 == "" &&
        Kwestionariusz.DataUro5 == Soneta.Types.Date.Empty &&
        Kwestionariusz.PESEL5 == "" &&
        Kwestionariusz.InnyTypDok5 == KodRodzajuDokumentu.Brak &&
        Kwestionariusz.NumerInnyDok5 == "" &&
        Kwestionariusz.StPokrewienstwa5 == KodStPokrewienstwa.Brak && Kwestionariusz.StNiepl5 == KodStNiepelnosprawnosci.Brak)
                    {
                        return true;
                    }
                    return Kwestionariusz.CzlonekWDomu5;
                default:
                    return false;
            }
        }
        /// <summary>
        /// The checks run in order and return at the first failure, so the result is true only if
        /// every branch that applies passes.
        /// </summary>
        protected override bool IsValid()
        {
            if (Sprawdzac())
            {
                return true;
            }
            // With no country code, any filled field or a chosen voivodeship fails at once; a
            // wholly empty address falls through to the final country-code test, which fails it
            // too.
            if (String.IsNullOrEmpty(Adres.KodKraju))
            {
                if (!String.IsNullOrEmpty(Adres.NrDomu) ||
                !String.IsNullOrEmpty(Adres.KodPocztowyS) ||
                !String.IsNullOrEmpty(Adres.Miejscowosc) ||
                !String.IsNullOrEmpty(Adres.Poczta) ||
                !String.IsNullOrEmpty(Adres.Gmina) ||
                !String.IsNullOrEmpty(Adres.Powiat) ||
                Adres.Wojewodztwo != Wojewodztwa.Brak)
                {
                    return false;
                }
            }
            // Polish address: house number, postal code, town, post office, commune, district,
            // voivodeship and country name are all required. For example, an address with every
            // field set except Gmina fails here.
            if (Adres.KodKraju == "PL")
            {
                if (String.IsNullOrEmpty(Adres.KodKraju))
                {
                    return false;
                }

                if (Adres.KodKraju != "PL")
                {
                    return true;
                }
                else
                {
                    if (String.IsNullOrEmpty(Adres.NrDomu))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.KodPocztowyS))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.Miejscowosc))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.Poczta))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.Gmina))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.Powiat))
                    {
                        return false;
                    }

                    if (Adres.Wojewodztwo == Wojewodztwa.Brak)
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(Adres.Kraj))
                    {
                        return false;
                    }
                }
            }
            else if (!String.IsNullOrEmpty(Adres.KodKraju) && Adres.KodKraju != "PL")
            {

                // Foreign address: only house number, postal code, town and country name are
                // required, and post office, commune, district and voivodeship may stay empty.
                if (String.IsNullOrEmpty(Adres.NrDomu))
                {
                    return false;
                }

                if (String.IsNullOrEmpty(Adres.KodPocztowyS))
                {
                    return false;
                }

                if (String.IsNullOrEmpty(Adres.Miejscowosc))
                {
                    return false;
                }
                if (String.IsNullOrEmpty(Adres.Kraj))
                {
                    return false;
                }
            }
            // Rejects an address without a country code, so a member whose check is not skipped
            // cannot leave the address blank.
            if (String.IsNullOrEmpty(Adres.KodKraju))
            {
                return false;
            }
            return true;
        }
    }
}
