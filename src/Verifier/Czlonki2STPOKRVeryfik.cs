/*
 * Requires a kinship degree (StPokrewienstwa2) for the second family member once that slot is in
 * use. The blank-slot test covers all the slot's fields, including StPokrewienstwa2 itself, so an
 * entirely empty slot passes. Any other filled field, for example Imie2, makes an empty
 * StPokrewienstwa2 fail with VerStPokrewienstwa.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2STPOKRVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2STPOKRVeryfik(ZgloszenieRodziny row) : base(row, "StPokrewienstwa2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" &&
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.StPokrewienstwa2 == KodStPokrewienstwa.Empty) {
        Desc = Strings.VerStPokrewienstwa;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
