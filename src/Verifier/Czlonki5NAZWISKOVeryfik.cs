/*
 * Requires a surname for the fifth family member slot once any of its fields is filled. A
 * completely blank slot passes. A used slot with an empty Nazwisko5 fails, and Description returns
 * VerCzlonkiNazwisko.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki5NAZWISKOVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name Nazwisko5 to the base verifier.
        /// </summary>
        public Czlonki5NAZWISKOVeryfik(ZgloszenieRodziny row) : base(row, "Nazwisko5")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 5 and its address Adres4. Every field must be blank or at
            // its default for the slot to be skipped.
            if ((row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" && row.DataUro5 == Date.Empty && row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "" && row.StPokrewienstwa5 == KodStPokrewienstwa.Nieokreślony
                                && row.StNiepl5 == KodStNiepelnosprawnosci.Brak && row.Adres4.IsEmpty()))
                return true;

            // Only an exactly empty string fails this check.
            if (row.Nazwisko5 == "")
            {
                Desc = Strings.VerCzlonkiNazwisko;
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
