/*
 * Table class for data-change request rows, deriving from
 * KwestionariuszModuleModule.ZmianaDanychTable without adding members.
 */
using Soneta.Business;
using Soneta.Business.UI;
using dorbenor.kwestionariusze.enums;
using Soneta.Kadry;
using dorbenor.kwestionariusze.core.Model;  
namespace dorbenor.kwestionariusze.Model
{
    public class ZmianyDanych : KwestionariuszModuleModule.ZmianaDanychTable
    {


        public ZmianyDanych()
        {

        }



    }
}
