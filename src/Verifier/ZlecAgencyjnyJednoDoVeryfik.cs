/*
 * Requires both dates of the agency contract period once ZlecAgencyjnyJedno is set, checked when
 * the end date changes. A missing date picks its own message: one when both dates are missing, one
 * for a missing start date and one for a missing end date. The same three checks run for the start
 * date and for the flag itself.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZlecAgencyjnyJednoDoVeryfik : RowVerifier
    {
        private const string PropName = "ZlecAgencyjnyJednoDo";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Holds the message chosen by the first failing check; it starts empty.
        /// </summary>
        private string Desc = "";

        public override string Description
        {
            get
            {
                return this.Desc;
            }
        }

        protected override bool IsValid()
        {
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)this.kwestionariusz;
            
            // The both-empty case must come first. If it did not, the start-date check below would
            // also match, and the more general message would never be shown.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty && zlecenie.ZlecAgencyjnyJednoDo == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJedno; return false; }
            // Reached only if at least one date is set, so here the start date is missing while
            // the end date is set.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJednoOd; return false; }
            // The end date is missing while the start date is set. A cleared flag skips all three
            // checks.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoDo == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJednoDo; return false; }

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public ZlecAgencyjnyJednoDoVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for ZlecAgencyjnyJednoDo changes on its own row.
            return data == this.Row && property == PropName;
        }
    }
}
