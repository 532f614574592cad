// Stand-in for the host platform (Soneta.Deklaracje): in memory, only what src/ calls.
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Types;

namespace Soneta.Deklaracje
{
    /// <summary>Kind of a declaration; the value is the form's number.</summary>
    public enum TypDeklaracji
    {
        PIT11 = 1100,
        IMIR = 5400,
    }

    /// <summary>
    /// Declarations module. The host adds a declaration with <c>dekl.Deklaracje.AddRow(new Deklaracja { ... })</c> and
    /// its file with <c>business.Attachments.AddRow(new Attachment(deklaracja, ...))</c>.
    /// </summary>
    public class DeklaracjeModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new DeklaracjeModule(session));

        internal static readonly TableInfo DeklaracjeInfo = new TableInfo("Deklaracje", typeof(DeklaracjeTable), typeof(Deklaracja));

        private DeklaracjeModule(Session session) : base(session)
        {
        }

        public static DeklaracjeModule GetInstance(ISessionable s) => (DeklaracjeModule)s?.Session?.Modules[moduleInfo];

        public DeklaracjeTable Deklaracje => (DeklaracjeTable)Session.Tables[DeklaracjeInfo];

        public class DeklaracjeTable : GuidedTable
        {
        }

        /// <summary>A declaration filed for a subject (e.g. an employee's PIT-11).</summary>
        public abstract class DeklaracjaRow : GuidedRow
        {
            /// <summary>The subject the declaration is about (an employee, ...).</summary>
            public IRow Podmiot { get; set; }
            public TypDeklaracji Typ { get; set; }
            /// <summary>Date of the declaration.</summary>
            public Date Data { get; set; }
            /// <summary>The year the declaration is for.</summary>
            public int Rok { get; set; }
            /// <summary>The form version (its text as the form names it).</summary>
            public string Wersja { get; set; } = "";

            /// <summary>The declaration's files (e.g. its PDF).</summary>
            public new SubTable<Attachment> Attachments => BusinessModule.GetInstance(this).Attachments.WgParent[this];

            public override string ToString() => $"{Typ} {Rok} {Podmiot}";
        }
    }

    public class Deklaracja : DeklaracjeModule.DeklaracjaRow
    {
        public Deklaracja()
        {
        }
    }
}
