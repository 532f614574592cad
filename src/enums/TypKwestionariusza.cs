/*
 * Three kinds numbered 0 to 2, each shown through its Caption attribute.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum TypKwestionariusza
    {
        [Caption("Zgłoszenie")]
        Zgloszenie = 0,
        [Caption("Zmiana")]
        Zmiana = 1,
        [Caption("Rezygnacja")]
        Rezygnacja = 2
    }
}
