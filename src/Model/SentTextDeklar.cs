/*
 * Row holding a date and time together with the SentDeklaracja it belongs to; the constructor
 * marks both arguments as required, so neither may be left empty.
 */
using System;
using Soneta.Business;
using Soneta.Deklaracje;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    public class SentTextDeklar : KwestionariuszModuleModule.SentTextDeklarRow
    {
        public SentTextDeklar(RowCreator creator)
          : base(creator)
        {
        }

        public SentTextDeklar([Required] DateTime data, [Required] SentDeklaracja sentdeklaracja)
          : base(data, sentdeklaracja)
        {
        }
    }
}
