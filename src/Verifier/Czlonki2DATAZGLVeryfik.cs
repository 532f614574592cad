/*
 * Requires a report date (DataZgloszenia2) for the second family member once that slot is in use.
 * A null row passes. The slot also counts as unused, and passes, when every one of its fields and
 * Adres1 are empty. Any filled field, for example only Imie2, makes an empty DataZgloszenia2 fail
 * with Ver_CzlonekDataZgloszenia2 in Desc.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2DATAZGLVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2DATAZGLVeryfik(ZgloszenieRodziny row) : base(row, "DataZgloszenia2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" &&
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.DataZgloszenia2 == Date.Empty) {
        Desc = Strings.Ver_CzlonekDataZgloszenia2;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
