/*
 * Requires both agency contract dates while ZlecAgencyjnyJedno is set, checked when the start date
 * changes. The message depends on which date is missing: both, the start date only, or the end
 * date only. The same checks also run for the end date and for the flag.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZlecAgencyjnyJednoOdVeryfik : RowVerifier
    {
        private const string PropName = "ZlecAgencyjnyJednoOd";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Message from the first failing check; empty until one fails.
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
            // This hard cast assumes an OswiadczenieZlec row; any other type throws
            // InvalidCastException.
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)this.kwestionariusz;

            // Checked first because both dates missing would also match the next line; this order
            // gives the combined message.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty && zlecenie.ZlecAgencyjnyJednoDo == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJedno; return false; }
            // Here the end date is set, so only the start date is missing.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJednoOd; return false; }
            // Only the end date is missing. With the flag cleared, none of the three checks apply.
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

        public ZlecAgencyjnyJednoOdVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for ZlecAgencyjnyJednoOd changes on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
