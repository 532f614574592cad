/*
 * Table class for the extra-income declaration rows; it adds nothing to its generated base.
 */
using dorbenor.kwestionariusze.core.Model;
using Soneta.Business;

namespace dorbenor.kwestionariusze.Model
{
    public class OswiadPrzychod : KwestionariuszModuleModule.OswiadczePrzychodTable
    {
    }
}
