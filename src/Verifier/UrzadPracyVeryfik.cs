/*
 * Checks a contract declaration whenever UrzadPracy changes. When the UrzadPracy flag is set, an
 * end date UrzadPracyDoDnia is required. When the flag is cleared, the date is not looked at.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrzadPracyVeryfik : RowVerifier
    {
        private const string PropName = "UrzadPracy";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_UrzadPracyDoDniaVeryfik;
            }
        }

        protected override bool IsValid()
        {
            // This hard cast assumes an OswiadczenieZlec row; any other type throws
            // InvalidCastException.
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)this.kwestionariusz;

            // Fails only when the flag is true and the date is Date.Empty. A set flag with any
            // date passes, and so does a cleared flag with no date.
            if (zlecenie.UrzadPracy && zlecenie.UrzadPracyDoDnia == Date.Empty) { return false; }

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public UrzadPracyVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Reacts only to UrzadPracy on its own row.
            return data == this.Row && property == PropName;
        }
    }
}
