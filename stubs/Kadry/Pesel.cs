// Stand-in for the host platform (Soneta.Kadry): in memory, only what src/ calls.
using Soneta.Business;
using Soneta.Types;

namespace Soneta.Kadry
{
    /// <summary>A row that carries a PESEL number and the birth date it should encode.</summary>
    public interface IPeselHost
    {
        string PESEL { get; }
        Date Urodzony { get; }
    }

    /// <summary>
    /// Checks the PESEL number of its host: an empty number passes (other verifiers decide whether one is needed),
    /// any other must pass the checksum test.
    /// </summary>
    public class PeselVerifier : RowVerifier
    {
        private readonly IPeselHost host;

        public PeselVerifier(IPeselHost host) : base(host as IRow)
        {
            this.host = host;
        }

        public override string Description => "Nieprawidłowy numer PESEL";

        public override VerifierType Type => VerifierType.Error;

        protected override bool IsValid()
        {
            string pesel = host.PESEL ?? "";
            return pesel == "" || Soneta.Core.PeselTools.Test(pesel);
        }
    }

    /// <summary>A dated record that keeps the reason of its last update.</summary>
    public interface IUpdateReason
    {
        string UpdateReason { get; set; }
    }
}
