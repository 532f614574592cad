/*
 * Error-level verifier for a ZmianaDanych questionnaire. It runs again on any change to its row
 * and fails when the definition's RequiredPDA flag is off and NFZ equals the empty string.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier;
[Priority(9)]
public class NFZ_PDA_Veryfik : RowVerifier
{
	private const string PropName = "NFZ";

	private readonly IKwestionariusz kwestionariusz;

	public override string Description => Strings.Ver_NFZ;

	public override VerifierType Type => VerifierType.Error;

	public NFZ_PDA_Veryfik(IKwestionariusz row)
		: base(row)
	{
		kwestionariusz = row;
	}

	protected override bool IsAccept(object data, string property, VerifierAction action)
	{
		return data == base.Row;
	}

	protected override bool IsValid()
	{
		ZmianaDanych zd = (ZmianaDanych)kwestionariusz;
		// Only the empty string fails here, so a null NFZ passes, as does any value once
		// RequiredPDA is set.
		if (!zd.Definicja.RequiredPDA && zd.NFZ == "")
		{
			return false;
		}
		return true;
	}
}
