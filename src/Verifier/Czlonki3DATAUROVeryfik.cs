/*
 * Requires a birth date (DataUro3) for the third family member once that slot is in use. The slot
 * is treated as unused, and passes, when its report date, names, birth date, PESEL, document
 * fields, kinship, disability code and Adres2 are all empty. A null row passes as well. Otherwise
 * an empty DataUro3 fails with VerCzlonkiDataUro in Desc.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki3DATAUROVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki3DATAUROVeryfik(ZgloszenieRodziny row) : base(row, "DataUro3") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty &&
          row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Empty && row.NumerInnyDok3 == "" &&
          row.StPokrewienstwa3 == KodStPokrewienstwa.Empty && row.StNiepl3 == KodStNiepelnosprawnosci.Empty &&
          row.Adres2.IsEmpty())
        return true;

      if (row.DataUro3 == Date.Empty) {
        Desc = Strings.VerCzlonkiDataUro;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
