/*
 * Empty subclass of KwestionariuszCoreModule.PowiadomienieKwestTable that adds no members.
 */
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Model
{
	public class PowiadomKwest : KwestionariuszCoreModule.PowiadomienieKwestTable
	{
	}
}
