/*
 * Wraps a family member record so it displays as first name and last name joined by a space, or as
 * an empty string when no record is set.
 */
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.kwestionariusze.Model
{
    public class CzlonekRodzinyKw 
    {
        public CzlonekRodzinyKw(Soneta.Kadry.CzlonekRodziny czlonek)
        {
            CzlonekRodziny = czlonek;
        }

        public Soneta.Kadry.CzlonekRodziny CzlonekRodziny { get; set; }

        public override string ToString()
        {
            if (CzlonekRodziny == null)
            {
                return "";
            }
            return CzlonekRodziny.Imie + " " + CzlonekRodziny.Nazwisko;
        }
    }
}
