using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    /// <summary>
    /// Scope of a personal-data change form; the stored value also picks the row class
    /// (ZmianaDanychWszystkieDane or ZmianaDanychOgraniczoneDane). 0 means not set, which the
    /// row constructor rejects.
    /// </summary>
    public enum TypZmianyDanych
    {
        [Caption("Nieustalony")]
        Nieustalony = 0,
        [Caption("Wszystkie dane")]
        WszystkieDane = 1,
        [Caption("Ograniczone dane")]
        OgraniczoneDane = 2
    }
}
