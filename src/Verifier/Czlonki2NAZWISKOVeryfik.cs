/*
 * Requires a surname (Nazwisko2) for the second family member once that slot is in use. A null row
 * passes, and so does a slot whose fields and Adres1 are all empty. For example, a slot with only
 * StPokrewienstwa2 set fails with VerCzlonkiNazwisko until Nazwisko2 is filled.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki2NAZWISKOVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki2NAZWISKOVeryfik(ZgloszenieRodziny row) : base(row, "Nazwisko2") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia2 == Date.Empty && row.Imie2 == "" && row.Nazwisko2 == "" && row.DataUro2 == Date.Empty &&
          row.PESEL2 == "" && row.InnyTypDok2 == KodRodzajuDokumentu.Empty && row.NumerInnyDok2 == "" &&
          row.StPokrewienstwa2 == KodStPokrewienstwa.Empty && row.StNiepl2 == KodStNiepelnosprawnosci.Empty &&
          row.Adres1.IsEmpty())
        return true;

      if (row.Nazwisko2 == "") {
        Desc = Strings.VerCzlonkiNazwisko;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
