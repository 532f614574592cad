/*
 * Runs the PESEL checks for the third family member slot, but reports failures on the DataUro3
 * column, so errors show against the birth date. It applies the same checksum, birth-date and
 * duplicate tests as Czlonki3PESELVeryfik, without requiring a PESEL or another document type.
 * Checks run in order and stop at the first failure, whose message Description returns.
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
    public class CzlonkiPesel3DataVerifier : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name DataUro3 to the base verifier.
        /// </summary>
        public CzlonkiPesel3DataVerifier(ZgloszenieRodziny row) : base(row, "DataUro3")
        {  }
        
        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // A slot whose fields, including its address Adres2, are all blank or at their
            // defaults is unused and passes.
            if ((row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty && row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok3 == "" && row.StPokrewienstwa3 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl3 == KodStNiepelnosprawnosci.Brak && row.Adres2.IsEmpty()))
                return true;

            // Both PESEL tests require a registration date and a non-empty PESEL. The date test
            // runs only when the checksum test passes.
            if (row.DataZgloszenia3 != Date.Empty && row.PESEL3 != "")
            {
                if (!PeselTools.Test(row.PESEL3))
                {
                    Desc = Strings.Exc_PeselNumer;
                    return false;
                }
                else
                    if (PeselTools.Test(row.PESEL3) && !PeselTools.Test(row.PESEL3, row.DataUro3))
                    {
                        Desc = Strings.Exc_PeselData;
                        return false;
                    }
            }


            // Rejects a PESEL already held by one of the employee's existing family members.
            foreach (CzlonekRodziny member in row.Pracownik.Rodzina)
            {
                if (row.PESEL3 != "" && member.PESEL == row.PESEL3)
                {
                    Desc = Strings.Ver_CzlonkiVeryfik;
                    return false;
                }
            }
            // Compares against slots 1, 2, 4 and 5. For example, PESEL3 equal to PESEL4 fails,
            // while an empty PESEL3 skips this test.
            if (row.PESEL3 != "")
            {
                string[] list = { row.PESEL1, row.PESEL2, row.PESEL4, row.PESEL5 };
                if (list.Contains(row.PESEL3))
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
