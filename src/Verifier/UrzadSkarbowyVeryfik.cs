/*
 * Requires a tax office on a contract declaration, checked when the US property changes. The
 * message is fixed.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrzadSkarbowyVeryfik : RowVerifier
    {
        private const string PropName = "US";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_US;
            }
        }

        protected override bool IsValid()
        {
            // The hard cast assumes an OswiadczenieZlec row. A null US reference is the only
            // failing case.
            if (((OswiadczenieZlec)this.kwestionariusz).US == null) { return false; }

            // Any tax office that is set passes; its contents are not examined.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public UrzadSkarbowyVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for changes of US on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
