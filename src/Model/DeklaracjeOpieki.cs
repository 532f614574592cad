/*
 * Table class for the care declaration rows, derived from the module's DeklaracjaOpiekiTable and
 * adding no members.
 */
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.EwidencjaCzasu;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;


namespace dorbenor.kwestionariusze.Model
{
    public class DeklaracjeOpieki : KwestionariuszModuleModule.DeklaracjaOpiekiTable
    {
    }



}
