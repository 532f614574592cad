// Stand-in for the host platform (Soneta.Zadania): in memory, only what src/ calls.
using Soneta.Business;
using Soneta.Business.App;

namespace Soneta.Zadania
{
    /// <summary>Tasks module; src/ only reads its settings.</summary>
    public class ZadaniaModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new ZadaniaModule(session));

        private ZadaniaModule(Session session) : base(session)
        {
        }

        public static ZadaniaModule GetInstance(ISessionable s) => (ZadaniaModule)s?.Session?.Modules[moduleInfo];

        /// <summary>The module's settings (one set per database, shared by its sessions).</summary>
        public ZadConfig Config => Session.Login.Shared<ZadConfig>();

        public class ZadConfig
        {
            public ConfigNode.OgólneLeaf Ogólne { get; } = new ConfigNode.OgólneLeaf();
        }

        public class ConfigNode
        {
            public class OgólneLeaf
            {
                /// <summary>Workflow notifications are sent as CRM messages from the operators' e-mail accounts.</summary>
                public bool WysylkaPowiadomienZKontOperatorow { get; set; }
            }
        }
    }

    /// <summary>Session extension that reaches the tasks module.</summary>
    public static class StaticsZadaniaModule
    {
        public static ZadaniaModule GetZadania(this Session session) => ZadaniaModule.GetInstance(session);
    }
}
