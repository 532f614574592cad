using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    /// <summary>
    /// Kind of parental entitlement a definition grants; the stored value also picks the row class
    /// (UprawnieniaRodzPodstawowy, ...Rozszerzony, ...Podstawowy8lat, ...Rozszerzony8lat, which pass
    /// 1 to 4). 0 means not set, which the row constructor rejects. The plain kinds are for a
    /// child under 4, the "8lat" kinds for a child under 8. The hidden names are the ones the
    /// verifiers use for the same kinds.
    /// </summary>
    public enum TypUprawnieniaRodz
    {
        [Caption("Nieustalony")]
        Nieustalony = 0,
        [Caption("Podstawowe")]
        podstawowe = 1,
        [Caption("Rozszerzone")]
        rozszerzone = 2,
        [Caption("Podstawowe 8 lat")]
        podstawowe8lat = 3,
        [Caption("Rozszerzone 8 lat")]
        rozszerzone8lat = 4,
        [Hidden]
        Wariant1 = podstawowe,
        [Hidden]
        Wariant2 = rozszerzone,
        [Hidden]
        Wariant3 = podstawowe8lat,
        [Hidden]
        Wariant4 = rozszerzone8lat,
        [Hidden]
        PieczIshDzDo14 = podstawowe,
        [Hidden]
        Opiek = rozszerzone,
        [Hidden]
        PieczIshDzPowy14 = podstawowe8lat,
        [Hidden]
        PieczIshDzDo14NotTime = rozszerzone8lat
    }
}
