/*
 * Row-bound exception that reports a fixed localized message about a questionnaire definition.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;

namespace dorbenor.kwestionariusze.Utils;

public class DefinicjaKwestionariuszaException : RowException
{
	public DefinicjaKwestionariuszaException(IRow row)
		: base(row, dorbenor.kwestionariusze.Strings.Exc_DefinicjaKwestionariuszaException)
	{
	}
}
