/*
 * Requires a registration date for the fourth family member slot whenever any of its fields is
 * filled. An untouched slot passes. Otherwise an empty DataZgloszenia4 fails, and Description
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
    public class Czlonki4DATAZGLVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataZgloszenia4 to the base verifier.
        /// </summary>
        public Czlonki4DATAZGLVeryfik(ZgloszenieRodziny row) : base(row, "DataZgloszenia4")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // Unused-slot test for slot 4 and its address Adres3. If even one field is filled,
            // such as a surname only, the date check below applies.
            if ((row.DataZgloszenia4 == Date.Empty && row.Imie4 == "" && row.Nazwisko4 == "" && row.DataUro4 == Date.Empty && row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "" && row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl4 == KodStNiepelnosprawnosci.Brak && row.Adres3.IsEmpty()))
                return true;

            // Stores the registration-date message before failing.
            if (row.DataZgloszenia4 == Date.Empty)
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
