/*
 * Checks that a NowyPracownik, ZmianaDanych or OswiadczenieZlec row identifies the person by PESEL
 * or by another document with its number, unless the row states it has no PESEL. The ColVerifier
 * base attaches the check to the row's "PESEL" column. When a check fails, IsValid stores the
 * matching message in Desc, and Description returns it. Rows of any other type pass.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class InnyPeselVeryfik : ColVerifier
    {
        /// <summary>
        /// Holds the message of the check that failed; it stays empty until IsValid first returns
        /// false.
        /// </summary>
        private string Desc = "";
        public InnyPeselVeryfik(IKwestionariusz row) : base(row, "PESEL")
        {

        }

        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        /// <summary>
        /// Each row type gets the same three checks in order, and the first match decides. Example:
        /// PESEL "" with InnyTypDok Brak fails with Ver_PeselVeryfik. PESEL "" with InnyTypDok set
        /// and NumerInnyDok "" fails with Ver_InnyNrVerifier. A non-empty PESEL passes.
        /// </summary>
        protected override bool IsValid()
        {
            IRow obj = Row;
            
            if (obj is NowyPracownik)
            {
                var Nowy = (NowyPracownik)obj;

                // A row flagged as having no PESEL passes before any document field is read.
                if (Nowy.NiePosiadaPESEL)
                {
                    return true;
                }

                if (Nowy.PESEL == "" && Nowy.InnyTypDok == KodRodzajuDokumentu.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (Nowy.PESEL == "" && Nowy.InnyTypDok != KodRodzajuDokumentu.Brak && Nowy.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }

                return true;
            }

            if (obj is ZmianaDanych)
            {
                var Zmiana = (ZmianaDanych)obj;

                if (Zmiana.NiePosiadaPESEL)
                {
                    return true;
                }

                if (Zmiana.PESEL == "" && Zmiana.InnyTypDok == KodRodzajuDokumentu.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (Zmiana.PESEL == "" && Zmiana.InnyTypDok != KodRodzajuDokumentu.Brak && Zmiana.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }

                return true;
            }

            if (obj is OswiadczenieZlec)
            {
                var Oswiadczenie = (OswiadczenieZlec)obj;

                if (Oswiadczenie.NiePosiadaPESEL)
                {
                    return true;
                }

                if (Oswiadczenie.PESEL == "" && Oswiadczenie.InnyTypDok == KodRodzajuDokumentu.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (Oswiadczenie.PESEL == "" && Oswiadczenie.InnyTypDok != KodRodzajuDokumentu.Brak && Oswiadczenie.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }

                return true;
            }

            // Rows of other types are not checked.
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }


    }
}
