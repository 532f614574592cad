// Stand-in for the host platform (Soneta.CRM): in memory, only what src/ calls.
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.CRM.Config;

namespace Soneta.CRM
{
    /// <summary>
    /// CRM module: e-mail accounts, e-mail templates and e-mail messages. The host adds an account with
    /// <c>crm.KontaPocztowe.AddRow(new KontoPocztowe { Nazwa = "hr@firma.pl" })</c> and a template with
    /// <c>crm.SzablonyEmail.AddRow(new SzablonEmail { Temat = ..., Tresc = ..., DO = ... })</c>.
    /// </summary>
    public class CRMModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new CRMModule(session));

        internal static readonly TableInfo KontaPocztoweInfo = new TableInfo("KontaPocztowe", typeof(KontaPocztoweTable), typeof(KontoPocztowe));
        internal static readonly TableInfo SzablonyEmailInfo = new TableInfo("SzablonyEmail", typeof(SzablonyEmailTable), typeof(SzablonEmail));
        internal static readonly TableInfo WiadomosciEmailInfo = new TableInfo("WiadomosciEmail", typeof(WiadomosciEmailTable), typeof(WiadomoscEmail));

        private static readonly KeyInfo KontaPocztoweWgNazwaInfo = new KeyInfo(KontaPocztoweInfo, t => new FieldKey<KontoPocztowe>(t))
        { Name = "WgNazwa", KeyFields = new[] { "Nazwa" } };

        private CRMModule(Session session) : base(session)
        {
        }

        public static CRMModule GetInstance(ISessionable s) => (CRMModule)s?.Session?.Modules[moduleInfo];

        public KontaPocztoweTable KontaPocztowe => (KontaPocztoweTable)Session.Tables[KontaPocztoweInfo];
        public SzablonyEmailTable SzablonyEmail => (SzablonyEmailTable)Session.Tables[SzablonyEmailInfo];
        public WiadomosciEmailTable WiadomosciEmail => (WiadomosciEmailTable)Session.Tables[WiadomosciEmailInfo];

        /// <summary>The CRM settings (one set per database, shared by its sessions).</summary>
        public CRMConfig Config => Session.Login.Shared<CRMConfig>();

        public class KontaPocztoweTable : GuidedTable
        {
            /// <summary>The e-mail accounts ordered by name.</summary>
            public FieldKey<KontoPocztowe> WgNazwa => (FieldKey<KontoPocztowe>)Session.Keys[KontaPocztoweWgNazwaInfo];
        }

        public class SzablonyEmailTable : GuidedTable
        {
        }

        public class WiadomosciEmailTable : GuidedTable
        {
        }

        public class CRMConfig
        {
            public CRMOgolne Ogólne { get; } = new CRMOgolne();
        }

        public class CRMOgolne
        {
            /// <summary>The account CRM messages are sent from (null: none chosen).</summary>
            public KontoPocztowe KontoPocztyCRM { get; set; }
        }

        /// <summary>An e-mail template: recipients, subject and body, with {path} parts filled from a row.</summary>
        public abstract class SzablonEmailRow : GuidedRow
        {
            public string Nazwa { get; set; } = "";
            /// <summary>Recipients (';'-separated; may contain {path} parts).</summary>
            public MemoText DO { get; set; } = "";
            /// <summary>Copy recipients.</summary>
            public MemoText DW { get; set; } = "";
            /// <summary>Blind copy recipients.</summary>
            public MemoText UDW { get; set; } = "";
            public string Temat { get; set; } = "";
            public MemoText Tresc { get; set; } = "";
            /// <summary>A standard template (may be applied without the mail module licence).</summary>
            public bool IsStandard { get; set; }
            public TypDlaSzablonuEmail Typ { get; set; }
            /// <summary>Ask for a read receipt.</summary>
            public bool PotwOdczytania { get; set; }

            public override string ToString() => Nazwa;
        }
    }

    /// <summary>Session extension that reaches the CRM module.</summary>
    public static class StaticsCRMModule
    {
        public static CRMModule GetCRM(this Session session) => CRMModule.GetInstance(session);
    }
}
