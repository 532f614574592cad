/*
 * Registers handlers for UprawnieniaRodz rows and defines the NowyPracownik table together with
 * its lookup keys. Each Add method in UprawnieniaRodzSchema merges a caller's delegate into a
 * static delegate field, so handlers added from any place build up one shared invocation list per
 * event. NowyPracownikTable gets each key object from Session.Keys through a static key descriptor
 * on the module. Each key class turns a row's record into an ordered array of values in GetData.
 * Its indexers then return either a SubTable limited to a leading part of those values or a single
 * row found with Find. The table also creates NowyPracownik rows, gives typed lookups by ID, ID
 * array and Guid, and writes out its column names in PrepareNames.
 */
using Soneta.Business;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Module
    {
        public static partial class UprawnieniaRodzSchema
        {
            /// <summary>
            /// Delegate.Combine appends value to the end of the existing invocation list, so
            /// handlers added earlier keep running and run first. If the field is still null, the
            /// result is value itself. If value is null, the field is left as it was. Adding the
            /// same handler twice puts it in the list twice, so it is invoked twice. The cast is
            /// needed because Combine returns a plain Delegate.
            /// </summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { DataAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(DataAfterEdit, value); }
            /// <summary>
            /// BeforeEdit delegates carry a second type argument that matches the edited field's
            /// type, here WFWorkflow, so a handler receives the row together with a value of that
            /// type. The matching AfterEdit delegate below takes only the row.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Workflow.WFWorkflow> value) { WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value); }
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value); }
            /// <summary>
            /// Same Combine pattern as the other Add methods. The second type argument is the
            /// StatusKwestionariusza enum, so a handler of this kind is handed an enum value
            /// alongside the row.
            /// </summary>
            public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) { StatusKwestionariuszaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value); }
            public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { StatusKwestionariuszaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value); }
            /// <summary>
            /// The value type here is the PrzyczynaAkt model type from the core project, which is
            /// the same type that the PrzyczynaAktRelation key on NowyPracownikTable below filters
            /// by.
            /// </summary>
            public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) { PrzyczynaAktBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)System.Delegate.Combine(PrzyczynaAktBeforeEdit, value); }
            public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { PrzyczynaAktAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(PrzyczynaAktAfterEdit, value); }
            /// <summary>
            /// Komentarz and HistoriaKomentarzy both use MemoText as the value type, so one handler
            /// method with that signature could be registered for both fields.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Business.MemoText> value) { KomentarzBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Business.MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value); }
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { KomentarzAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(KomentarzAfterEdit, value); }
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Business.MemoText> value) { HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Business.MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value); }
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value); }
            /// <summary>
            /// Date-typed BeforeEdit handler. DataDoObowiazywaniaSwiadczenia further down uses the
            /// same Soneta.Types.Date signature.
            /// </summary>
            public static void AddDataUrDzieckaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Types.Date> value) { DataUrDzieckaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Types.Date>)System.Delegate.Combine(DataUrDzieckaBeforeEdit, value); }
            public static void AddDataUrDzieckaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { DataUrDzieckaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(DataUrDzieckaAfterEdit, value); }
            /// <summary>
            /// The four Zgoda fields and ZgodaDelegacja all share the TypZgody enum as their value
            /// type, so a single handler can be combined into any of their BeforeEdit lists.
            /// </summary>
            public static void AddZgodaPowyzej8hBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody> value) { ZgodaPowyzej8hBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody>)System.Delegate.Combine(ZgodaPowyzej8hBeforeEdit, value); }
            public static void AddZgodaPowyzej8hAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { ZgodaPowyzej8hAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(ZgodaPowyzej8hAfterEdit, value); }
            public static void AddZgodaSysPrzerwBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody> value) { ZgodaSysPrzerwBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody>)System.Delegate.Combine(ZgodaSysPrzerwBeforeEdit, value); }
            public static void AddZgodaSysPrzerwAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { ZgodaSysPrzerwAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(ZgodaSysPrzerwAfterEdit, value); }
            public static void AddZgodaNadgodzinyBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody> value) { ZgodaNadgodzinyBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody>)System.Delegate.Combine(ZgodaNadgodzinyBeforeEdit, value); }
            public static void AddZgodaNadgodzinyAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { ZgodaNadgodzinyAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(ZgodaNadgodzinyAfterEdit, value); }
            public static void AddZgodaPoraNocnaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody> value) { ZgodaPoraNocnaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody>)System.Delegate.Combine(ZgodaPoraNocnaBeforeEdit, value); }
            public static void AddZgodaPoraNocnaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { ZgodaPoraNocnaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(ZgodaPoraNocnaAfterEdit, value); }
            public static void AddZgodaDelegacjaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody> value) { ZgodaDelegacjaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, dorbenor.kwestionariusze.enums.TypZgody>)System.Delegate.Combine(ZgodaDelegacjaBeforeEdit, value); }
            public static void AddZgodaDelegacjaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { ZgodaDelegacjaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(ZgodaDelegacjaAfterEdit, value); }
            public static void AddDataDoObowiazywaniaSwiadczeniaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Types.Date> value) { DataDoObowiazywaniaSwiadczeniaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Soneta.Types.Date>)System.Delegate.Combine(DataDoObowiazywaniaSwiadczeniaBeforeEdit, value); }
            public static void AddDataDoObowiazywaniaSwiadczeniaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { DataDoObowiazywaniaSwiadczeniaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(DataDoObowiazywaniaSwiadczeniaAfterEdit, value); }
            /// <summary>
            /// The row-level lifecycle lists from here to OnRepacked all use the single-argument
            /// RowDelegate, the same shape as the AfterEdit lists, so they receive only the row.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnLoaded = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnLoaded, value); }
            public static void AddOnAdded(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnAdded = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnAdded, value); }
            public static void AddOnEditing(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnEditing = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnEditing, value); }
            public static void AddOnDeleting(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnDeleting = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnDeleting, value); }
            public static void AddOnDeleted(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnDeleted = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnDeleted, value); }
            public static void AddOnRepacked(Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnRepacked = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnRepacked, value); }
            /// <summary>
            /// Access-right lists use RowAccessRightsDelegate rather than RowDelegate, so handlers
            /// here need that delegate's signature. This list and OnCalcParentsObjectRight are kept
            /// as separate invocation lists.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnCalcObjectRight, value); }
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value); }
            /// <summary>
            /// Read-only calculation uses its own RowReadOnlyDelegate type. This is the last Add
            /// method, and like the others it only extends the list and never removes a handler.
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value) { OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)System.Delegate.Combine(OnCalcReadOnly, value); }
        }

        public abstract partial class NowyPracownikTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Protected constructor on an abstract class, so the table can only be instantiated
            /// through a derived class.
            /// </summary>
            protected NowyPracownikTable()
            {
            }

            /// <summary>
            /// The key object is not cached on the table. Each access looks it up in the current
            /// Session's Keys by the module's static descriptor and casts it, so every session has
            /// its own key instance.
            /// </summary>
            public DefinicjaRelation WgDefinicja { get { return ((DefinicjaRelation)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikDefinicja])); } }
            /// <summary>
            /// Orders rows by their DefKwestionariusza definition and groups them under it.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<NowyPracownik>
            {
                internal DefinicjaRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Row ID is added after the definition so rows that share a definition still
                    // get distinct, stable key entries, ordered by ID within the group.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Definicja, row.ID };
                }
                /// <summary>
                /// Returns every row whose Definicja equals the argument, in ID order. It does not
                /// return a single row, because Definicja is not unique in this key.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[DefKwestionariusza definicja] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, definicja); } }
            }

            /// <summary>
            /// Key that groups rows by the Kadry Pracownik they refer to, fetched per session like
            /// the other keys.
            /// </summary>
            public PracownikRelation WgPracownik { get { return ((PracownikRelation)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikPracownik])); } }
            public class PracownikRelation : Soneta.Business.Key<NowyPracownik>
            {
                internal PracownikRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Cast to NowyPracownikRecord assumes the record belongs to this table. A
                    // record of another type would throw InvalidCastException here.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Pracownik, row.ID };
                }
                /// <summary>
                /// SubTable of all rows for one employee. For example, if a given employee has rows
                /// with IDs 12 and 40, both are returned, with 12 first.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik); } }
            }

            /// <summary>
            /// Workflow key, used for one-to-one lookup of a row by its WFWorkflow.
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow { get { return ((WFWorkflowRelation)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikWFWorkflow])); } }
            public class WFWorkflowRelation : Soneta.Business.Key<NowyPracownik>
            {
                internal WFWorkflowRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Unlike the other relations, no row.ID is added, so the workflow alone forms
                    // the key entry and the indexer below can resolve to one row.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).WFWorkflow };
                }
                /// <summary>
                /// Find returns the single matching NowyPracownik instead of a SubTable. How it
                /// reports a missing workflow depends on Key.Find.
                /// </summary>
                public NowyPracownik this[Soneta.Workflow.WFWorkflow wfworkflow] { get { return Find(wfworkflow); } }
            }

            /// <summary>
            /// Groups rows by their PrzyczynaAkt reference, with the row ID as tie-breaker in
            /// GetData.
            /// </summary>
            public PrzyczynaAktRelation WgPrzyczynaAkt { get { return ((PrzyczynaAktRelation)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikPrzyczynaAkt])); } }
            public class PrzyczynaAktRelation : Soneta.Business.Key<NowyPracownik>
            {
                internal PrzyczynaAktRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).PrzyczynaAkt, row.ID };
                }
                /// <summary>
                /// SubTable of all rows that have the given PrzyczynaAkt, in ID order.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, przyczynaakt); } }
            }

            /// <summary>
            /// Groups rows by their US field, whose key value is typed as IPodmiotUI in the indexer
            /// below.
            /// </summary>
            public USRelation WgUS { get { return ((USRelation)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikUS])); } }
            public class USRelation : Soneta.Business.Key<NowyPracownik>
            {
                internal USRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).US, row.ID };
                }
                /// <summary>
                /// The indexer accepts any IPodmiotUI, so callers pass the interface rather than a
                /// concrete entity type.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Core.IPodmiotUI us] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, us); } }
            }

            /// <summary>
            /// Orders rows by the full document number text.
            /// </summary>
            public WgNumerKey WgNumer { get { return ((WgNumerKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikWgNumer])); } }
            public class WgNumerKey : Soneta.Business.Key<NowyPracownik>
            {
                internal WgNumerKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // TrimEnd removes trailing whitespace from Pelny before it is used as the key
                    // value, so "NP/7  " is stored as "NP/7". Lookups must pass the trimmed form
                    // to match.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }
                /// <summary>
                /// Returns all rows whose trimmed full number equals numer_pelny. Because row.ID is
                /// part of the key, duplicate numbers come back as several rows.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[string numer_pelny] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, numer_pelny); } }
            }

            /// <summary>
            /// Composite key of employee, then workflow, then row ID.
            /// </summary>
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get { return ((WgPracownikWfWorkflowKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikWgPracownikWfWorkflow])); } }
            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<NowyPracownik>
            {
                internal WgPracownikWfWorkflowKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Value order matters. Pracownik comes first, so the one-argument indexer can
                    // filter by a prefix of the key. Workflow comes second, so rows of one
                    // employee are sorted by workflow.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Pracownik, ((KwestionariuszModuleModule.NowyPracownikRecord)rec).WFWorkflow, row.ID };
                }
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik); } }
                /// <summary>
                /// Two-argument form narrows to one employee and one workflow. Any rows that match
                /// both are returned in ID order.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik, wfworkflow); } }
            }

            /// <summary>
            /// Composite key of employee, then questionnaire definition, then row ID.
            /// </summary>
            public WgPracownikDefinicjaKey WgPracownikDefinicja { get { return ((WgPracownikDefinicjaKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikWgPracownikDefinicja])); } }
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<NowyPracownik>
            {
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Pracownik, ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Definicja, row.ID };
                }
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik); } }
                /// <summary>
                /// For example, this[p, d] returns the rows of employee p that use definition d.
                /// this[p] alone returns all of p's rows, sorted by definition and then ID.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik, definicja); } }
            }

            /// <summary>
            /// Three-level key: employee, definition, workflow, then ID, with one indexer for each
            /// prefix length.
            /// </summary>
            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get { return ((WgPracownikDefinicjaWfWorkflowKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikWgPracownikDefinicjaWfWorkflow])); } }
            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<NowyPracownik>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Same leading values as WgPracownikDefinicja, with WFWorkflow inserted before
                    // the ID. The three indexers below therefore filter on the first one, two or
                    // three values.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Pracownik, ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Definicja, ((KwestionariuszModuleModule.NowyPracownikRecord)rec).WFWorkflow, row.ID };
                }
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik); } }
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik, definicja); } }
                /// <summary>
                /// The fullest filter. Rows that match employee, definition and workflow all at
                /// once are listed by ID.
                /// </summary>
                public Soneta.Business.SubTable<NowyPracownik> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, pracownik, definicja, wfworkflow); } }
            }

            /// <summary>
            /// Document-number key built from the number's symbol and its numeric part.
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return ((NumerWgSymboluDokumentuKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikNumerWgSymboluDokumentu])); } }
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<NowyPracownik>
            {
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // No row.ID is added. The trimmed symbol plus the integer number form the
                    // whole entry, which lets the two-argument indexer use Find for a single row.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Numer.Symbol.TrimEnd(), ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Numer.Numer };
                }
                public Soneta.Business.SubTable<NowyPracownik> this[string symbol] { get { return new Soneta.Business.SubTable<NowyPracownik>(this, symbol); } }
                /// <summary>
                /// Find(symbol, numer) returns one row. The symbol passed in must already be
                /// trimmed of trailing spaces to match the stored value.
                /// </summary>
                public NowyPracownik this[string symbol, int numer] { get { return Find(symbol, numer); } }
            }

            /// <summary>
            /// Key on the full number text only, with no row ID. Its indexers, if any, would come
            /// from another part of this partial class.
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return ((NumerWgNumeruDokumentuKey)(Session.Keys[KwestionariuszModuleModule.keyInfoNowyPracownikNumerWgNumeruDokumentu])); } }
            public partial class NumerWgNumeruDokumentuKey : Soneta.Business.Key<NowyPracownik>
            {
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table)
                    : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Same trimmed Pelny value as in WgNumerKey, but without the ID, so the key
                    // value is the number text alone.
                    return new object[] { ((KwestionariuszModuleModule.NowyPracownikRecord)rec).Numer.Pelny.TrimEnd() };
                }
            }

            /// <summary>
            /// Hides the base Module with a typed version. The cast assumes the table belongs to
            /// KwestionariuszModuleModule and would throw InvalidCastException otherwise.
            /// </summary>
            public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }

            /// <summary>
            /// Typed shortcut over the generic base AsQuery, so LINQ queries are built against
            /// NowyPracownik.
            /// </summary>
            public System.Linq.IQueryable<NowyPracownik> AsQuery() { return AsQuery<NowyPracownik>(); }

            /// <summary>
            /// The typed indexers only cast whatever the base indexer returns. Lookup behaviour,
            /// including a missing id, stays with GuidedTable.
            /// </summary>
            public new NowyPracownik this[int id] { get { return (NowyPracownik)base[id]; } }
            /// <summary>
            /// Casts the base result to NowyPracownik[]. This cast succeeds only if the array
            /// returned at runtime is of that element type.
            /// </summary>
            public new NowyPracownik[] this[int[] ids] { get { return (NowyPracownik[])base[ids]; } }
            /// <summary>
            /// Lookup by Guid, cast to NowyPracownik like the other indexers.
            /// </summary>
            public new NowyPracownik this[System.Guid guid] { get { return (NowyPracownik)base[guid]; } }

            /// <summary>
            /// Factory used when the table needs a row object. Every row it produces is a
            /// NowyPracownik built from the supplied creator.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) { return new NowyPracownik(creator); }
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Each simple column adds the divider and then its literal name. For example, with
                // divider ";" this first step appends ";Guid". The order of these calls fixes the
                // order of names in the resulting text.
                names.Append(divider); names.Append("Guid");
                // The document number is a nested record, so its own PrepareNames is called with
                // the divider extended by "Numer" instead of a single name being appended.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider); names.Append("Symbol");
                names.Append(divider); names.Append("Data");
                names.Append(divider); names.Append("Definicja");
                names.Append(divider); names.Append("Pracownik");
                names.Append(divider); names.Append("WFWorkflow");
                names.Append(divider); names.Append("StatusKwestionariusza");
                names.Append(divider); names.Append("PrzyczynaAkt");
                names.Append(divider); names.Append("Imie");
                names.Append(divider); names.Append("DrugieImie");
                names.Append(divider); names.Append("Nazwisko");
                names.Append(divider); names.Append("ImieMatki");
                names.Append(divider); names.Append("ImieOjca");
                // Obywatelstwo is also a nested record and is handled the same way, through the
                // ObywatelstwoQuestRecord helper with "Obywatelstwo" added to the divider.
                KwestionariuszModuleModule.ObywatelstwoQuestRecord.PrepareNames(names, divider + "Obywatelstwo");
                names.Append(divider); names.Append("Urodzony");
                names.Append(divider); names.Append("MiejsceUrodzenia");
                names.Append(divider); names.Append("PESEL");
                names.Append(divider); names.Append("InnyTypDok");
                names.Append(divider); names.Append("NumerInnyDok");
                names.Append(divider); names.Append("ZamiNaPITa");
                names.Append(divider); names.Append("PowiadomOsobe");
                names.Append(divider); names.Append("PowiadomAdres");
                names.Append(divider); names.Append("PowiadomTel");
                names.Append(divider); names.Append("NazwiskoRod");
                names.Append(divider); names.Append("Plec");
                names.Append(divider); names.Append("StNiepl");
                names.Append(divider); names.Append("OkresStNieplFrom");
                names.Append(divider); names.Append("OkresStNieplTo");
                names.Append(divider); names.Append("EmertRenta");
                names.Append(divider); names.Append("NFZ");
                names.Append(divider); names.Append("US");
                names.Append(divider); names.Append("IdentPodatkowy");
                names.Append(divider); names.Append("EuVAT");
                // Last name appended. A new column added to the record would need a matching line
                // here to appear in the list.
                names.Append(divider); names.Append("NiePosiadaPESEL");
            }
        }
    }
}
