/*
 * Declares an empty subclass of the module's generated UprawnieniaRodz table type.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;

namespace dorbenor.kwestionariusze.Model
{
   public class UprawnieRodz : KwestionariuszModuleModule.UprawnieniaRodzTable
   {
   }
}
