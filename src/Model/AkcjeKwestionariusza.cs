/*
 * Numbers questionnaire actions in pairs: each action takes a multiple of ten and its validation
 * the next integer, so 20 and 21 belong together.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    public enum AkcjeKwestionariusza : int        
    {
        AkcjaDoAkceptacji = 10,
        WalidacjaDoAkceptacji = 11,
        AkcjaZaakceptuj = 20,
        WalidacjaZaakceptuj = 21,
        AkcjaOdrzuc = 30,
        WalidacjaOdrzuc = 31,
        AkcjaAnuluj = 40,
        WalidacjaAnulowanie = 41,
        AkcjaDoPoprawy = 50,
        WalidacjaDoPoprawy = 51,
        AkcjaPotwierdz = 60,
        WalidacjaPotwierdz = 61,
        /// <summary>
        /// Stands alone, with no matching action value.
        /// </summary>
        WalidacjaZaakceptujPage = 70

    }
}
