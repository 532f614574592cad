/*
 * Error-level verifier for a ZmianaDanych questionnaire. It runs again on any change to its row
 * and fails when the definition's RequiredPDA flag is off and no Obywatelstwo is set.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier;
[Priority(9)]
public class Obowatylskie_PDA_Veryfik : RowVerifier
{
	private const string PropName = "Obywatelstwo";

	private readonly IKwestionariusz kwestionariusz;

	public override string Description => Strings.Ver_Obywatelstwo;

	public override VerifierType Type => VerifierType.Error;

	public Obowatylskie_PDA_Veryfik(IKwestionariusz row)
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
		// The cast requires the row to be a ZmianaDanych. When RequiredPDA is set, a missing
		// citizenship passes.
		ZmianaDanych zd = (ZmianaDanych)kwestionariusz;
		if (!zd.Definicja.RequiredPDA && zd.Obywatelstwo == null)
		{
			return false;
		}
		return true;
	}
}
