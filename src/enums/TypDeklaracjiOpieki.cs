using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    /// <summary>
    /// Kind of care declaration a definition makes; the stored value also picks the row class
    /// (DeklaracjaOpiekiLista or DeklaracjaOpiekiWartosci). 0 means not set, which the row
    /// constructor rejects. The hidden names are the ones the verifiers use for the same kinds.
    /// </summary>
    public enum TypDeklaracjiOpieki
    {
        [Caption("Nieustalony")]
        Nieustalony = 0,
        /// <summary>
        /// The number of days is picked from a list (IloscDni).
        /// </summary>
        [Caption("Lista")]
        Lista = 1,
        /// <summary>
        /// The number of days or hours is entered as a value and checked against the opening
        /// balance.
        /// </summary>
        [Caption("Wartości")]
        Wartosci = 2,
        [Hidden]
        Wariant1 = Lista,
        [Hidden]
        Wariant2 = Wartosci,
        [Hidden]
        DeklaracjeOpiekiWartosci = Wartosci
    }
}
