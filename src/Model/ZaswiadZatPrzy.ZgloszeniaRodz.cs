/*
 * Declares the table classes for the two row types; each derives from a generated module table and
 * adds nothing beyond a parameterless constructor.
 */
using Soneta.Core;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using Soneta.Handel;
using Soneta.Kadry;
using dorbenor.kwestionariusze.Verifier;

namespace dorbenor.kwestionariusze.Model
{
    public class ZaswiadZatPrzy : KwestionariuszModuleModule.ZaswiadczZatPrzyTable
    {
        public ZaswiadZatPrzy()
        {
            
        }       
    }


    public class ZgloszeniaRodz : KwestionariuszModuleModule.ZgloszenieRodzinyTable
    {
        public ZgloszeniaRodz()
        {
         
        }
    }
}
