/*
 * Checks that a NowyPracownik, ZmianaDanych or OswiadczenieZlec row has the tax identifier that
 * its IdentPodatkowy selects. The check is waived when a taxpayer number kind is chosen in
 * Obywatelstwo, or when the row states it has no PESEL. The ColVerifier base attaches the result
 * to the "EuVAT" column. IsValid stores the failure message in Desc, and Description returns it.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class NIPVeryfik : ColVerifier<IKwestionariusz>
    {
        /// <summary>
        /// Failure message picked by IsValid; empty until a check fails.
        /// </summary>
        private string Desc = "";
        public NIPVeryfik(IKwestionariusz row) : base(row, "EuVAT")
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
        /// A missing identifier counts only when Obywatelstwo.RodzajNumeruPodatnika is Brak; any
        /// other kind lets an empty PESEL or EuVAT pass. Example: IdentPodatkowy NIP, EuVAT "" and
        /// kind Brak fail with Ver_NIPVeryfik. A row with IdentPodatkowy Pesel and a filled PESEL
        /// passes, because only the selected identifier is read.
        /// </summary>
        protected override bool IsValid()
        {
            IKwestionariusz obj = Row;

            if (obj is NowyPracownik)
            {
                NowyPracownik Nowy = (NowyPracownik)obj;

                // Declaring no PESEL ends the check with success before IdentPodatkowy or
                // Obywatelstwo is read.
                if (Nowy.NiePosiadaPESEL)
                {
                    return true;
                }

                // PESEL is required only when it is the chosen tax identifier.
                if (Nowy.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel && Nowy.PESEL == "" && Nowy.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_PeselVeryfik;
                    return false;
                }

                // Likewise, EuVAT is required only when NIP is the chosen identifier.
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

            // ZmianaDanych and OswiadczenieZlec rows below run the same checks in the same order,
            // with the same messages.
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

            // Other row types pass without checks.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }


    }
}
