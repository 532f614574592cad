/*
 * Checks that the agency contract period does not start after it ends, when its end date
 * ZlecAgencyjnyJednoDo changes. ZlecAgencyjnyJednoOdDataVeryfik runs the same test on the start
 * date.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZlecAgencyjnyJednoDoDataVeryfik : RowVerifier
    {
        private const string PropName = "ZlecAgencyjnyJednoDo";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Holds the message after a failed check, and is empty before that.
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

            // Applies only while ZlecAgencyjnyJedno is set. The form fails only when the start
            // date is strictly later than the end date, so equal dates pass. With the flag
            // cleared, any dates pass.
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

        public ZlecAgencyjnyJednoDoDataVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Reacts only to ZlecAgencyjnyJednoDo on its own row.
            return data == this.Row && property == PropName;
        }
    }
}
