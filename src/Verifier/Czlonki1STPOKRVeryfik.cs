/*
 * Requires a kinship degree (StPokrewienstwa1) for the first reported family member, with no other
 * condition. Any row whose StPokrewienstwa1 is Empty fails, and Desc takes VerStPokrewienstwa for
 * Description.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
  public class Czlonki1STPOKRVeryfik : ColVerifier<ZgloszenieRodziny> {
    private string Desc = "";
    public Czlonki1STPOKRVeryfik(ZgloszenieRodziny row) : base(row, "StPokrewienstwa1") { }
    public override string Description => Desc;

    protected override bool IsValid() {
      if (Row.StPokrewienstwa1 == KodStPokrewienstwa.Empty) {
        Desc = Strings.VerStPokrewienstwa;
        return false;
      }
      return true;
    }

    public override VerifierType Type => VerifierType.Normal;

    protected override bool IsAccept(object data, string property, VerifierAction action) {
      return data == Row && property == "StPokrewienstwa1";
    }
  }
}
