/*
 * Requires a birth date (DataUro2) for the second family member, but only once that slot is in
 * use. A null row passes. A slot whose report date, names, birth date, PESEL, document type and
 * Adres1 are all empty also passes. Otherwise an empty DataUro2 fails with VerCzlonkiDataUro in
 * Desc.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2DATAUROVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2DATAUROVeryfik(ZgloszenieRodziny row) : base(row, "DataUro2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.DataUro2 == Date.Empty) {
        Desc = Strings.VerCzlonkiDataUro;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
