/*
 * Table class for SentTextDeklar rows; it adds nothing to the generated base.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;
using Soneta.Deklaracje;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    public class SentTextDekla : KwestionariuszModuleModule.SentTextDeklarTable
    {
    }
}
