/*
 * Requires a relationship degree for the fifth family member on a family notification row, but
 * only once any of that member's fields is filled in. A fully blank member passes.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Business.UI;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;
using Soneta.Core.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki5STPOKRVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        /// <summary>
        /// Stays empty until the check fails, then holds the relationship message that Description
        /// returns.
        /// </summary>
        private String Desc = "";
        public Czlonki5STPOKRVeryfik(ZgloszenieRodziny row)
            : base(row, "StPokrewienstwa5")
        {
        }

        public override string Description
        {
            get { return Desc; }
        }

        protected override bool IsValid()
        {
            var row = Row;
            if (row == null) return true;

            // Uses the same blank-member test as the PESEL5 verifier, so both rules switch on
            // together.
            if (row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" &&
                           row.DataUro5 == Date.Empty && row.PESEL5 == "" &&
                           row.InnyTypDok5 == KodRodzajuDokumentu.Pusty && row.NumerInnyDok5 == "" &&
                           row.StPokrewienstwa5 == KodStPokrewienstwa.Pusty && row.StNiepl5 == KodStNiepelnosprawnosci.Pusty &&
                           row.Adres4.IsEmpty())
                return true;


            // Pusty means no relationship degree was chosen.
            if ((row.StPokrewienstwa5 == KodStPokrewienstwa.Pusty))
            {
                Desc = Strings.VerStPokrewienstwa;
                return false;
            }

            return true;
        }

        public override Soneta.Types.VerifierType Type
        {
            get { return Soneta.Types.VerifierType.ClientServer; }
        }
    }
}
