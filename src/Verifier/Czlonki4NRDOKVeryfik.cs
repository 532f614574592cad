/*
 * Checks the other-document number of the fourth family member slot on a family registration form.
 * It fails when a document type is chosen but no number is given. It also fails when the number
 * matches a document of an existing family member or another slot on the form. Checks run in order
 * and stop at the first failure, whose message Description returns.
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
    public class Czlonki4NRDOKVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";
        /// <summary>
        /// Passes the row and the column name NumerInnyDok4 to the base verifier.
        /// </summary>
        public Czlonki4NRDOKVeryfik(ZgloszenieRodziny row) : base(row, "NumerInnyDok4")
        { }

        public override string Description { get { return this.Desc; } }

        protected override bool IsValid()
        {
            var row = this.Row;
            if (row == null)
                return true;

            // An entirely unused slot 4, with its address in Adres3, passes.
            if ((row.DataZgloszenia4 == Date.Empty && row.Imie4 == "" && row.Nazwisko4 == "" && row.DataUro4 == Date.Empty && row.PESEL4 == "" && row.InnyTypDok4 == KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "" && row.StPokrewienstwa4 == KodStPokrewienstwa.Nieokreślony
                    && row.StNiepl4 == KodStNiepelnosprawnosci.Brak && row.Adres3.IsEmpty()))
                return true;

            // A chosen document type needs a number.
            if (row.InnyTypDok4 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 == "")
            {
                Desc = Strings.VerCzlonekInnyNumer;
                return false;
            }

            // The duplicate tests apply only when a registration date, a document type and a
            // number are all set. Without them, this loop and the list test below never fail. Each
            // existing family member's Dokument.SeriaNumer is compared with NumerInnyDok4.
            foreach (CzlonekRodziny member in row.Pracownik.Rodzina)
            {
                if (row.DataZgloszenia4 != Date.Empty && row.InnyTypDok4 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 != "" && member.Dokument.SeriaNumer == row.NumerInnyDok4 )
                {
                    Desc = Strings.Ver_CzlonkiInnyDokVeryfik;
                    return false;
                }
            }
            if (row.DataZgloszenia4 != Date.Empty && row.InnyTypDok4 != KodRodzajuDokumentu.Nieokreślony && row.NumerInnyDok4 !="")
            {
                // These are the other four slots' numbers. Because NumerInnyDok4 is non-empty
                // here, blank slots never match it.
                string[] list = { row.NumerInnyDok1, row.NumerInnyDok2, row.NumerInnyDok3, row.NumerInnyDok5 };
                if (list.Contains(row.NumerInnyDok4 ))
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
