/*
 * Validates the tax identification data of the ZmianaDanych or OswiadczenieZlec that owns the
 * verified row, when the row's "RodzajNumeruPodatnika" property changes. IsAccept limits the
 * verifier to that property of that row. IsValid reads the parent and stores a failure message in
 * Desc, which Description returns.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class NumerDokuVeryfik : RowVerifier
    {
        /// <summary>
        /// The property name that IsAccept compares with; edits to other properties do not trigger
        /// this check.
        /// </summary>
        private const string PropName = "RodzajNumeruPodatnika";
        /// <summary>
        /// The same row as the base Row, kept to reach its Parent, which carries the fields being
        /// checked.
        /// </summary>
        private readonly IRow kwestionariusz;
        private string Desc = "";
        public NumerDokuVeryfik(IRow row) : base(row)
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
            // Both the object and the property must match, so changes on other rows, even under
            // the same parent, are ignored.
            return data == Row && property == PropName;
        }
        /// <summary>
        /// NiePosiadaPESEL does not end the check early here, so once it is set a document kind and
        /// number are demanded. Example with IdentPodatkowy NIP and EuVAT filled: NiePosiadaPESEL
        /// true with kind Brak fails with Ver_RodzajDokuVeryfik. With the kind set and
        /// NumerPodatnika "" it fails with Ver_NumerDokuVeryfik. With the number filled in, it
        /// passes.
        /// </summary>
        protected override bool IsValid()
        {
            if (kwestionariusz.Parent is ZmianaDanych)
            {
                var Zmiana = (ZmianaDanych)kwestionariusz.Parent;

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

                // A document kind chosen without its number fails only when NiePosiadaPESEL is
                // set; otherwise an empty NumerPodatnika passes here.
                if (Zmiana.NiePosiadaPESEL && Zmiana.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Brak && Zmiana.Obywatelstwo.NumerPodatnika == "")
                {
                    Desc = Strings.Ver_NumerDokuVeryfik;
                    return false;
                }

                return true;
            }

            // OswiadczenieZlec parents get the same four checks in the same order.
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

                return true;
            }

            // Parents of other types, NowyPracownik included, are not checked.
            return true;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
