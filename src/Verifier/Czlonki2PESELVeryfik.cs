/*
 * Checks PESEL2 of the second family member once that slot is in use. A null row passes, and so
 * does a slot whose fields and Adres1 are all empty. The first failing check sets Desc. A PESEL or
 * a document type is required. A PESEL given with a report date must pass PeselTools.Test and
 * agree with DataUro2. It may not repeat an existing family member's PESEL or PESEL1, PESEL3,
 * PESEL4 or PESEL5.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2PESELVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2PESELVeryfik(ZgloszenieRodziny row) : base(row, "PESEL2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" &&
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty) {
        Desc = Strings.Exc_PeselNumer;
        return false;
      }

      // Without a report date the format and birth-date tests are skipped, but the duplicate
      // checks below still run.
      if (row.DataZgloszenia2 != Date.Empty && row.PESEL2 != "") {
        if (!PeselTools.Test(row.PESEL2)) {
          Desc = Strings.Exc_PeselNumer;
          return false;
        }
        if (PeselTools.Test(row.PESEL2) && !PeselTools.Test(row.PESEL2, row.DataUro2)) {
          Desc = Strings.Exc_PeselData;
          return false;
        }
      }

      foreach (CzlonekRodziny cr in row.Pracownik.Rodzina) {
        if (row.PESEL2 != "" && cr.PESEL == row.PESEL2) {
          Desc = Strings.Ver_CzlonkiVeryfik;
          return false;
        }
      }

      var pesele = new[] { row.PESEL1, row.PESEL3, row.PESEL4, row.PESEL5 };
      if (row.PESEL2 != "" && pesele.Contains(row.PESEL2)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
