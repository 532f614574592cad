/*
 * Checks PESEL2 of the second family member, while the base is constructed with the DataUro2
 * property name. A null row passes. A slot whose fields and Adres1 are all empty passes, and so
 * does an empty PESEL2. Otherwise, with a report date, the PESEL must pass PeselTools.Test and
 * agree with DataUro2. It must also not equal an existing family member's PESEL or PESEL1, PESEL3,
 * PESEL4 or PESEL5, and the first failure sets Desc.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class CzlonkiPesel2DataVerifier : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public CzlonkiPesel2DataVerifier(ZgloszenieRodziny row) : base(row, "DataUro2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Soneta.Types.Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && 
          row.DataUro2 == Soneta.Types.Date.Empty && row.PESEL2 == "" && 
          row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" && 
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.DataZgloszenia2 != Soneta.Types.Date.Empty && row.PESEL2 != "") {
        if (!Soneta.Core.PeselTools.Test(row.PESEL2)) {
          Desc = Strings.Exc_PeselNumer;
          return false;
        }
        if (Soneta.Core.PeselTools.Test(row.PESEL2) && !Soneta.Core.PeselTools.Test(row.PESEL2, row.DataUro2)) {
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

      // Example: if PESEL2 and PESEL4 hold the same non-empty value, the check fails here even
      // without a report date.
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
