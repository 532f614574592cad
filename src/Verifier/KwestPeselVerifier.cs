/*
 * Reuses the PeselVerifier check on the host's PESEL as it is, supplying only its own message,
 * Strings.Exc_PeselNumer, and reporting as a Normal verifier.
 */
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KwestPeselVerifier : PeselVerifier
    {
        public KwestPeselVerifier(IPeselHost host) : base(host)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Exc_PeselNumer;
            }
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
