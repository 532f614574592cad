/*
 * Rejects an income declaration whose KwotaPrzychodu is exactly zero, checked when that amount
 * changes. The message is fixed and comes from the resource strings.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class PrzychodZeroVeryfik : RowVerifier
    {
        private const string PropName = "KwotaPrzychodu";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_PrzychodZero;
            }
        }

        protected override bool IsValid()
        {
            // This hard cast assumes an OswiadczePrzychod row; any other type throws
            // InvalidCastException.
            OswiadczePrzychod przychod = (OswiadczePrzychod)this.kwestionariusz;

            // Only an exact zero fails, so any non-zero amount, negative included, passes.
            if (przychod.KwotaPrzychodu == 0) { return false; }

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public PrzychodZeroVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Accepts only KwotaPrzychodu changes on its own row.
            return data == this.Row && property == PropName;
        }
    }
}
