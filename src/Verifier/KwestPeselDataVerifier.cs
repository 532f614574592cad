/*
 * Checks that the birth date, Urodzony, of a NowyPracownik, ZmianaDanych or OswiadczenieZlec row
 * agrees with its PESEL. The result is attached to the "Urodzony" column.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KwestPeselDataVerifier :ColVerifier<IKwestionariusz>
    {

        public KwestPeselDataVerifier(IKwestionariusz row) : base(row, "Urodzony")
        {
        }

        public override string Description
        {
            get
            {
                return Strings.Exc_PeselData;
            }
        }

        /// <summary>
        /// The one-argument PeselTools.Test acts as a gate. Only a PESEL that passes it is compared
        /// with Urodzony through the two-argument overload. A PESEL that fails the gate leaves this
        /// check passing and the date unjudged.
        /// </summary>
        protected override bool IsValid()
        {
            IKwestionariusz obj = Row;

            if (obj is NowyPracownik)
            {
                var Nowy = (NowyPracownik)obj;

                if (PeselTools.Test(Nowy.PESEL))
                {
                    return PeselTools.Test(Nowy.PESEL, Nowy.Urodzony);
                }
            }

            if (obj is ZmianaDanych)
            {
                var Zmiana = (ZmianaDanych)obj;

                if (PeselTools.Test(Zmiana.PESEL))
                {
                    return PeselTools.Test(Zmiana.PESEL, Zmiana.Urodzony);
                }
            }

            if (obj is OswiadczenieZlec)
            {
                var Oswiadczenie = (OswiadczenieZlec)obj;

                if (PeselTools.Test(Oswiadczenie.PESEL))
                {
                    return PeselTools.Test(Oswiadczenie.PESEL, Oswiadczenie.Urodzony);
                }
            }

            // Reached by other row types and by any row whose PESEL failed the gate.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Normal; }
        }
    }
}
