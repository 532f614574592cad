/*
 * Checks that a questionnaire carries a usable personal or tax identifier, and reports the result
 * on the NiePosiadaPESEL cell. IsValid tests the row against NowyPracownik, ZmianaDanych and
 * OswiadczenieZlec in turn and applies the same rules to each. With the no-PESEL flag off, it
 * needs a PESEL or another document type, plus an EuVAT value when NIP is the chosen tax
 * identifier. With the flag on, it needs the citizenship tax number kind, the number and the
 * document country. The first rule that fails stores its message in Desc, which Description
 * returns.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class BrakPeselNIPVeryfik : ColVerifier<IKwestionariusz>
    {
        /// <summary>
        /// Message of the last failed rule; a run that passes does not clear it.
        /// </summary>
        private string Desc = "";
        /// <summary>
        /// Binds the verifier to the NiePosiadaPESEL column of the row, so the error appears on
        /// that cell.
        /// </summary>
        public BrakPeselNIPVeryfik(IKwestionariusz row) : base(row, "NiePosiadaPESEL")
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

                // Branch for a person who has a PESEL; the rules run in order and the first
                // failure returns at once.
                if (p.NiePosiadaPESEL == false)
                {
                    // Fails only when both are missing: an empty PESEL is accepted if InnyTypDok
                    // is non-zero, and a null PESEL is not equal to "" so it passes this test.
                    if (p.PESEL == "" && p.InnyTypDok == 0)
                    {
                        Desc = Strings.Ver_PeselVeryfik;
                        return false;
                    }

                    // When NIP is the selected tax identifier, the EuVAT field must be filled.
                    if (p.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && p.EuVAT == "")
                    {
                        Desc = Strings.Ver_NIPVeryfik;
                        return false;
                    }
                }
                else
                {
                    // No-PESEL branch: the document kind is checked first, then its number, then
                    // the issuing country, so only the earliest missing item is reported.
                    if (p.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                    {
                        Desc = Strings.Ver_RodzajDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.NumerPodatnika == "")
                    {
                        Desc = Strings.Ver_NumerDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.KodKrajuDokumentu == "")
                    {
                        Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                        return false;
                    }
                }

                return true;
            }
            // ZmianaDanych and OswiadczenieZlec below repeat exactly the same rules and messages,
            // so changing the rules means editing all three branches alike.
            if (kwestionariusz is ZmianaDanych)
            {
                var p = (ZmianaDanych)kwestionariusz;

                if (p.NiePosiadaPESEL == false)
                {
                    if (p.PESEL == "" && p.InnyTypDok == 0)
                    {
                        Desc = Strings.Ver_PeselVeryfik;
                        return false;
                    }

                    if (p.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && p.EuVAT == "")
                    {
                        Desc = Strings.Ver_NIPVeryfik;
                        return false;
                    }
                }
                else
                {
                    if (p.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                    {
                        Desc = Strings.Ver_RodzajDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.NumerPodatnika == "")
                    {
                        Desc = Strings.Ver_NumerDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.KodKrajuDokumentu == "")
                    {
                        Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                        return false;
                    }
                }

                return true;
            }

            if (kwestionariusz is OswiadczenieZlec)
            {
                var p = (OswiadczenieZlec)kwestionariusz;

                if (p.NiePosiadaPESEL == false)
                {
                    if (p.PESEL == "" && p.InnyTypDok == 0)
                    {
                        Desc = Strings.Ver_PeselVeryfik;
                        return false;
                    }

                    if (p.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && p.EuVAT == "")
                    {
                        Desc = Strings.Ver_NIPVeryfik;
                        return false;
                    }
                }
                else
                {
                    if (p.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                    {
                        Desc = Strings.Ver_RodzajDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.NumerPodatnika == "")
                    {
                        Desc = Strings.Ver_NumerDokuVeryfik;
                        return false;
                    }
                    if (p.Obywatelstwo.KodKrajuDokumentu == "")
                    {
                        Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                        return false;
                    }
                }

                return true;
            }
            // Any other questionnaire type passes without checks.
            return true;
        }

        public override VerifierType Type => VerifierType.Cell;
    }
}
