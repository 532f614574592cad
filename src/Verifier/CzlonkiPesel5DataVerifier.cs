/*
 * Runs the fifth family member's PESEL checks when DataUro5 changes. For a member with any data,
 * the PESEL must pass the tests against the number and the birth date, and must not repeat a PESEL
 * of the employee's family or of members one to four. Unlike the PESEL5 column verifier, it does
 * not require a PESEL or another document.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Business.UI;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;
using Soneta.Core.Types;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class CzlonkiPesel5DataVerifier : ColVerifier<ZgloszenieRodziny>
    {
        private String Desc = "";
        /// <summary>
        /// Binds the check to the DataUro5 column, so a changed birth date re-runs the
        /// PESEL-to-date match.
        /// </summary>
        public CzlonkiPesel5DataVerifier(ZgloszenieRodziny row)
            : base(row, "DataUro5")
        {

        }
        public override string Description
        {
            get { return Desc; }
        }

        protected override bool IsValid()
        {
            var row = Row;
            if (row == null) return true;


            if (row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" &&
                           row.DataUro5 == Date.Empty && row.PESEL5 == "" &&
                           row.InnyTypDok5 == KodRodzajuDokumentu.Pusty && row.NumerInnyDok5 == "" &&
                           row.StPokrewienstwa5 == KodStPokrewienstwa.Pusty && row.StNiepl5 == KodStNiepelnosprawnosci.Pusty &&
                           row.Adres4.IsEmpty())
                return true;

            // With no notification date or no PESEL, both PESEL tests are skipped and only the
            // duplicate checks below can fail.
            if ((row.DataZgloszenia5 != Date.Empty && row.PESEL5 != ""))
            {
                if (!PeselTools.Test(row.PESEL5))
                {
                    Desc = Strings.Exc_PeselNumer;
                    return false;
                }

                if (PeselTools.Test(row.PESEL5) && !PeselTools.Test(row.PESEL5, row.DataUro5))
                {
                    Desc = Strings.Exc_PeselData;
                    return false;
                }
            }

            // sprawdzenie czy Pracownik ma już dziecko z takim peselem
            foreach (var CheckRodz in row.Pracownik.Rodzina)
            {
                // An empty PESEL5 never matches, even if a family entry has no PESEL.
                if (row.PESEL5 != "" && CheckRodz.PESEL == row.PESEL5)
                {
                    Desc = Strings.Ver_CzlonkiVeryfik;
                    return false;
                }
            }

            // sprawdzenie czy PESEL dziecka jest już na tym kwestionariuszu
            string[] MyList = new string[] { row.PESEL1, row.PESEL2, row.PESEL3, row.PESEL4 };
            // PESEL1 to PESEL4 are the other member slots on the same row.
            if (row.PESEL5 != "" && MyList.Contains(row.PESEL5))
            {
                Desc = Strings.Ver_CzlonkiPESELnaLiscie;
                return false;
            }

            return true;
        }

        public override Soneta.Types.VerifierType Type
        {
            get { return Soneta.Types.VerifierType.ClientServer; }
        }
    }
}
