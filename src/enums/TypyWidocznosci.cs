/*
 * Three visibility options numbered 0 to 2, each shown through its Caption attribute.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum TypyWidocznosci
    {
        [Caption("Pracownik")]
        Pracownik = 0,
        [Caption("Zleceniobiorca")]
        Zleceniobiorca = 1,
        [Caption("Wszystkich")]
        Wszystkich = 2
    }
}
