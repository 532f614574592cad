/*
 * Requires a first name for the fifth family member slot once that slot is in use. A fully blank
 * slot passes. A used slot with an empty Imie5 fails with VerCzlonkiImie, which Description
 * returns.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki5IMIEVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name Imie5 to the base verifier.
        /// </summary>
        public Czlonki5IMIEVeryfik(ZgloszenieRodziny row) : base(row, "Imie5")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 5, with its address in Adres4. For example, a slot with
            // only a kinship degree set is used, so the name check runs.
            if ((row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" && row.DataUro5 == Date.Empty && row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "" && row.StPokrewienstwa5 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl5 == KodStNiepelnosprawnosci.Brak && row.Adres4.IsEmpty()))
                return true;

            if (row.Imie5 == "")
            {
                Desc = Strings.VerCzlonkiImie;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reports this verifier as Forced.
        /// </summary>
        public override VerifierType Type
        {
            get { return VerifierType.Forced; }
        }
    }
}
