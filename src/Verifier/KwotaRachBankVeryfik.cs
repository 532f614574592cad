/*
 * Requires a strictly positive RozliczenieDrugi amount on a bank-account change questionnaire, as
 * a fatal check. Example: 0 or -10 fails, while 0.01 passes.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KwotaRachBankVeryfik : RowVerifier
    {
        private const string PropName = "RozliczenieDrugi";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_KwotaRachBank;

        protected override bool IsValid()
        {
            if (((ZmianaRachunku)kwestionariusz).RozliczenieDrugi <= 0)
            {
                return false;
            }

            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        public KwotaRachBankVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Accepts every property change on its own row, with no property filter, so the amount is
        /// rechecked on any edit.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row);
        }
    }
}
