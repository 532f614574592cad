/*
 * Three letter-case options; BrakZmiany is 0, so it is the enum's default value.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum WielkoscLiter
    {
        [Caption("Brak zmian")]
        BrakZmiany = 0,
        [Caption("Zamiana na pierwsza wielka litere")]
        ZWielkiejLitery = 1,
        [Caption("Zamiana na CapsLock")]
        CapsLock = 2
    }
}
