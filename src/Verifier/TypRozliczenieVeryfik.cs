/*
 * Rejects a tax-threshold form whose chosen TypProgow equals the value the employee already has.
 * The current value is read from the employee's history record for the day that
 * Tools.WyznaczDzienAktualizacjiP derives from the form date.
 */
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class TypRozliczenieVeryfik : RowVerifier
    {
        private const string PropName = "TypProgow";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Set to the message when the choice repeats the current setting, and empty before that.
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
            TypRozliczenie wybrane = (TypRozliczenie)this.kwestionariusz;
            // The employee history is looked up at this derived day, not at the raw form date.
            Date dzienAktualizacji = Tools.WyznaczDzienAktualizacjiP(wybrane.Data);
            // The indexer returns the employee's history record for that day, and its Podatki
            // section holds the current TypProgow.
            Soneta.Kadry.PracHistoria hist = wybrane.Pracownik[dzienAktualizacji];

            // Choosing the same threshold type as the current one fails.
            if (wybrane.TypProgow == hist.Podatki.TypProgow) { this.Desc = Strings.Ver_TypRozliczenie; return false; }

            return true;
        }
        
        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public TypRozliczenieVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only for TypProgow changes on this verifier's own row.
            return data == this.Row && property == PropName;
        }
    }
}
