using KwestionariuszModuleModule = dorbenor.kwestionariusze.KwestionariuszModuleModule;

namespace dorbenor.kwestionariusze.Model
{
	/// <summary>
	/// Table class for questionnaire notifications, with no members of its own.
	/// </summary>
	public class PowiadomKwest : global::dorbenor.kwestionariusze.KwestionariuszModuleModule.PowiadomienieKwestTable
	{
	}
}
