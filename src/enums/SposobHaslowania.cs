/*
 * Three options; Tajne is fixed at 99, which leaves a gap after SeriaNumer (1).
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum SposobHaslowania
    {
        [Caption("PESEL")]
        Pesel = 0,
        [Caption("Seria numer")]
        SeriaNumer,
        [Caption("Tajne")]
        Tajne = 99
    }
}
