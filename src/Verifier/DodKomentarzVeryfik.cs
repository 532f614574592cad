/*
 * Applies the same rule as the ListaMsc check, so the same error also appears on the DodKomenatarz
 * cell: a Zaswiadczenie with the standard option on and ListaMsc set to inne needs a non-empty
 * comment.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DodKomentarzVeryfik : RowVerifier
    {
        private const string PropName = "DodKomenatarz";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.VerDodKomentarzVeryfik;
            }
        }

        protected override bool IsValid()
        {
            var zaswiadczenie = (Zaswiadczenie)kwestionariusz;
            // Fails only when all three hold. A null comment is not equal to "" and passes, and a
            // row of another type makes the cast throw.
            if (zaswiadczenie.StandardZas == true && zaswiadczenie.ListaMsc == enums.ListaMsc.inne && zaswiadczenie.DodKomenatarz == "")
                return false;

            return true;
        }

        public override VerifierType Type => VerifierType.Cell;

        public DodKomentarzVeryfik(IKwestionariusz row) : base(row)
        {
            kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {            
            return data == Row && property == PropName;
        }
    }
}
