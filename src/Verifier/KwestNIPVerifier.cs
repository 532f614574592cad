/*
 * Reuses the EuVatVerifier check on the host's EU VAT number as it is, supplying only its own
 * message, Strings.Exc_NIPNumer, and the Normal verifier type.
 */
using Soneta.Core;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KwestNIPVerifier : EuVatVerifier
    {
        public KwestNIPVerifier(IEuVatHost host) : base(host)
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Exc_NIPNumer;
            }
        }
        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
