/*
 * Runs the PESEL checks for the fourth family member slot, but reports failures on the DataUro4
 * column, so errors show against the birth date. It applies the checksum, birth-date and duplicate
 * tests of Czlonki4PESELVeryfik, without requiring a PESEL or another document type. Checks run in
 * order and stop at the first failure, whose message Description returns.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.kwestionariusze.Model;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Core;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class CzlonkiPesel4DataVerifier : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataUro4 to the base verifier.
        /// </summary>
        public CzlonkiPesel4DataVerifier(ZgloszenieRodziny row) : base(row, "DataUro4")
        {  }
        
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

            // Both PESEL tests require a registration date and a non-empty PESEL. The date test
            // runs only when the checksum test passes.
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
            // Compares against slots 1, 2, 3 and 5. For example, PESEL4 equal to PESEL1 fails,
            // while an empty PESEL4 skips this test.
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
            get
            {
                return VerifierType.Forced;
            }
        }
    }
}
