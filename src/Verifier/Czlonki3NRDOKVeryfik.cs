/*
 * Checks the other-document number (NumerInnyDok3) of the third family member. A null row passes,
 * and so does a slot whose fields and Adres2 are all empty. The checks then run in order, and the
 * first failure sets Desc for Description. A chosen document type needs a number. A number given
 * with a report date and type must not equal an existing family member's document SeriaNumer. It
 * also must not equal the number in slot one, two, four or five.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki3NRDOKVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki3NRDOKVeryfik(ZgloszenieRodziny row) : base(row, "NumerInnyDok3") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty &&
          row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Empty && row.NumerInnyDok3 == "" &&
          row.StPokrewienstwa3 == KodStPokrewienstwa.Empty && row.StNiepl3 == KodStNiepelnosprawnosci.Empty &&
          row.Adres2.IsEmpty())
        return true;

      // Runs before the duplicate checks, so a missing number is reported before any clash.
      if (row.InnyTypDok3 != KodRodzajuDokumentu.Empty && row.NumerInnyDok3 == "") {
        Desc = Strings.VerCzlonekInnyNumer;
        return false;
      }

      foreach (CzlonekRodziny cr in row.Pracownik.Rodzina) {
        if (row.DataZgloszenia3 != Date.Empty && row.InnyTypDok3 != KodRodzajuDokumentu.Empty && 
            row.NumerInnyDok3 != "" && cr.Dokument.SeriaNumer == row.NumerInnyDok3) {
          Desc = Strings.Ver_CzlonkiInnyDokVeryfik;
          return false;
        }
      }

      var nrDok = new[] { row.NumerInnyDok1, row.NumerInnyDok2, row.NumerInnyDok4, row.NumerInnyDok5 };
      if (row.DataZgloszenia3 != Date.Empty && row.InnyTypDok3 != KodRodzajuDokumentu.Empty && 
          row.NumerInnyDok3 != "" && nrDok.Contains(row.NumerInnyDok3)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
