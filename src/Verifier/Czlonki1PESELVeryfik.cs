/*
 * Checks PESEL1 of the first reported family member, stopping at the first failure and storing its
 * message in Desc for Description. Either a PESEL or another document type must be given. A PESEL
 * entered together with a report date must pass PeselTools.Test and agree with DataUro1. It must
 * also not equal an existing family member's PESEL or any of PESEL2 to PESEL5.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki1PESELVeryfik : ColVerifier<ZgloszenieRodziny> {
    private const string PropName = "PESEL1";
    private string Desc = "";
    public Czlonki1PESELVeryfik(ZgloszenieRodziny row) : base(row, PropName) { }
    public override string Description => Desc;

    protected override bool IsAccept(object data, string property, VerifierAction action) {
      return data == this.Row && property == PropName;
    }

    protected override bool IsValid() {
      ZgloszenieRodziny row = this.Row;

      // An empty PESEL passes this step when a document type is chosen instead.
      if (row.PESEL1 == "" && row.InnyTypDok1 == Soneta.Kadry.KodRodzajuDokumentu.Empty) {
        Desc = Strings.Exc_PeselNumer;
        return false;
      }

      if (row.DataZgloszenia1 != Date.Empty && row.PESEL1 != "") {
        if (!PeselTools.Test(row.PESEL1)) {
          Desc = Strings.Exc_PeselNumer;
          return false;
        }
        if (PeselTools.Test(row.PESEL1) && !PeselTools.Test(row.PESEL1, row.DataUro1)) {
          Desc = Strings.Exc_PeselData;
          return false;
        }
      }

      foreach (Soneta.Kadry.CzlonekRodziny cr in row.Pracownik.Rodzina) {
        if (row.PESEL1 != "" && cr.PESEL == row.PESEL1) {
          Desc = Strings.Ver_CzlonkiVeryfik;
          return false;
        }
      }

      var pesele = new[] { row.PESEL2, row.PESEL3, row.PESEL4, row.PESEL5 };
      // The non-empty test keeps an empty PESEL1 from matching empty slots two to five.
      if (row.PESEL1 != "" && pesele.Contains(row.PESEL1)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
