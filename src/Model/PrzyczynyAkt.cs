using KwestionariuszModuleModule = dorbenor.kwestionariusze.KwestionariuszModuleModule;

namespace dorbenor.kwestionariusze.Model
{
	/// <summary>
	/// Table class for update reasons, with no members of its own.
	/// </summary>
	public class PrzyczynyAkt : global::dorbenor.kwestionariusze.KwestionariuszModuleModule.PrzyczynaAktTable
	{
	}
}
