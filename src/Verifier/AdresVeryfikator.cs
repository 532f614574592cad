/*
 * Validates a standalone address with no controlling flag. An entirely empty address passes, while
 * a partly filled one without a country code fails. With a country code, a Polish address must
 * have every field, including voivodeship and country name. A foreign one needs house number,
 * postal code, town and country name.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using Soneta.Kadry;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Verifier
{
    public class AdresVeryfikator : RowVerifier
    {
        private readonly Adres adres;
        public AdresVeryfikator(Adres ad) : base(ad)
        {
            adres = ad;
        }

        public override string Description { get { return Strings.VerAdres; } }

        protected override bool IsValid()
        {
            // With no country code, filling any field or choosing a voivodeship fails; a wholly
            // empty address skips the branches below and passes.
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
            // Polish address: all eight fields must be set, and the voivodeship must differ from
            // Brak. Example: everything filled except Powiat gives false.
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
                // and post office, commune, district and voivodeship may be empty.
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
            // Reached by a wholly empty address or by one that passed its country branch.
            return true;
        }
    }
}
