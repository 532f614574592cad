/*
 * Requires a disability period whenever a disability degree other than Brak is chosen, on three
 * questionnaire kinds: OswiadczenieZlec, NowyPracownik and ZmianaDanych. IsValid pattern-matches
 * the stored row against each type in turn and applies the same rule to each; any other
 * questionnaire type passes. It fires only on changes of StNiepl on its own row and is fatal.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class OkresStNieplVerifier : RowVerifier
    {
        private const string PropName = "StNiepl";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description => Strings.VerOkresStNiepl;
        /// <summary>
        /// Message is taken from the base class's Description rather than from the override above.
        /// </summary>
        public override string Message => base.Description;
        protected override bool IsValid()
        {

            // Type patterns mean a row of an unexpected type does not throw. Every branch returns,
            // so the rule for at most one type applies.
            if (kwestionariusz is OswiadczenieZlec osw)
            {
                if (osw.StNiepl == KodStNiepelnosprawnosci.Brak)
                {
                    return true;
                }
                else
                {
                    // An empty FromTo means no period was entered. Any period that is set passes,
                    // without its bounds being checked.
                    if (osw.OkresStNiepl == FromTo.Empty)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (kwestionariusz is NowyPracownik pr)
            {
                if (pr.StNiepl == KodStNiepelnosprawnosci.Brak)
                {
                    return true;
                }
                else
                {
                    if (pr.OkresStNiepl == FromTo.Empty)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (kwestionariusz is ZmianaDanych zd)
            {
                if (zd.StNiepl == KodStNiepelnosprawnosci.Brak)
                {
                    return true;
                }
                else
                {
                    if (zd.OkresStNiepl == FromTo.Empty)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // Reached only when the row is none of the three handled types.
            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        public OkresStNieplVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }

}
