/*
 * Requires both UrlWych leave dates on a contract declaration once UrlWych is set, reacting to
 * changes of UrlWychDo. Three checks run in order so the message is specific: both dates missing,
 * start missing, end missing. The first match sets Desc and returns.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UrlWychDoVeryfik : RowVerifier
    {
        private const string PropName = "UrlWychDo";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Desc;

        protected override bool IsValid()
        {
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)kwestionariusz;

            // Must come before the single-date checks; otherwise a row with both dates empty would
            // report only the missing start.
            if(zlecenie.UrlWych && zlecenie.UrlWychOd == Date.Empty && zlecenie.UrlWychDo == Date.Empty)
            {
                Desc = Strings.Ver_UrlWychVeryfik;
                return false;
            }

            if(zlecenie.UrlWych && zlecenie.UrlWychOd == Date.Empty)
            {
                Desc = Strings.Ver_UrlWychOdVeryfik;
                return false;
            }

            // Reached only when the start date is set, so this reports a missing end alone.
            if (zlecenie.UrlWych && zlecenie.UrlWychDo == Date.Empty)
            {
                Desc = Strings.Ver_UrlWychDoVeryfik;
                return false;
            }

            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        /// <summary>
        /// Empty until the first failure and not cleared when a later check passes.
        /// </summary>
        private string Desc = "";
        public UrlWychDoVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
