/*
 * Gives access to the module's configuration row through two identical static lookups, one on the
 * table class and one on the row class. Each returns the first KwestionaConfig row in the table,
 * or null when the table is empty, so code that reads settings needs such a row to exist.
 */
using dorbenor.kwestionariusze.core.Model;
#region Podstawowe składowe modułu

using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using System.Linq;

#endregion Podstawowe składowe modułu

namespace dorbenor.kwestionariusze.Model
{
    public class KwestConfig : KwestionariuszCoreModule.KwestionaConfigTable
    {
        public static KwestionaConfig GetKwestionaConfig(Session session)
        {
            KwestionaConfig kw = KwestionariuszModuleModule.GetInstance(session).KwestConfig.Cast<KwestionaConfig>().FirstOrDefault();
            return kw;
        }
    }

    public class KwestionaConfig : KwestionariuszCoreModule.KwestionaConfigRow
    {
        public static KwestionaConfig GetKwestionaConfig(Session session)
        {
            KwestionaConfig kw = KwestionariuszModuleModule.GetInstance(session).KwestConfig.Cast<KwestionaConfig>().FirstOrDefault();
            return kw;
        }
    }
}
