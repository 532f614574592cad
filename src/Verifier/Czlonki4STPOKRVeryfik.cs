/*
 * Requires a kinship degree for the fourth family member slot when that slot holds any data. A
 * fully blank slot passes. Otherwise an undetermined StPokrewienstwa4 fails, and Description
 * returns VerStPokrewienstwa.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki4STPOKRVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name StPokrewienstwa4 to the base verifier.
        /// </summary>
        public Czlonki4STPOKRVeryfik(ZgloszenieRodziny row) : base(row, "StPokrewienstwa4")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test: every field of slot 4 is blank or at its default, and its address
            // Adres3 is empty.
            if ((row.DataZgloszenia4 == Date.Empty && row.Imie4 == "" && row.Nazwisko4 == "" && row.DataUro4 == Date.Empty && row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "" && row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl4 == KodStNiepelnosprawnosci.Brak && row.Adres3.IsEmpty()))
                return true;

            // Nieokreślony is the not-chosen value.
            if (row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony)
            {
                Desc = Strings.VerStPokrewienstwa;
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Forced; }
        }
    }
}
