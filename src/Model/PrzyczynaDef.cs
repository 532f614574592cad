using Soneta.Business;
using KwestionariuszModuleModule = dorbenor.kwestionariusze.KwestionariuszModuleModule;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Definition row linked to an update reason.
    /// </summary>
    public class PrzyczynaDef : global::dorbenor.kwestionariusze.KwestionariuszModuleModule.PrzyczynaDefRow
    {
        public PrzyczynaDef(RowCreator creator) : base(creator)
        {

        }
        /// <summary>
        /// Creates a definition that belongs to the given reason.
        /// </summary>
        public PrzyczynaDef(PrzyczynaAkt przyczynaakt) : base(przyczynaakt)
        {

        }
    }
}
