/*
 * Table of SentDeklaracja rows, with no members beyond its generated base.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;

namespace dorbenor.kwestionariusze.Model
{
    public class SentDeklaracje : KwestionariuszModuleModule.SentDeklaracjaTable
    {
    }
}
