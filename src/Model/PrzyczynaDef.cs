/*
 * Row class for PrzyczynaDef. Both constructors only pass a RowCreator or a PrzyczynaAkt on to the
 * base class.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Model
{
    public class PrzyczynaDef : KwestionariuszCoreModule.PrzyczynaDefRow
    {
        public PrzyczynaDef(RowCreator creator) : base(creator)
        {

        }
        public PrzyczynaDef(PrzyczynaAkt przyczynaakt) : base(przyczynaakt)
        {

        }
    }
}
