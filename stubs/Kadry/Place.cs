// Stand-in for the host platform (Soneta.Place): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

namespace Soneta.Place
{
    /// <summary>Payroll module: payroll lists, payslips and the dated payroll settings.</summary>
    public class PlaceModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new PlaceModule(session));

        internal static readonly TableInfo ListyPlacInfo = new TableInfo("ListyPlac", typeof(ListyPlacTable), typeof(ListaPlac))
        { ModuleType = typeof(PlaceModule) };
        internal static readonly TableInfo WyplatyInfo = new TableInfo("Wyplaty", typeof(WyplatyTable), typeof(Wyplata))
        { ModuleType = typeof(PlaceModule) };

        internal static readonly KeyInfo WyplatyWgPracownikInfo = new KeyInfo(WyplatyInfo, t => new FieldKey<Wyplata>(t))
        { Name = "WgPracownik", KeyFields = new[] { "Pracownik" } };

        private PlaceModule(Session session) : base(session) { }

        public static PlaceModule GetInstance(ISessionable s) => (PlaceModule)s?.Session?.Modules[moduleInfo];

        /// <summary>Payroll lists: <c>ListyPlac.AddRow(new ListaPlac(new FromTo(from, to)))</c>.</summary>
        public ListyPlacTable ListyPlac => (ListyPlacTable)Session.Tables[ListyPlacInfo];

        /// <summary>Payslips: <c>Wyplaty.AddRow(new Wyplata(pracownik, lista))</c>.</summary>
        public WyplatyTable Wyplaty => (WyplatyTable)Session.Tables[WyplatyInfo];

        /// <summary>
        /// Dated payroll settings, kept once per login (like the rows); the host sets a value from a day on with e.g.
        /// <c>Config.Wynagrodzenia.Najniższe.Set(from, amount)</c>.
        /// </summary>
        public PlaceConfig Config => Session.Login.Shared<PlaceConfig>();

        public class PlaceConfig
        {
            public WynCfg Wynagrodzenia { get; } = new WynCfg();
            public ZusCfg SkładkiZUS { get; } = new ZusCfg();
        }

        public class WynCfg
        {
            /// <summary>Minimum wage.</summary>
            public DateIndexed Najniższe { get; } = new DateIndexed();
        }

        public class ZusCfg
        {
            /// <summary>Yearly cap on the pension and disability contribution base.</summary>
            public DateIndexed MaksymalnaRocznaPodstawa { get; } = new DateIndexed();
        }

        /// <summary>An amount that changes over time: the value in force on a day is the one set from the latest day not after it (0 if none).</summary>
        public class DateIndexed
        {
            private readonly SortedDictionary<Date, decimal> values = new SortedDictionary<Date, decimal>();

            public decimal this[Date date]
            {
                get
                {
                    decimal result = 0m;
                    foreach (var kv in values)
                    {
                        if (kv.Key > date) break;
                        result = kv.Value;
                    }
                    return result;
                }
            }

            public void Set(Date from, decimal value) => values[from] = value;
        }

        /// <summary>A payslip: the employee it is for and the payroll list it belongs to.</summary>
        public abstract class WyplataRow : GuidedRow
        {
            public Pracownik Pracownik { get; protected set; }
            public ListaPlac ListaPlac { get; protected set; }
        }
    }

    public class ListyPlacTable : GuidedTable
    {
    }

    public class WyplatyTable : GuidedTable
    {
        public FieldKey<Wyplata> WgPracownik => (FieldKey<Wyplata>)Session.Keys[PlaceModule.WyplatyWgPracownikInfo];
    }

    /// <summary>A payroll list for a period.</summary>
    public class ListaPlac : GuidedRow
    {
        // Registers the module's tables, so that the row's table is known even when the row comes first.
        static ListaPlac() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PlaceModule).TypeHandle);

        public ListaPlac(FromTo okres)
        {
            Okres = okres;
        }

        public FromTo Okres { get; set; }

        public override string ToString() => Okres.ToString();
    }

    public class Wyplata : PlaceModule.WyplataRow
    {
        public Wyplata(Pracownik pracownik, ListaPlac listaPlac)
        {
            Pracownik = pracownik ?? throw new ArgumentNullException(nameof(pracownik));
            ListaPlac = listaPlac ?? throw new ArgumentNullException(nameof(listaPlac));
        }
    }
}
