/*
 * Empty subclass of KwestionariuszCoreModule.PrzyczynaAktTable that adds no members.
 */
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Model
{
	public class PrzyczynyAkt : KwestionariuszCoreModule.PrzyczynaAktTable
	{
	}
}
