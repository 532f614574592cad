/*
 * Checks, on the NumerInnyDok column, that a person who does not declare lacking a PESEL, left
 * PESEL empty and chose another document type has also entered that document's number. Three
 * questionnaire types are handled through type tests and any other type passes. The failure
 * message is kept in Desc for Description.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class InnyNrVerifier : ColVerifier<IKwestionariusz>
    {
        /// <summary>
        /// Last failure message; a passing run does not reset it.
        /// </summary>
        private string Desc = "";
        public InnyNrVerifier(IKwestionariusz row) : base(row, "NumerInnyDok")
        {

        }
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsValid()
        {
            var kwestionariusz = Row;

            if (kwestionariusz is NowyPracownik)
            {
                var p = (NowyPracownik)kwestionariusz;

                // When the person declares having no PESEL, the other-document number is not
                // required here.
                if(p.NiePosiadaPESEL == true)
                {
                    return true;
                }

                // Fails only if PESEL is empty, a document type is set (non-zero) and its number
                // is empty.
                if (p.PESEL == "" && p.InnyTypDok != 0 && p.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }

                return true;
            }
            if (kwestionariusz is ZmianaDanych)
            {
                var p = (ZmianaDanych)kwestionariusz;

                if (p.NiePosiadaPESEL == true)
                {
                    return true;
                }

                if (p.PESEL == "" && p.InnyTypDok != 0 && p.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }
                return true;
            }

            if (kwestionariusz is OswiadczenieZlec)
            {
                var p = (OswiadczenieZlec)kwestionariusz;

                if (p.NiePosiadaPESEL == true)
                {
                    return true;
                }

                // For OswiadczenieZlec alone, this verifier also reports an empty PESEL with no
                // document type, using the PESEL message, before the number check.
                if (p.PESEL == "" && p.InnyTypDok == 0)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (p.PESEL == "" && p.InnyTypDok != 0 && p.NumerInnyDok == "")
                {
                    Desc = Strings.Ver_InnyNrVerifier;
                    return false;
                }

                return true;
            }
            // Other row types pass.
            return true;
        }

        public override VerifierType Type => VerifierType.Cell;
    }
}
