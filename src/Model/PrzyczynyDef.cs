using Soneta.Business;
using KwestionariuszModuleModule = dorbenor.kwestionariusze.KwestionariuszModuleModule;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Table class for reason definitions, with no members of its own.
    /// </summary>
    public class PrzyczynyDef : global::dorbenor.kwestionariusze.KwestionariuszModuleModule.PrzyczynaDefTable
    {
    }
}
