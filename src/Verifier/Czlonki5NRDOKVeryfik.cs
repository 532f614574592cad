/*
 * Checks the other-document number of the fifth family member slot on a family registration form.
 * It fails when a document type is chosen without a number. It also fails when the number matches
 * a document of an existing family member or another slot on the form. Checks run in order and
 * stop at the first failure, whose message Description returns.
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
    public class Czlonki5NRDOKVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name NumerInnyDok5 to the base verifier.
        /// </summary>
        public Czlonki5NRDOKVeryfik(ZgloszenieRodziny row) : base(row, "NumerInnyDok5")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // An entirely unused slot 5, with its address in Adres4, passes.
            if ((row.DataZgloszenia5 == Date.Empty && row.Imie5 == "" && row.Nazwisko5 == "" && row.DataUro5 == Date.Empty && row.PESEL5 == "" && row.InnyTypDok5 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "" && row.StPokrewienstwa5 == KodStPokrewienstwa.Nieokreślony
                                && row.StNiepl5 == KodStNiepelnosprawnosci.Brak && row.Adres4.IsEmpty()))
                return true;

            // A chosen document type needs a number.
            if (row.InnyTypDok5 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 == "")
            {
                Desc = Strings.VerCzlonekInnyNumer;
                return false;
            }

            // The duplicate tests apply only when a registration date, a document type and a
            // number are all set. Without them, this loop and the list test below never fail. Each
            // existing family member's Dokument.SeriaNumer is compared with NumerInnyDok5.
            foreach (CzlonekRodziny member in row.Pracownik.Rodzina)
            {
                if (row.DataZgloszenia5 != Date.Empty && row.InnyTypDok5 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 != "" && member.Dokument.SeriaNumer == row.NumerInnyDok5)
                {
                    Desc = Strings.Ver_CzlonkiInnyDokVeryfik;
                    return false;
                }
            }
            if (row.DataZgloszenia5 != Date.Empty && row.InnyTypDok5 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok5 != "")
            {
                // These are slots 1 to 4. Because NumerInnyDok5 is non-empty here, blank slots
                // never match it.
                string[] list = { row.NumerInnyDok1, row.NumerInnyDok2, row.NumerInnyDok3, row.NumerInnyDok4 };
                if (list.Contains(row.NumerInnyDok5))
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
