/*
 * Declares an empty subclass of the module's generated WyrejestrRodziny table type.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;

namespace dorbenor.kwestionariusze.Model
{
   public class WyrejestrRodz : KwestionariuszModuleModule.WyrejestrRodzinyTable
   {
   }
}
