/*
 * Checks the PESEL entered for the third family member on a family registration form. It fails
 * when the number is missing, has a bad checksum, does not match the birth date, or is already in
 * use. IsValid runs its checks in order and stops at the first failure. It stores that failure's
 * message in Desc, which Description returns.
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
    public class Czlonki3PESELVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name PESEL3 to the base verifier.
        /// </summary>
        public Czlonki3PESELVeryfik(ZgloszenieRodziny row) : base(row, "PESEL3")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // A slot is unused when every one of its fields is blank or at its default, including
            // its address Adres2. An unused slot passes, so an unfilled member slot raises no
            // error.
            if ((row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty && row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok3 == "" && row.StPokrewienstwa3 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl3 == KodStNiepelnosprawnosci.Brak && row.Adres2.IsEmpty()))
                return true;

            // A slot without a PESEL must at least name another document type, or it fails here.
            if (row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Nieokreślony)
            {
                Desc = Strings.Exc_PeselNumer;
                return false;
            }

            // The checksum test and the birth-date test run only after a registration date is
            // entered. With no DataZgloszenia3, a malformed PESEL skips them and goes on to the
            // duplicate checks.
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


            // Fails if the PESEL already belongs to one of the employee's existing family members
            // in Pracownik.Rodzina.
            foreach (CzlonekRodziny member in row.Pracownik.Rodzina)
            {
                if (row.PESEL3 != "" && member.PESEL == row.PESEL3)
                {
                    Desc = Strings.Ver_CzlonkiVeryfik;
                    return false;
                }
            }
            // The non-empty guard stops two blank slots from matching each other. For example,
            // PESEL3 equal to PESEL1 fails, while PESEL3 and PESEL5 both blank pass.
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
            get { return VerifierType.Forced; }
        }
    }
}
