/*
 * Requires a report date (DataZgloszenia3) for the third family member once that slot is in use. A
 * null row passes, and so does a slot whose fields and Adres2 are all empty. Any single filled
 * field, for example only PESEL3, makes this fail with Ver_CzlonekDataZgloszenia3 until
 * DataZgloszenia3 is entered.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki3DATAZGLVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki3DATAZGLVeryfik(ZgloszenieRodziny row) : base(row, "DataZgloszenia3") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty &&
          row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Empty && row.NumerInnyDok3 == "" &&
          row.StPokrewienstwa3 == KodStPokrewienstwa.Empty && row.StNiepl3 == KodStNiepelnosprawnosci.Empty &&
          row.Adres2.IsEmpty())
        return true;

      if (row.DataZgloszenia3 == Date.Empty) {
        Desc = Strings.Ver_CzlonekDataZgloszenia3;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
