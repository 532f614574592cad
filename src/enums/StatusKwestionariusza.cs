/*
 * Status values numbered 0 to 5, which differ from KrokiKwestWorkflow (Odrzucony is 3 here and
 * Odrzucone is 4 there), so the two do not map by casting.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum StatusKwestionariusza
    {
        [Caption("Nowy")]
        Nowy = 0,
        [Caption("Do Akceptacji")]
        DoAkceptacji = 1,
        [Caption("Zaakceptowany")]
        Zaakceptowany = 2,
        [Caption("Odrzucony")]
        Odrzucony = 3,
        [Caption("Do poprawy")]
        DoPoprawy = 4,
        [Caption("Anulowany")]
        Anulowany = 5
    }
}
