/*
 * Checks PESEL1 of the first family member without requiring it to be present, because an empty
 * PESEL1 skips every check. With a report date, a PESEL must pass PeselTools.Test and agree with
 * DataUro1. In any case it must not equal an existing family member's PESEL or any of PESEL2 to
 * PESEL5. The first failure sets Desc.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class CzlonkiPesel1DataVerifier : ColVerifier<ZgloszenieRodziny> {
    private const string PropName = "PESEL1";
    private string Desc = "";
    public CzlonkiPesel1DataVerifier(ZgloszenieRodziny row) : base(row, PropName) { }
    public override string Description => Desc;

    /// <summary>
    /// Returns true only for a change of PESEL1 on this verifier's own row.
    /// </summary>
    protected override bool IsAccept(object data, string property, VerifierAction action) {
      return data == Row && property == PropName;
    }

    protected override bool IsValid() {
      var row = Row;

      if (row.DataZgloszenia1 != Soneta.Types.Date.Empty && row.PESEL1 != "") {
        if (!Soneta.Core.PeselTools.Test(row.PESEL1)) {
          Desc = Strings.Exc_PeselNumer;
          return false;
        }
        if (Soneta.Core.PeselTools.Test(row.PESEL1) && !Soneta.Core.PeselTools.Test(row.PESEL1, row.DataUro1)) {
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
      if (row.PESEL1 != "" && pesele.Contains(row.PESEL1)) {
        Desc = Strings.Ver_CzlonkiPESELnaLiscie;
        return false;
      }

      return true;
    }

    public override VerifierType Type => VerifierType.Normal;
  }
}
