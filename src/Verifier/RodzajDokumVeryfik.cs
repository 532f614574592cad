/*
 * Validates the tax identification data of the ZmianaDanych or OswiadczenieZlec that owns the
 * verified row, whenever that row's "NumerPodatnika" property changes. IsAccept admits only that
 * property of that exact row. IsValid reads the parent through the stored row's Parent, runs an
 * ordered chain of checks and leaves the first failure's message in Desc for Description. A
 * document kind chosen in Obywatelstwo requires both a number and a country code.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class RodzajDokumVeryfik : RowVerifier
    {
        /// <summary>
        /// Name of the property whose change triggers IsValid; the comparison is exact.
        /// </summary>
        private const string PropName = "NumerPodatnika";
        /// <summary>
        /// The same object as Row, held to reach the parent questionnaire.
        /// </summary>
        private readonly Soneta.Business.IRow kwestionariusz;
        /// <summary>
        /// Message of the failing check; empty before the first failure.
        /// </summary>
        private string Desc = "";
        public RodzajDokumVeryfik(IRow row) : base(row)
        {
            kwestionariusz = row;
        }
        public override string Description
        {
            get
            {             
                return Desc;
            }
        }       
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
        /// <summary>
        /// Example: IdentPodatkowy Pesel, PESEL "" and kind Brak give Ver_PeselVeryfik. Switching
        /// the kind to any other value skips that check but then requires NumerPodatnika and
        /// KodKrajuDokumentu. The row then fails first with Ver_NumerDokuVeryfik while the number
        /// is empty.
        /// </summary>
        protected override bool IsValid()
        {
            if (kwestionariusz.Parent is ZmianaDanych)
            {
                var Zmiana = (ZmianaDanych)kwestionariusz.Parent;

                // While the kind is Brak, the identifier chosen by IdentPodatkowy must be filled:
                // PESEL for Pesel, EuVAT for NIP.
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

                // A row that declares no PESEL must choose a document kind instead of leaving it
                // at Brak.
                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
                {
                    Desc = Strings.Ver_RodzajDokuVeryfik;
                    return false;
                }

                // For rows without PESEL, the number is checked before the country code, so a row
                // missing both reports the number first.
                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.NumerPodatnika == "")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.KodKrajuDokumentu == "")
                {
                    Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                    return false;
                }

                // These two drop the NiePosiadaPESEL condition and repeat the rules for every row
                // that has a document kind, failing with the same messages the previous pair
                // would.
                if (Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.NumerPodatnika == "")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                if (Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.KodKrajuDokumentu == "")
                {
                    Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                    return false;
                }

                return true;
            }
            // OswiadczenieZlec parents follow the same seven checks in the same order.
            if (kwestionariusz.Parent is OswiadczenieZlec)
            {
                var Oswiadczenie = (OswiadczenieZlec)kwestionariusz.Parent;

                if(Oswiadczenie.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.Pesel && Oswiadczenie.PESEL == "" && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak)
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

                if (Oswiadczenie.NiePosiadaPESEL && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Oswiadczenie.Obywatelstwo.NumerPodatnika == "")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                if (Oswiadczenie.NiePosiadaPESEL && Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Oswiadczenie.Obywatelstwo.KodKrajuDokumentu == "")
                {
                    Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                    return false;
                }

                if (Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Oswiadczenie.Obywatelstwo.NumerPodatnika=="")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                if (Oswiadczenie.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Oswiadczenie.Obywatelstwo.KodKrajuDokumentu == "")
                {
                    Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                    return false;
                }


                return true;
            }
        
            // Parents of other types, NowyPracownik included, are not validated.
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
