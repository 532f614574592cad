/*
 * Requires a birth date for the fourth family member slot once that slot is used. A completely
 * blank slot passes. A used slot with an empty DataUro4 fails, and Description then returns
 * VerCzlonkiDataUro.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki4DATAUROVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataUro4 to the base verifier.
        /// </summary>
        public Czlonki4DATAUROVeryfik(ZgloszenieRodziny row) : base(row, "DataUro4")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 4, whose address is held in Adres3. All listed fields must
            // be blank or at their defaults for the slot to pass.
            if ((row.DataZgloszenia4 == Date.Empty && row.Imie4 == "" && row.Nazwisko4 == "" && row.DataUro4 == Date.Empty && row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "" && row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl4 == KodStNiepelnosprawnosci.Brak && row.Adres3.IsEmpty()))
                return true;

            // Date.Empty means no birth date has been entered.
            if (row.DataUro4 == Date.Empty)
            {
                Desc = Strings.VerCzlonkiDataUro;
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
