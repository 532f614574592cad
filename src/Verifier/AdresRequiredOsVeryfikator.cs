/*
 * Validates an address on a contract declaration and requires the address when the declaration's
 * ZamiNaPITa flag is clear. With no country code, the result depends only on that flag: false when
 * it is clear, true when it is set, whatever the other fields hold. With a country code, a Polish
 * address must have every field, including voivodeship and country name. A foreign one needs house
 * number, postal code, town and country name. The verifier is registered on the address row and
 * only reads the declaration.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using Soneta.Kadry;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Verifier
{
    public class AdresRequiredOsVeryfikator : RowVerifier
    {
        private readonly Adres adres;
        /// <summary>
        /// Declaration whose ZamiNaPITa flag is read on each check to decide whether an address
        /// without a country code passes.
        /// </summary>
        private readonly OswiadczenieZlec oswiadczenieZlec;
        public AdresRequiredOsVeryfikator(Adres ad, OswiadczenieZlec zlecenie) : base(ad)
        {
            adres = ad;
            oswiadczenieZlec = zlecenie;
        }
        public override string Description { get { return Strings.VerAdres; } }

        protected override bool IsValid()
        {
            // These two early returns cover every case with an empty country code, so the code
            // after them runs only when a country code is present. Example: empty KodKraju with a
            // filled town gives true if ZamiNaPITa is set.
            if (String.IsNullOrEmpty(adres.KodKraju) && oswiadczenieZlec.ZamiNaPITa == false)
            {
                return false;
            }
            if (String.IsNullOrEmpty(adres.KodKraju) && oswiadczenieZlec.ZamiNaPITa == true)
            {
                return true;
            }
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
            // Polish address: house number, postal code, town, post office, commune, district,
            // voivodeship and country name are each required.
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

                // Foreign address: house number, postal code, town and country name are required,
                // and the administrative fields are optional.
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
            // Reached only with a country code set, after its branch found every required field.
            return true;
        }
    }
}
