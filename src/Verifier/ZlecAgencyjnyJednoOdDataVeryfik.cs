/*
 * Checks that the agency contract start date is not after the end date, when ZlecAgencyjnyJednoOd
 * changes. It mirrors ZlecAgencyjnyJednoDoDataVeryfik, which runs the same test on the end date.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZlecAgencyjnyJednoOdDataVeryfik : RowVerifier
    {
        private const string PropName = "ZlecAgencyjnyJednoOd";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Set to the message when the order of the dates is wrong, and empty before that.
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

            // Only a start strictly later than the end fails, so a one-day period with equal dates
            // passes. Nothing is checked while ZlecAgencyjnyJedno is false.
            if (zlecenie.ZlecAgencyjnyJedno && zlecenie.ZlecAgencyjnyJednoOd > zlecenie.ZlecAgencyjnyJednoDo) { this.Desc = Strings.Ver_DoData; return false; }

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public ZlecAgencyjnyJednoOdDataVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Accepts only ZlecAgencyjnyJednoOd changes on its own row.
            return data == this.Row && property == PropName;
        }
    }
}
