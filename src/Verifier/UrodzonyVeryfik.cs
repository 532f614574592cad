/*
 * Requires a birth date on a contract declaration, failing when Urodzony equals Date.Empty, and
 * runs only on changes of Urodzony on its own row. Because the row is cast to OswiadczenieZlec,
 * another questionnaire type throws InvalidCastException.
 */
using System;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrodzonyVeryfik : RowVerifier
    {
        private const string PropName = "Urodzony";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_DataUr;

        protected override bool IsValid()
        {

            if (((OswiadczenieZlec)kwestionariusz).Urodzony == Date.Empty)
            {
                return false;
            }
                return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        public UrodzonyVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
