/*
 * Defines the choice lists used by questionnaire fields, where each member's Caption gives the
 * text shown rather than its stored integer; for example, Dwa is stored as 1 but displayed as 2.
 */
using Soneta.Types;

namespace dorbenor.kwestionariusze.enums
{
    public enum IloscDni
    {
        [Caption("1")]
        Jeden = 0,
        [Caption("2")]
        Dwa = 1
    }
    public enum IloscGodzin
    {
        [Caption("8")]
        Osiem =0,
        [Caption("16")]
        Szesnascie=1
    }
    public enum WersjaKwestionariuszy
    {
        [Caption("1")]
        Pierwsza=0,
        [Caption("2")]
        Druga=1
    }
    public enum ListaMsc
    {
        [Caption("3")]
        trzy=0,
        [Caption("6")]
        szesc=1,
        [Caption("12")]
        dwanascie=2,
        /// <summary>
        /// inne (3) covers any choice other than the three listed numbers.
        /// </summary>
        [Caption("Inne")]
        inne=3
    }
    public enum TypZgody
    {
        [Caption("Wyrażam zgodę")]
        wyrazam = 0,
        [Caption("Nie wyrażam zgody")]
        niewyrazam = 1,
        /// <summary>
        /// Marked Hidden with an empty caption, so value 2 carries no visible text.
        /// </summary>
        [Caption("")]
        [Hidden]
        brak=2
    }
    public enum ZaswTyp
    {
        [Caption("Brutto")]
        brutto=0,
        [Caption("Netto")]
        netto=1
    }
    public enum TypZatru
    {
        [Caption("Umowę o pracę")]
        Pracownik =0 ,
        [Caption("Umowę zlecenie")]
        Zlec =1
    }
}
