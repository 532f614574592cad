// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using System;
using Soneta.Business;
using Soneta.Business.App;

namespace Soneta.Core
{
    /// <summary>
    /// Core module: addresses of host rows, contact kinds and contact data, countries, tax offices, the company's settings
    /// and the document number sub-row. One instance per session; the rows belong to the login.
    /// </summary>
    public partial class CoreModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new CoreModule(session));

        internal static readonly TableInfo AdresyInfo = new TableInfo("Adresy", typeof(AdresyTable), typeof(AdresExt));
        internal static readonly TableInfo RodzajeKontaktowInfo = new TableInfo("RodzajeKontaktow", typeof(RodzajeKontaktowTable), typeof(RodzajKontaktu));
        internal static readonly TableInfo DaneKntInfo = new TableInfo("DaneKnt", typeof(DaneKntTable), typeof(DaneKontaktowe));
        internal static readonly TableInfo KrajeTblInfo = new TableInfo("KrajeTbl", typeof(KrajeTblTable), typeof(KrajTbl));
        internal static readonly TableInfo UrzedySkarboweInfo = new TableInfo("UrzedySkarbowe", typeof(UrzedySkarboweTable), typeof(UrzadSkarbowy));

        private static readonly KeyInfo AdresyWgHostInfo = new KeyInfo(AdresyInfo, t => new AdresWgHostKey(t))
        { Name = "WgHost", KeyFields = new[] { "Host", "Rodzaj" } };
        private static readonly KeyInfo RodzajeKontaktowWgNazwaInfo = new KeyInfo(RodzajeKontaktowInfo, t => new RodzajKontaktuWgNazwaKey(t))
        { Name = "WgNazwa", KeyFields = new[] { "Nazwa" } };
        private static readonly KeyInfo DaneKntWgHostInfo = new KeyInfo(DaneKntInfo, t => new DaneKntWgHostKey(t))
        { Name = "WgHost", KeyFields = new[] { "Host", "Rodzaj" } };
        private static readonly KeyInfo KrajeTblWgNazwaInfo = new KeyInfo(KrajeTblInfo, t => new FieldKey<KrajTbl>(t))
        { Name = "WgNazwa", KeyFields = new[] { "Nazwa" } };

        private CoreModule(Session session) : base(session)
        {
        }

        public static CoreModule GetInstance(ISessionable s) => (CoreModule)s?.Session?.Modules[moduleInfo];

        public AdresyTable Adresy => (AdresyTable)Session.Tables[AdresyInfo];
        public RodzajeKontaktowTable RodzajeKontaktow => (RodzajeKontaktowTable)Session.Tables[RodzajeKontaktowInfo];
        public DaneKntTable DaneKnt => (DaneKntTable)Session.Tables[DaneKntInfo];
        public KrajeTblTable KrajeTbl => (KrajeTblTable)Session.Tables[KrajeTblInfo];
        public UrzedySkarboweTable UrzedySkarbowe => (UrzedySkarboweTable)Session.Tables[UrzedySkarboweInfo];

        /// <summary>The company's settings (one set per database, shared by its sessions).</summary>
        public CoreConfig Config => Session.Login.Shared<CoreConfig>();

        public class AdresyTable : GuidedTable
        {
            public AdresWgHostKey WgHost => (AdresWgHostKey)Session.Keys[AdresyWgHostInfo];
        }

        public class AdresWgHostKey : FieldKey<AdresExt>
        {
            public AdresWgHostKey(Table table) : base(table)
            {
            }

            /// <summary>The address of that kind of the host, or null.</summary>
            public AdresExt this[IAdresHost host, RodzajAdresu rodzaj] => FindRow(host, rodzaj);
        }

        public class RodzajeKontaktowTable : GuidedTable
        {
            public RodzajKontaktuWgNazwaKey WgNazwa => (RodzajKontaktuWgNazwaKey)Session.Keys[RodzajeKontaktowWgNazwaInfo];
        }

        public class RodzajKontaktuWgNazwaKey : FieldKey<RodzajKontaktu>
        {
            public RodzajKontaktuWgNazwaKey(Table table) : base(table)
            {
            }

            /// <summary>The contact kind with this name, or null.</summary>
            public RodzajKontaktu this[string nazwa] => FindRow(nazwa);
        }

        public class DaneKntTable : GuidedTable
        {
            public DaneKntWgHostKey WgHost => (DaneKntWgHostKey)Session.Keys[DaneKntWgHostInfo];
        }

        public class DaneKntWgHostKey : FieldKey<DaneKontaktowe>
        {
            public DaneKntWgHostKey(Table table) : base(table)
            {
            }

            /// <summary>The contact data of that kind of the host row.</summary>
            public SubTable<DaneKontaktowe> this[IRow host, RodzajKontaktu rodzaj] => base[new object[] { host, rodzaj }];
        }

        public class KrajeTblTable : GuidedTable
        {
            /// <summary>The countries ordered by name.</summary>
            public FieldKey<KrajTbl> WgNazwa => (FieldKey<KrajTbl>)Session.Keys[KrajeTblWgNazwaInfo];
        }

        public class UrzedySkarboweTable : GuidedTable
        {
        }
    }

    /// <summary>The company's settings kept by the core module.</summary>
    public class CoreConfig
    {
        public FirmaCfg Firma { get; } = new FirmaCfg();
    }

    public class FirmaCfg
    {
        /// <summary>The company's stamp (its name and address as printed).</summary>
        public PieczatkaCfg Pieczątka { get; } = new PieczatkaCfg();
    }

    public class PieczatkaCfg
    {
        /// <summary>The company name as printed; set by the host.</summary>
        public string NazwaFormatowana { get; set; } = "";
    }

    /// <summary>Session extensions that reach the core module.</summary>
    public static class StaticsCoreModule
    {
        public static CoreModule GetCore(this Session session) => CoreModule.GetInstance(session);

        public static CoreModule GetCoreModule(this Session session) => CoreModule.GetInstance(session);
    }
}
