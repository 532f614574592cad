/*
 * Runs the agency contract date checks when the ZlecAgencyjnyJedno flag changes. Setting the flag
 * therefore reports missing dates at once. One message covers both dates missing, and one each
 * covers a missing start date or a missing end date.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZlecAgencyjnyJednoVeryfik : RowVerifier
    {
        private const string PropName = "ZlecAgencyjnyJedno";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Holds the message of the first failing check, and is empty before any failure.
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

            // The combined case goes first. If it did not, a form missing both dates would get
            // only the start-date message.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty && zlecenie.ZlecAgencyjnyJednoDo == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJedno; return false; }
            // Reached only when the end date is set, so only the start date is missing.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd == Date.Empty) { this.Desc = Strings.Ver_ZlecAgencyjnyJednoOd; return false; }
            // Only the end date is missing. A cleared flag passes whatever the dates hold.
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

        public ZlecAgencyjnyJednoVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Reacts only to ZlecAgencyjnyJedno on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
