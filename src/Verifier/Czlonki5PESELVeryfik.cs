/*
 * Validates the fifth family member on a family notification row. Once any of that member's fields
 * is filled, it needs a PESEL or another document type, a PESEL consistent with the birth date,
 * and a PESEL not already used by the employee's family or by members one to four. Each failing
 * check sets Desc before returning false, so Description names the first rule that failed.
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
    public class Czlonki5PESELVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        /// <summary>
        /// Holds the text of the last failed check. It is written only on failure, so it keeps its
        /// value after a later pass.
        /// </summary>
        private String Desc = "";
        public Czlonki5PESELVeryfik(ZgloszenieRodziny row)
            : base(row, "PESEL5")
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

            // A fifth member with every field blank is not validated at all.
            if (row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" &&
                           row.DataUro5 == Date.Empty && row.PESEL5 == "" &&
                           row.InnyTypDok5 == KodRodzajuDokumentu.Pusty && row.NumerInnyDok5 == "" &&
                           row.StPokrewienstwa5 == KodStPokrewienstwa.Pusty && row.StNiepl5 == KodStNiepelnosprawnosci.Pusty &&
                           row.Adres4.IsEmpty())
                return true;

            // Without a PESEL, the member must at least have another document type.
            if ((row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Pusty))
            {
                Desc = Strings.Exc_PeselNumer;
                return false;
            }

            // The PESEL is tested only when a notification date is also set. The second test,
            // against DataUro5, runs only after the number itself has passed the first.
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

            // If any person in Pracownik.Rodzina already has the PESEL entered here, the member
            // counts as a duplicate.
            foreach (var CheckRodz in row.Pracownik.Rodzina)
            {
                if (row.PESEL5 != "" && CheckRodz.PESEL == row.PESEL5)
                {
                    Desc = Strings.Ver_CzlonkiVeryfik;
                    return false;
                }
            }

            // sprawdzenie czy PESEL dziecka jest już na tym kwestionariuszu
            string[] MyList = new string[] {row.PESEL1, row.PESEL2, row.PESEL3, row.PESEL4};
            // An empty PESEL5 is skipped, so blank slots among PESEL1 to PESEL4 never count as a
            // match.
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
