/*
 * Checks on a contract declaration that the leave marked by UrlWych does not start after it ends,
 * and reacts to changes of UrlWychOd. On failure Desc receives Ver_DoData, which Description
 * returns.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrlWychOdDataVeryfik : RowVerifier
    {
        private const string PropName = "UrlWychOd";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Desc;

        protected override bool IsValid()
        {
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)kwestionariusz;

            // The comparison is strict, so equal dates pass. Example: a start one day after the
            // end fails. With UrlWych cleared, the dates are not examined.
            if(zlecenie.UrlWych && zlecenie.UrlWychOd > zlecenie.UrlWychDo)
            {
                Desc = Strings.Ver_DoData;
                return false;
            }
            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        /// <summary>
        /// Empty until the first failure and not cleared when a later check passes.
        /// </summary>
        private string Desc = "";
        public UrlWychOdDataVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
