/*
 * Table class for new employee rows, adding no members.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;


namespace dorbenor.kwestionariusze.Model
{
    public class NowyPrac : KwestionariuszModuleModule.NowyPracownikTable
    {
    }
}
