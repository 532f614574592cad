/*
 * Validates an address on a new-employee questionnaire, and that questionnaire's ZamiNaPITa flag
 * decides whether the address may be left out. A set flag makes a country code compulsory; a clear
 * flag lets an entirely empty address through. With a country code, a Polish address must fill
 * every field, including voivodeship and country name. A foreign one must fill house number,
 * postal code, town and country name. The verifier sits on the address row and only reads the
 * new-employee record.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using Soneta.Kadry;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Verifier
{
    public class AdresPitVeryfikatorNowy : RowVerifier
    {
        private readonly Adres adres;
        /// <summary>
        /// New-employee record whose ZamiNaPITa flag is consulted on every check.
        /// </summary>
        private readonly NowyPracownik nowyPracownik;
        public AdresPitVeryfikatorNowy(Adres ad, NowyPracownik nowy) : base(ad)
        {
            adres = ad;
            nowyPracownik = nowy;
        }

        public override string Description { get { return Strings.VerAdres; } }

        protected override bool IsValid()
        {
            // With ZamiNaPITa set, a missing country code fails immediately, before any other
            // field is looked at.
            if (nowyPracownik.ZamiNaPITa)
            {
                if (String.IsNullOrEmpty(adres.KodKraju))
                {
                    return false;

                }
            }

            // With no country code, any filled field or chosen voivodeship fails; an address with
            // nothing filled goes past both branches to return true.
            if (String.IsNullOrEmpty(adres.KodKraju))
            {
                if (!String.IsNullOrEmpty(adres.NrDomu) ||
           !String.IsNullOrEmpty(adres.KodPocztowyS) ||
           !String.IsNullOrEmpty(adres.Miejscowosc) ||
           !String.IsNullOrEmpty(adres.Poczta) ||
           !String.IsNullOrEmpty(adres.Gmina) ||
           !String.IsNullOrEmpty(adres.Powiat) ||
           adres.Wojewodztwo != Wojewodztwa.Brak)
                {
                    return false;
                }
            }
            // Polish address: the eight fields from house number to country name must all be
            // present.
            if (adres.KodKraju == "PL")
            {
                if (String.IsNullOrEmpty(adres.KodKraju))
                {
                    return false;
                }

                if (adres.KodKraju != "PL")
                {
                    return true;
                }
                else
                {
                    if (String.IsNullOrEmpty(adres.NrDomu))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.KodPocztowyS))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.Miejscowosc))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.Poczta))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.Gmina))
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.Powiat))
                    {
                        return false;
                    }

                    if (adres.Wojewodztwo == Wojewodztwa.Brak)
                    {
                        return false;
                    }

                    if (String.IsNullOrEmpty(adres.Kraj))
                    {
                        return false;
                    }
                }
            }
            else if (!String.IsNullOrEmpty(adres.KodKraju) && adres.KodKraju != "PL")
            {

                // Foreign address: house number, postal code, town and country name must be set;
                // post office, commune, district and voivodeship are not checked.
                if (String.IsNullOrEmpty(adres.NrDomu))
                {
                    return false;
                }

                if (String.IsNullOrEmpty(adres.KodPocztowyS))
                {
                    return false;
                }

                if (String.IsNullOrEmpty(adres.Miejscowosc))
                {
                    return false;
                }
                if (String.IsNullOrEmpty(adres.Kraj))
                {
                    return false;
                }
            }
            // Reached only by an empty address with the flag clear, or by an address that passed
            // its country branch.
            return true;
        }
    }
}
