/*
 * Checks the PESEL of the fourth family member slot on a family registration form. It fails when
 * neither a PESEL nor another document type is given, or when the PESEL has a bad checksum,
 * disagrees with DataUro4, or repeats an existing number. Checks run in order and stop at the
 * first failure. Desc keeps that failure's message for Description.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki4PESELVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name PESEL4 to the base verifier.
        /// </summary>
        public Czlonki4PESELVeryfik(ZgloszenieRodziny row) : base(row, "PESEL4")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // A slot whose fields, including its address Adres3, are all blank or at their
            // defaults is unused and passes.
            if ((row.DataZgloszenia4 == Date.Empty && row.Imie4 == "" && row.Nazwisko4 == "" && row.DataUro4 == Date.Empty && row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "" && row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl4 == KodStNiepelnosprawnosci.Brak && row.Adres3.IsEmpty()))
                return true;

            // A missing PESEL is accepted only when another document type is chosen.
            if (row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony)
            {
                Desc = Strings.Exc_PeselNumer;
                return false;
            }

            // The checksum test runs first, and the birth-date test only after it passes. Both
            // require a registration date, so with no DataZgloszenia4 they are skipped.
            if (row.DataZgloszenia4 != Date.Empty && row.PESEL4 != "")
            {
                if (!PeselTools.Test(row.PESEL4))
                {
                    Desc = Strings.Exc_PeselNumer;
                    return false;
                }
                else
                    if (PeselTools.Test(row.PESEL4) && !PeselTools.Test(row.PESEL4, row.DataUro4))
                {
                    Desc = Strings.Exc_PeselData;
                    return false;
                }
            }


            // Rejects a PESEL already held by one of the employee's existing family members.
            foreach (CzlonekRodziny member in row.Pracownik.Rodzina)
            {
                if (row.PESEL4 != "" && member.PESEL == row.PESEL4)
                {
                    Desc = Strings.Ver_CzlonkiVeryfik;
                    return false;
                }
            }
            // Compares against slots 1, 2, 3 and 5. For example, PESEL4 equal to PESEL2 fails, but
            // blank values never match because PESEL4 must be non-empty.
            if (row.PESEL4 != "")
            {
                string[] list = { row.PESEL1, row.PESEL2, row.PESEL3, row.PESEL5 };
                if (list.Contains(row.PESEL4))
                {
                    Desc = Strings.Ver_CzlonkiPESELnaLiscie;
                    return false;
                }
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
