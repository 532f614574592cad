/*
 * Validates the second account number with IBAN.Test whenever DrugiRach changes. The check covers
 * the account-change form and the new-account form. Any other questionnaire type is accepted
 * unchecked.
 */
using Soneta.Business;
using Soneta.Kasa;
using Soneta.Types;
using Soneta.Core;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;
using Soneta.Deklaracje;
using Soneta.Kadry;

namespace dorbenor.kwestionariusze.Verifier
{
    public class NumerBank2Veryfik : RowVerifier
    {
        private const string PropName = "DrugiRach";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_NumerBank2Veryfik;
            }
        }

        /// <summary>
        /// Each type branch reads DrugiRach from its own form class and returns at once.
        /// </summary>
        protected override bool IsValid()
        {
            if (this.kwestionariusz is ZmianaRachunku)
            {
                ZmianaRachunku zmiana = (ZmianaRachunku)this.kwestionariusz;
                // Any result other than IBAN.TestResult.OK makes the number invalid.
                if (IBAN.Test("", "", "", zmiana.DrugiRach) != IBAN.TestResult.OK) { return false; }
                return true;
            }
            if (this.kwestionariusz is NowyRachunek)
            {
                NowyRachunek nowy = (NowyRachunek)this.kwestionariusz;
                // The same rule as for ZmianaRachunku: only OK passes.
                if (IBAN.Test("", "", "", nowy.DrugiRach) != IBAN.TestResult.OK) { return false; }
                return true;
            }

            // Other questionnaire types are accepted without checking DrugiRach.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public NumerBank2Veryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for DrugiRach changes on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
