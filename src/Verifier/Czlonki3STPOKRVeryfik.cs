/*
 * Requires a kinship degree for the third family member slot once any field of that slot is
 * filled. A fully blank slot passes. Otherwise an undetermined StPokrewienstwa3 fails with the
 * VerStPokrewienstwa message, which Description then returns.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki3STPOKRVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name StPokrewienstwa3 to the base verifier.
        /// </summary>
        public Czlonki3STPOKRVeryfik(ZgloszenieRodziny row) : base(row, "StPokrewienstwa3")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test: every field of slot 3 is blank or at its default, and its address
            // Adres2 is empty.
            if ((row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty && row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok3 == "" && row.StPokrewienstwa3 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl3 == KodStNiepelnosprawnosci.Brak && row.Adres2.IsEmpty()))
                return true;

            // Nieokreślony counts as not chosen.
            if (row.StPokrewienstwa3 == KodStPokrewienstwa.Nieokreślony)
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
