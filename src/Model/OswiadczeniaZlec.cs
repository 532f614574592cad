/*
 * Declares an empty table class over the generated OswiadczenieZlec table in this namespace, with
 * no members of its own, so all behaviour comes from the base.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business.App;
using Soneta.Tools;
using Soneta.Serwisy.ObslugaZdarzen;
using Soneta.Core;
using Soneta.Config;
using Soneta.Kadry.Polska.Rozszerzenia;
using Soneta.VAT;
using Soneta.Zadania;
using Soneta.CRM;
using Soneta.Technology;
using Soneta.Ewidencja;

namespace dorbenor.kwestionariusze.Model
{
    public class OswiadczeniaZlec : KwestionariuszModuleModule.OswiadczenieZlecTable
    {
    }
}
