/*
 * Error-level verifier for a ZmianaDanych questionnaire. It runs again on any change to its row
 * and fails when the definition's RequiredPDA flag is off and Urodzony is empty.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier;
[Priority(9)]
public class DataUr_PDA_Veryfik : RowVerifier
{
	private const string PropName = "Urodzony";

	private readonly IKwestionariusz kwestionariusz;

	public override string Description => Strings.Ver_DataUr;

	public override VerifierType Type => VerifierType.Error;

	public DataUr_PDA_Veryfik(IKwestionariusz row)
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
		// The cast requires the row to be a ZmianaDanych. When RequiredPDA is set, the check
		// passes whatever the date holds.
		ZmianaDanych zd = (ZmianaDanych)kwestionariusz;
		if (!zd.Definicja.RequiredPDA && zd.Urodzony == Soneta.Types.Date.Empty)
		{
			return false;
		}
		return true;
	}
}
