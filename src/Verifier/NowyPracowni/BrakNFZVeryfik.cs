/*
 * Error-level verifier for a NowyPracownik questionnaire. It runs only when the NFZ property of
 * its row changes and fails while NFZ equals the empty string.
 */
using System;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier.NowyPracowni;

public class BrakNFZVeryfik : RowVerifier
{
	private const string PropName = "NFZ";

	private readonly IKwestionariusz kwestionariusz;

	public override string Description => Strings.Ver_NFZ;

	public override VerifierType Type => VerifierType.Error;

	public BrakNFZVeryfik(IKwestionariusz row)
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
		// The cast requires the row to be a NowyPracownik. A null NFZ is not equal to the empty
		// string, so it passes.
		if (((NowyPracownik)kwestionariusz).NFZ == "")
		{
			return false;
		}
		return true;
	}
}
