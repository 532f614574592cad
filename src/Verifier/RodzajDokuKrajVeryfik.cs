/*
 * Validates the tax identification data of the ZmianaDanych or OswiadczenieZlec that owns the
 * verified row, triggered when the row's "KodKrajuDokumentu" property changes. IsAccept narrows it
 * to that one property of that row. IsValid walks an ordered chain of checks on the parent and its
 * Obywatelstwo, putting the first failure's message in Desc, which Description returns. Once a
 * document kind is chosen, both a number and a document country are required.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class RodzajDokuKrajVeryfik : RowVerifier
    {
        /// <summary>
        /// Only changes to this property reach IsValid.
        /// </summary>
        private const string PropName = "KodKrajuDokumentu";
        /// <summary>
        /// The verified row itself; only its Parent is read.
        /// </summary>
        private readonly IRow kwestionariusz;
        private string Desc = "";
        public RodzajDokuKrajVeryfik(IRow row) : base(row)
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
            // Uses reference equality on the row plus an exact, case-sensitive match on the
            // property name.
            return data == Row && property == PropName;
        }
        /// <summary>
        /// Order decides which message appears when several fields are missing. Example:
        /// IdentPodatkowy NIP with EuVAT filled, kind set, NumerPodatnika "" and KodKrajuDokumentu
        /// "" fails with Ver_NumerDokuVeryfik. Once the number is filled, the same row fails with
        /// Ver_RodzajDokuKrajVeryfik. With both filled, it passes.
        /// </summary>
        protected override bool IsValid()
        {
            if (kwestionariusz.Parent is ZmianaDanych)
            {
                var Zmiana = (ZmianaDanych)kwestionariusz.Parent;

                // The first three checks apply only while the kind is Brak. They require PESEL or
                // EuVAT according to IdentPodatkowy, and a document kind from a row that declares
                // no PESEL.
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

                // A row without PESEL and with a kind chosen must give the document number.
                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.NumerPodatnika == "")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                // Once a document kind is chosen, the country must be present as well as the
                // number.
                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.KodKrajuDokumentu == "")
                {
                    Desc = Strings.Ver_RodzajDokuKrajVeryfik;
                    return false;
                }

                // These last two checks repeat the number and country rules without the
                // NiePosiadaPESEL condition. Any row with a document kind chosen therefore needs
                // both, whether or not it has a PESEL.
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

            // OswiadczenieZlec parents run the identical chain in the same order.
            if (kwestionariusz.Parent is OswiadczenieZlec)
            {
                var Oswiadczenie = (OswiadczenieZlec)kwestionariusz.Parent;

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
        
            // Other parent types, NowyPracownik among them, pass.
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
