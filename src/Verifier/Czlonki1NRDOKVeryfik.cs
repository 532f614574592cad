/*
 * Checks the other-document number (NumerInnyDok1) of the first reported family member on a
 * ZgloszenieRodziny row. IsValid runs three checks in order and stops at the first failure,
 * writing its message into Desc, which Description returns. A chosen document type needs a number.
 * A number given with a report date and type must not equal the document SeriaNumer of any
 * existing family member of the employee. It must also not repeat NumerInnyDok2 to NumerInnyDok5.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki1NRDOKVeryfik : ColVerifier<ZgloszenieRodziny> {
    private const string PropName = "NumerInnyDok1";
    private string Desc = "";
    public Czlonki1NRDOKVeryfik(ZgloszenieRodziny row) : base(row, PropName) { }
    public override string Description => Desc;

    /// <summary>
    /// Returns true only for a change of NumerInnyDok1 on this verifier's own row.
    /// </summary>
    protected override bool IsAccept(object data, string property, VerifierAction action) {
      return data == Row && property == PropName;
    }

    protected override bool IsValid() {
      var row = Row;

      if (row.InnyTypDok1 != KodRodzajuDokumentu.Empty && row.NumerInnyDok1 == "") {
        Desc = Strings.VerCzlonekInnyNumer;
        return false;
      }

      foreach (CzlonekRodziny cr in row.Pracownik.Rodzina) {
        if (row.DataZgloszenia1 != Date.Empty && row.InnyTypDok1 != KodRodzajuDokumentu.Empty && 
            row.NumerInnyDok1 != "" && cr.Dokument.SeriaNumer == row.NumerInnyDok1) {
          Desc = Strings.Ver_CzlonkiInnyDokVeryfik;
          return false;
        }
      }

      // Blank slots cannot produce a match, because the condition below first requires
      // NumerInnyDok1 to be non-empty.
      var nrDok = new[] { row.NumerInnyDok2, row.NumerInnyDok3, row.NumerInnyDok4, row.NumerInnyDok5 };
      if (row.DataZgloszenia1 != Date.Empty && row.InnyTypDok1 != KodRodzajuDokumentu.Empty && 
          row.NumerInnyDok1 != "" && nrDok.Contains(row.NumerInnyDok1)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
