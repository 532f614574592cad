/*
 * Error-level verifier for a NowyPracownik questionnaire. It runs only when the US property of its
 * row changes and fails while US is null.
 */
using System;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier.NowyPracowni;

public class BrakUSVeryfik : RowVerifier
{
	private const string PropName = "US";

	private readonly IKwestionariusz kwestionariusz;

	public override string Description => Strings.Ver_US;

	public override VerifierType Type => VerifierType.Error;

	public BrakUSVeryfik(IKwestionariusz row)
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
		// The cast requires the row to be a NowyPracownik. Any non-null US value passes.
		if (((NowyPracownik)kwestionariusz).US == null)
		{
			return false;
		}
		return true;
	}
}
