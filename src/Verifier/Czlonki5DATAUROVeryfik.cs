/*
 * Requires a birth date for the fifth family member slot once that slot is used. A completely
 * blank slot passes. A used slot with an empty DataUro5 fails with VerCzlonkiDataUro, which
 * Description returns.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki5DATAUROVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataUro5 to the base verifier.
        /// </summary>
        public Czlonki5DATAUROVeryfik(ZgloszenieRodziny row) : base(row, "DataUro5")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 5, whose address is held in Adres4. Filling any single
            // field makes the date check below apply.
            if ((row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" && row.DataUro5 == Date.Empty && row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "" && row.StPokrewienstwa5 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl5 == KodStNiepelnosprawnosci.Brak && row.Adres4.IsEmpty()))
                return true;

            // Date.Empty means no birth date has been entered.
            if (row.DataUro5 == Date.Empty)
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
