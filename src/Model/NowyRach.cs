/*
 * NowyRach derives from KwestionariuszModuleModule.NowyRachunekTable and adds nothing beyond a
 * parameterless constructor.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Deklaracje.Types;
using dorbenor.kwestionariusze.Utils;
using Soneta.Deklaracje;

namespace dorbenor.kwestionariusze.Model
{
    public class NowyRach : KwestionariuszModuleModule.NowyRachunekTable
    {
        public NowyRach()
        { }
    }
}
