/*
 * Requires a registration date for the fifth family member slot whenever any of its fields is
 * filled. An untouched slot passes. Otherwise an empty DataZgloszenia5 fails, and Description
 * returns the message stored in Desc.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki5DATAZGLVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataZgloszenia5 to the base verifier.
        /// </summary>
        public Czlonki5DATAZGLVeryfik(ZgloszenieRodziny row) : base(row, "DataZgloszenia5")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 5 and its address Adres4. If even one field is filled,
            // such as a first name only, the check below applies.
            if ((row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" && row.DataUro5 == Date.Empty && row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "" && row.StPokrewienstwa5 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl5 == KodStNiepelnosprawnosci.Brak && row.Adres4.IsEmpty()))
                return true;

            // Stores the registration-date message before failing.
            if (row.DataZgloszenia5 == Date.Empty)
            {
                Desc = Strings.Ver_CzlonekDataZgloszenia3;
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
