/*
 * Error-level verifier that runs when RodzajNumeruPodatnika changes on its row and checks the
 * row's parent, which must be a ZmianaDanych or an OswiadczenieZlec; any other parent passes. Both
 * branches apply the same ordered rules to the chosen tax identifier, PESEL, EuVAT, the no-PESEL
 * flag and the citizenship document's kind, number and country code. The first failing rule sets
 * the message that Description returns.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier;
[Priority(2)]
public class RodzajDokuVeryfik : RowVerifier
{
	private const string PropName = "RodzajNumeruPodatnika";

	private readonly IRow kwestionariusz;
	/// <summary>
	/// Set only by IsValid when a rule fails, so after a later pass it still holds the previous
	/// failure message.
	/// </summary>
	private string Desc = "";

	public override string Description => Desc;

	public override VerifierType Type => VerifierType.Error;

	public RodzajDokuVeryfik(IRow row)
		: base(row)
	{
		kwestionariusz = row;
	}

	protected override bool IsAccept(object data, string property, VerifierAction action)
	{
		if (data == base.Row)
		{
			return property == PropName;
		}
		return false;
	}

	protected override bool IsValid()
	{
		if (kwestionariusz.Parent is ZmianaDanych)
		{
			ZmianaDanych zd = (ZmianaDanych)kwestionariusz.Parent;
			// Fails when the chosen identifier is empty and no document kind is given. For
			// example, IdentPodatkowy PESEL with an empty PESEL and kind Null fails with the PESEL
			// message.
			if (zd.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL && zd.PESEL == "" && zd.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
			{
				Desc = Strings.Ver_PeselVeryfik;
				return false;
			}
			if (zd.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && zd.EuVAT == "" && zd.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
			{
				Desc = Strings.Ver_NIPVeryfik;
				return false;
			}
			// Without a PESEL a document kind is required, and once a kind is given, its number
			// and country code must both be filled.
			if (zd.NiePosiadaPESEL && zd.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
			{
				Desc = Strings.Ver_RodzajDokuVeryfik;
				return false;
			}
			if (zd.NiePosiadaPESEL && zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.NumerPodatnika == "")
			{
				Desc = Strings.Ver_NumerDokuVeryfik;
				return false;
			}
			if (zd.NiePosiadaPESEL && zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.KodKrajuDokumentu == "")
			{
				Desc = Strings.Ver_RodzajDokuKrajVeryfik;
				return false;
			}
			// These repeat the number and country checks for anyone with a document kind, so the
			// same messages apply when NiePosiadaPESEL is false.
			if (zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.NumerPodatnika == "")
			{
				Desc = Strings.Ver_NumerDokuVeryfik;
				return false;
			}
			if (zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.KodKrajuDokumentu == "")
			{
				Desc = Strings.Ver_RodzajDokuKrajVeryfik;
				return false;
			}
			// Reached only with a complete document, and the chosen identifier must still be
			// filled. For example, IdentPodatkowy NIP with an empty EuVAT fails with the NIP
			// message even though number and country are present.
			if (!zd.NiePosiadaPESEL && zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.NumerPodatnika != "" && zd.Obywatelstwo.KodKrajuDokumentu != "" && zd.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && zd.EuVAT == "")
			{
				Desc = Strings.Ver_NIPVeryfik;
				return false;
			}
			if (!zd.NiePosiadaPESEL && zd.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && zd.Obywatelstwo.NumerPodatnika != "" && zd.Obywatelstwo.KodKrajuDokumentu != "" && zd.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL && zd.PESEL == "")
			{
				Desc = Strings.Ver_PeselVeryfik;
				return false;
			}
			return true;
		}
		// Parents of other types are not checked.
		if (!(kwestionariusz.Parent is OswiadczenieZlec))
		{
			return true;
		}
		// Same rule sequence and messages as the ZmianaDanych branch, applied to the
		// OswiadczenieZlec parent.
		OswiadczenieZlec ozs = (OswiadczenieZlec)kwestionariusz.Parent;
		if (ozs.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL && ozs.PESEL == "" && ozs.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
		{
			Desc = Strings.Ver_PeselVeryfik;
			return false;
		}
		if (ozs.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && ozs.EuVAT == "" && ozs.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
		{
			Desc = Strings.Ver_NIPVeryfik;
			return false;
		}
		if (ozs.NiePosiadaPESEL && ozs.Obywatelstwo.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Null)
		{
			Desc = Strings.Ver_RodzajDokuVeryfik;
			return false;
		}
		if (ozs.NiePosiadaPESEL && ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.NumerPodatnika == "")
		{
			Desc = Strings.Ver_NumerDokuVeryfik;
			return false;
		}
		if (ozs.NiePosiadaPESEL && ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.KodKrajuDokumentu == "")
		{
			Desc = Strings.Ver_RodzajDokuKrajVeryfik;
			return false;
		}
		if (ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.NumerPodatnika == "")
		{
			Desc = Strings.Ver_NumerDokuVeryfik;
			return false;
		}
		if (ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.KodKrajuDokumentu == "")
		{
			Desc = Strings.Ver_RodzajDokuKrajVeryfik;
			return false;
		}
		if (!ozs.NiePosiadaPESEL && ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.NumerPodatnika != "" && ozs.Obywatelstwo.KodKrajuDokumentu != "" && ozs.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.NIP && ozs.EuVAT == "")
		{
			Desc = Strings.Ver_NIPVeryfik;
			return false;
		}
		if (!ozs.NiePosiadaPESEL && ozs.Obywatelstwo.RodzajNumeruPodatnika != KodRodzajNumeruPodatnika.Null && ozs.Obywatelstwo.NumerPodatnika != "" && ozs.Obywatelstwo.KodKrajuDokumentu != "" && ozs.IdentPodatkowy == IdentyfikatorPodatkowyPracownika.PESEL && ozs.PESEL == "")
		{
			Desc = Strings.Ver_PeselVeryfik;
			return false;
		}
		return true;
	}
}
