/*
 * Holds the record reference and the maximum text lengths of the Symbol, PierwszyRach and
 * DrugiRach columns for ZmianaRachunkuRow, an abstract GuidedRow.
 */
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Zadania;
using Soneta.Reports.Properties;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Deklaracje.DostepDoDanych;
using Soneta.Deklaracje.UI;
using Soneta.Deklaracje.Kadry;
using Soneta.Deklaracje.Kadry.Workflow;
using Soneta.Deklaracje.RoundTrip;
using eDekoCore = dorbenor.kwestionariusze.core.Model;
using Soneta.Langs;
using Soneta.Messages;
using Soneta.HRM.Core.Narzedzia;
using Soneta.Deklaracje.KodyPocztowe;
using Soneta.Deklaracje.RoundTrip.Xml;
using Soneta.Kasa;
using Soneta.Deklaracje.UI.Narzedzia;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Module
    {
        [Caption("Zmiana rachunku bankowego")]
        public abstract partial class ZmianaRachunkuRow : Soneta.Business.GuidedRow, IRowInvoker
        {
            /// <summary>
            /// The row keeps its column values in this ZmianaRachunkuRecord, the same record type
            /// whose fields the table's keys read in GetData.
            /// </summary>
            private KwestionariuszModuleModule.ZmianaRachunkuRecord record;
            /// <summary>
            /// Length limits: Symbol allows up to 10, and each of the two account columns allows up
            /// to 40.
            /// </summary>
            public const int SymbolLength = 10;
            public const int PierwszyRachLength = 40;
            public const int DrugiRachLength = 40;
        }
    }
}
