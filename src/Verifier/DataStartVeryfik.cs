/*
 * Rejects an account-change form whose DataStart lies before the current day, checked when that
 * property changes. The message is fixed and comes from the resource strings.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DataStartVeryfik : RowVerifier
    {
        private const string PropName = "DataStart";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_DataStartVeryfik;
            }
        }

        protected override bool IsValid()
        {
            // This hard cast assumes a ZmianaRachunku row; any other row type throws
            // InvalidCastException.
            ZmianaRachunku zmiana = (ZmianaRachunku)this.kwestionariusz;

            // Compared with today's date, so today is allowed and yesterday fails.
            if (zmiana.DataStart < Date.Today) { return false; }
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public DataStartVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for DataStart changes on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
