/*
 * Table class named TypRozliczenia deriving from the generated TypRozliczenieTable; it declares no
 * members of its own and inherits all behaviour.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;
using Soneta.Types;
using Soneta.Kasa;
using Soneta.Kadry;
using Soneta.Workflow;
using dorbenor.kwestionariusze.enums;
using Soneta.Core;
using Soneta.Zadania;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Business.UI;
using System.IO.Compression;
using Microsoft.Extensions.DependencyInjection;

namespace dorbenor.kwestionariusze.Model
{
    public class TypRozliczenia : KwestionariuszModuleModule.TypRozliczenieTable
    {
    }
}
