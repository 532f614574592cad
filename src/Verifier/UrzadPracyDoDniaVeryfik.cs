/*
 * Requires an end date for UrzadPracy on a contract declaration when that flag is set, and fires
 * on changes of UrzadPracyDoDnia. A cleared flag passes regardless of the date. The message is
 * fixed, so Description needs no stored state.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrzadPracyDoDniaVeryfik : RowVerifier
    {
        private const string PropName = "UrzadPracyDoDnia";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_UrzadPracyDoDniaVeryfik;

        protected override bool IsValid()
        {
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)kwestionariusz;

            // Fails only for the combination of flag set and end date equal to Date.Empty; the
            // date's value is not otherwise checked.
            if(zlecenie.UrzadPracy && zlecenie.UrzadPracyDoDnia == Date.Empty)
            {
                return false;
            }
            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        public UrzadPracyDoDniaVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
