/*
 * Checks the other-document number (NumerInnyDok2) of the second family member. A null row passes,
 * and so does a slot whose fields and Adres1 are all empty. The checks then run in order, and the
 * first failure sets Desc for Description. A chosen document type needs a number. A number given
 * with a report date and type must not equal an existing family member's document SeriaNumer. It
 * also must not equal the number in slot one, three, four or five.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2NRDOKVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2NRDOKVeryfik(ZgloszenieRodziny row) : base(row, "NumerInnyDok2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" &&
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      // Runs before the duplicate checks, so a missing number is reported before any clash.
      if (row.InnyTypDok2 != KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "") {
        Desc = Strings.VerCzlonekInnyNumer;
        return false;
      }

      foreach (CzlonekRodziny cr in row.Pracownik.Rodzina) {
        if (row.DataZgloszenia2 != Date.Empty && row.InnyTypDok2 != KodRodzajuDokumentu.Empty && 
            row.NumerInnyDok2 != "" && cr.Dokument.SeriaNumer == row.NumerInnyDok2) {
          Desc = Strings.Ver_CzlonkiInnyDokVeryfik;
          return false;
        }
      }

      var nrDok = new[] { row.NumerInnyDok1, row.NumerInnyDok3, row.NumerInnyDok4, row.NumerInnyDok5 };
      if (row.DataZgloszenia2 != Date.Empty && row.InnyTypDok2 != KodRodzajuDokumentu.Empty && 
          row.NumerInnyDok2 != "" && nrDok.Contains(row.NumerInnyDok2)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
