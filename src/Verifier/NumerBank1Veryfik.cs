/*
 * Validates the first account number with IBAN.Test whenever PierwszyRach changes. The check
 * applies to both the account-change form and the new-account form. Any other questionnaire type
 * passes without a check. NumerBankPierwszegoVeryfik watches the same property.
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
    public class NumerBank1Veryfik : RowVerifier
    {
        private const string PropName = "PierwszyRach";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_NumerBank1Veryfik;
            }
        }

        /// <summary>
        /// The type tests choose which form's PierwszyRach to read. Each branch returns directly,
        /// so only one applies.
        /// </summary>
        protected override bool IsValid()
        {
            if (this.kwestionariusz is ZmianaRachunku)
            {
                ZmianaRachunku zmiana = (ZmianaRachunku)this.kwestionariusz;
                // Only the result IBAN.TestResult.OK counts as valid; every other result fails.
                if (IBAN.Test("", "", "", zmiana.PierwszyRach) != IBAN.TestResult.OK) { return false; }
                return true;
            }
            if (this.kwestionariusz is NowyRachunek)
            {
                NowyRachunek nowy = (NowyRachunek)this.kwestionariusz;
                if (IBAN.Test("", "", "", nowy.PierwszyRach) != IBAN.TestResult.OK) { return false; }
                return true;
            }

            // Rows that are neither ZmianaRachunku nor NowyRachunek are not checked and always
            // pass.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public NumerBank1Veryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Accepts only PropName changes on its own row; the action is ignored.
            return data == this.Row && property == PropName;
        }
    }
}
