/*
 * Requires both the benefit end date and the child's birth date on a parental-entitlement
 * questionnaire, except for the PieczIshDzDo14 type, which always passes. It is registered as
 * fatal and reacts only to changes of DataDoObowiazywaniaSwiadczenia on its own row, yet IsValid
 * also reads DataUrDziecka.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class IsEmptyDataDoObowiazywaniaSwiadczeniaU4Verifier : RowVerifier
    {
        private const string PropName = "DataDoObowiazywaniaSwiadczenia";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_IsEmptyDataDoObowiazywaniaSwiadczeniaU4;
        /// <summary>
        /// Message is taken from the base class's Description rather than from the override above.
        /// </summary>
        public override string Message => base.Description;
        protected override bool IsValid()
        {
            // Each access repeats the cast to UprawnieniaRodz, so a row of another type throws
            // InvalidCastException.
            if (((UprawnieniaRodz)kwestionariusz).Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.PieczIshDzDo14)
            {
                return true;
            }
            else
            {
                // Fails when either date equals Date.Empty; both must be set to pass.
                if (((UprawnieniaRodz)kwestionariusz).DataDoObowiazywaniaSwiadczenia == Date.Empty || ((UprawnieniaRodz)kwestionariusz).DataUrDziecka == Date.Empty)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        public override VerifierType Type => VerifierType.Fatal;
        public IsEmptyDataDoObowiazywaniaSwiadczeniaU4Verifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }

}
