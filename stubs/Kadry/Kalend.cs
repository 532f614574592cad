// Stand-in for the host platform (Soneta.Kalend): in memory, only what src/ calls.
using System;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

namespace Soneta.Kalend
{
    /// <summary>Calendar module: absence limit definitions and the employees' absence limits.</summary>
    public class KalendModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new KalendModule(session));

        internal static readonly TableInfo DefinicjeLimitowInfo = new TableInfo("DefinicjeLimitow", typeof(DefinicjeLimitowTable), typeof(DefinicjaLimitu))
        { ModuleType = typeof(KalendModule) };
        internal static readonly TableInfo LimNieobecnosciInfo = new TableInfo("LimNieobecnosci", typeof(LimNieobecnosciTable), typeof(LimitNieobecnosciStd))
        { ModuleType = typeof(KalendModule) };

        internal static readonly KeyInfo DefinicjeLimitowWgNazwyInfo = new KeyInfo(DefinicjeLimitowInfo, t => new DefinicjeLimitowTable.WgNazwyKey(t))
        { Name = "WgNazwy", KeyFields = new[] { "Nazwa" } };
        internal static readonly KeyInfo LimNieobecnosciWgPracownikInfo = new KeyInfo(LimNieobecnosciInfo, t => new FieldKey<LimitNieobecnosciStd>(t))
        { Name = "WgPracownik", KeyFields = new[] { "Pracownik" } };

        private KalendModule(Session session) : base(session) { }

        public static KalendModule GetInstance(ISessionable s) => (KalendModule)s?.Session?.Modules[moduleInfo];

        /// <summary>Limit definitions; the host adds them: <c>DefinicjeLimitow.AddRow(new DefinicjaLimitu("..."))</c>.</summary>
        public DefinicjeLimitowTable DefinicjeLimitow => (DefinicjeLimitowTable)Session.Tables[DefinicjeLimitowInfo];

        public LimNieobecnosciTable LimNieobecnosci => (LimNieobecnosciTable)Session.Tables[LimNieobecnosciInfo];
    }

    public class DefinicjeLimitowTable : GuidedTable
    {
        public WgNazwyKey WgNazwy => (WgNazwyKey)Session.Keys[KalendModule.DefinicjeLimitowWgNazwyInfo];

        public class WgNazwyKey : FieldKey<DefinicjaLimitu>
        {
            public WgNazwyKey(Table table) : base(table) { }

            /// <summary>The definition of that name, or null.</summary>
            public new DefinicjaLimitu this[string nazwa] => FindRow(nazwa);
        }
    }

    public class LimNieobecnosciTable : GuidedTable
    {
        public FieldKey<LimitNieobecnosciStd> WgPracownik => (FieldKey<LimitNieobecnosciStd>)Session.Keys[KalendModule.LimNieobecnosciWgPracownikInfo];
    }

    /// <summary>Definition of an absence limit (e.g. childcare leave in days or in hours).</summary>
    public class DefinicjaLimitu : GuidedRow
    {
        // Registers the module's tables, so that the row's table is known even when the row comes first.
        static DefinicjaLimitu() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(KalendModule).TypeHandle);

        public DefinicjaLimitu(string nazwa)
        {
            Nazwa = nazwa ?? "";
        }

        public string Nazwa { get; }

        public override string ToString() => Nazwa;
    }

    /// <summary>
    /// An employee's absence limit for a period: Limit days granted, corrected by Zmiana (days) and ZmianaGodz;
    /// PozostaloGodz is what it leaves in hours (a day counts as 8 hours times the employee's working time fraction).
    /// </summary>
    public class LimitNieobecnosciStd : GuidedRow
    {
        // Registers the module's tables, so that the row's table is known even when the row comes first.
        static LimitNieobecnosciStd() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(KalendModule).TypeHandle);

        public LimitNieobecnosciStd(Pracownik pracownik, DefinicjaLimitu definicja)
        {
            Pracownik = pracownik ?? throw new ArgumentNullException(nameof(pracownik));
            Definicja = definicja;
        }

        public Pracownik Pracownik { get; }
        public DefinicjaLimitu Definicja { get; }
        public FromTo Okres { get; set; }
        /// <summary>Days granted.</summary>
        public int Limit { get; set; }
        /// <summary>Correction in days.</summary>
        public int Zmiana { get; set; }
        /// <summary>Correction in hours.</summary>
        public Time ZmianaGodz { get; set; }

        /// <summary>Hours left: (Limit + Zmiana) days in hours, plus ZmianaGodz.</summary>
        public Time PozostaloGodz => new Time((int)Math.Round((Limit + Zmiana) * MinutDziennie())) + ZmianaGodz;

        /// <summary>
        /// Recalculates the corrections from the employee's opening balance: what was used before in the year the
        /// period starts is taken off (Zmiana = minus the days, ZmianaGodz = minus the hours); with no balance for
        /// that year both are zero.
        /// </summary>
        public void Przelicz()
        {
            var ph = Historia();
            var bo = ph?.Opiekunczy188BO;
            if (bo != null && bo.Data != Date.Empty && bo.Data.Year == RokOkresu())
            {
                Zmiana = -bo.UPoprzednich;
                ZmianaGodz = -bo.UPoprzednichGodz;
            }
            else
            {
                Zmiana = 0;
                ZmianaGodz = Time.Zero;
            }
        }

        private int RokOkresu() => Okres.From != Date.Empty ? Okres.From.Year : Date.Today.Year;

        private PracHistoria Historia() => (Okres.From != Date.Empty ? Pracownik[Okres.From] : null) ?? Pracownik.Last;

        private double MinutDziennie()
        {
            double wymiar = Historia()?.Etat.Zaszeregowanie.Wymiar.Value ?? 1;
            return 8 * 60 * wymiar;
        }

        public override string ToString() => $"{Pracownik} {Definicja} {Okres}";
    }
}
