/*
 * Declares an empty table class over the generated OswiadczeniePIT2 table, adding no members of
 * its own.
 */
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.App;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;

namespace dorbenor.kwestionariusze.Model
{
    public class OswiadczPIT2 : KwestionariuszModuleModule.OswiadczeniePIT2Table
    {
    }
}
