/*
 * Two states, DoWyslania (0) and Wyslana (1), each with a display caption.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum StatusWyslaniaDeklaracji
    {
        [Caption("Do wyslania")]
        DoWyslania = 0,
        [Caption("Wyslana")]
        Wyslana = 1
    }
}
