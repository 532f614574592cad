/*
 * Empty subclass of KwestionariuszCoreModule.PrzyczynaDefTable that adds no members.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Model
{
    public class PrzyczynyDef : KwestionariuszCoreModule.PrzyczynaDefTable
    {
    }
}
