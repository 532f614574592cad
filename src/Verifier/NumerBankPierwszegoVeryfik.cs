/*
 * Requires a first account number on the account-change and new-account forms whenever
 * PierwszyRach changes. It only checks that the field is not equal to the empty string;
 * NumerBank1Veryfik checks the same property's format. Other form types always pass.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class NumerBankPierwszegoVeryfik : RowVerifier
    {
        private const string PropName = "PierwszyRach";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_NumerBankPierwszegoVeryfik;
            }
        }

        protected override bool IsValid()
        {
            // The type test decides which class's PierwszyRach is read, and each branch returns
            // directly.
            if (this.kwestionariusz is ZmianaRachunku)
            {
                // Only a value equal to "" fails here; anything else passes this check.
                if (((ZmianaRachunku)this.kwestionariusz).PierwszyRach == "") { return false; }
                return true;
            }
            if (this.kwestionariusz is NowyRachunek)
            {
                if (((NowyRachunek)this.kwestionariusz).PierwszyRach == "") { return false; }
                return true;
            }

            // Rows of other questionnaire types are not checked.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public NumerBankPierwszegoVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only when PierwszyRach changes on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
