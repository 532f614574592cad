/*
 * Requires a first name (Imie3) for the third family member once that slot is in use. If the date,
 * names, birth date, PESEL, document type and number, kinship, disability code and Adres2 are all
 * empty, the slot is skipped. Otherwise an empty Imie3 fails, and Desc takes VerCzlonkiImie.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki3IMIEVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki3IMIEVeryfik(ZgloszenieRodziny row) : base(row, "Imie3") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      var row = Row;
      if (row == null) return true;

      if (row.DataZgloszenia3 == Date.Empty && row.Imie3 == "" && row.Nazwisko3 == "" && row.DataUro3 == Date.Empty &&
          row.PESEL3 == "" && row.InnyTypDok3 == KodRodzajuDokumentu.Empty && row.NumerInnyDok3 == "" &&
          row.StPokrewienstwa3 == KodStPokrewienstwa.Empty && row.StNiepl3 == KodStNiepelnosprawnosci.Empty &&
          row.Adres2.IsEmpty())
        return true;

      if (row.Imie3 == "") {
        Desc = Strings.VerCzlonkiImie;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
