/*
 * Requires a NowyPracownik, ZmianaDanych or OswiadczenieZlec row to carry the identifier named by
 * IdentPodatkowy, either PESEL or EuVAT, when no taxpayer number kind is set in Obywatelstwo. A
 * row declaring no PESEL is exempt. ColVerifier binds the result to the "EuVAT" column, and the
 * failing check's message goes into Desc for Description.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class PeselVeryfik : ColVerifier<IKwestionariusz>
    {
        /// <summary>
        /// Empty until IsValid rejects the row; after that it holds the failing check's message.
        /// </summary>
        private string Desc = "";
        /// <summary>
        /// Failures are reported against the "EuVAT" column named here.
        /// </summary>
        public PeselVeryfik(IKwestionariusz row) : base(row, "EuVAT")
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
        /// Checks run in order, and the first failing one returns. Example: IdentPodatkowy Pesel,
        /// PESEL "" and RodzajNumeruPodatnika Brak give Ver_PeselVeryfik. Setting
        /// RodzajNumeruPodatnika to any kind other than Brak makes the same row pass, as does
        /// setting NiePosiadaPESEL.
        /// </summary>
        protected override bool IsValid()
        {
            IKwestionariusz obj = Row;

            if (obj is NowyPracownik)
            {
                NowyPracownik Nowy = (NowyPracownik)obj;

                // Skips all identifier checks, so for such rows Obywatelstwo is not read.
                if (Nowy.NiePosiadaPESEL)
                {
                    return true;
                }

                // An empty PESEL matters only under IdentPodatkowy Pesel with no taxpayer number
                // kind.
                if (Nowy.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel && Nowy.PESEL=="" && Nowy.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                // An empty EuVAT matters only under IdentPodatkowy NIP with no taxpayer number
                // kind. With any other IdentPodatkowy value, neither field is checked.
                if (Nowy.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && Nowy.EuVAT == "" && Nowy.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_NIPVeryfik;
                    return false;
                }

                if (Nowy.NiePosiadaPESEL && Nowy.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_RodzajDokuVeryfik;
                    return false;
                }

                return true;
            }

            // ZmianaDanych rows repeat the NowyPracownik checks field for field.
            if (obj is ZmianaDanych)
            {
                ZmianaDanych Zmiana = (ZmianaDanych)obj;

                if (Zmiana.NiePosiadaPESEL)
                {
                    return true;
                }

                if (Zmiana.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel && Zmiana.PESEL == "" && Zmiana.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (Zmiana.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && Zmiana.EuVAT == "" && Zmiana.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_NIPVeryfik;
                    return false;
                }

                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_RodzajDokuVeryfik;
                    return false;
                }

                return true;
            }

            // OswiadczenieZlec rows repeat them as well.
            if (obj is OswiadczenieZlec)
            {
                OswiadczenieZlec Oswiadczenie = (OswiadczenieZlec)obj;

                if (Oswiadczenie.NiePosiadaPESEL)
                {
                    return true;
                }

                if (Oswiadczenie.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel && Oswiadczenie.PESEL == "" && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                if (Oswiadczenie.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && Oswiadczenie.EuVAT == "" && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_NIPVeryfik;
                    return false;
                }

                if (Oswiadczenie.NiePosiadaPESEL && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_RodzajDokuVeryfik;
                    return false;
                }

                return true;
            }

            // Rows of any other type pass.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }


    }
}
