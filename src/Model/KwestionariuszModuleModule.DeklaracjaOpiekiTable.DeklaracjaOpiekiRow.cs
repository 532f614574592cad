/*
 * Registers handlers on the static multicast delegate fields of OswiadczenieZlecSchema, and
 * defines the table and abstract row base for DeklaracjaOpieki records. The table hands out lookup
 * key objects taken from Session.Keys, and each nested key class turns a DeklaracjaOpiekiRecord
 * into the ordered value array that its key is built on. The row class loads its record lazily on
 * first read. Each setter runs a before-edit hook that receives the value by ref, validates the
 * result, enters edit mode through GetEdit, writes the record field and then runs an after-edit
 * hook. Changing WFWorkflow also resyncs the three keys that contain that field, so lookups
 * through them follow the new value.
 */
namespace dorbenor.kwestionariusze.Model {
    
  public partial class KwestionariuszModuleModule : Soneta.Business.Module {
    
    public static partial class OswiadczenieZlecSchema {
      
      /// <summary>
      /// Delegate.Combine returns value itself when the field is still null, so the first handler
      /// simply becomes the field; later handlers are appended and the resulting multicast delegate
      /// calls them in the order they were added. The field is static, so a handler added here
      /// applies to every OswiadczenieZlecRow in the process.
      /// </summary>
      public static void AddDobroChoroAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                DobroChoroAfterEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(DobroChoroAfterEdit, value)));
            }
      
      /// <summary>
      /// Before-edit and after-edit handlers live in separate fields, so registering here does not
      /// register anything for USAfterEdit; each field keeps its own delegate type, which is why
      /// this one carries a second type argument.
      /// </summary>
      public static void AddUSBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Core.IPodmiotUI> value) {
                USBeforeEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Core.IPodmiotUI>)(System.Delegate.Combine(USBeforeEdit, value)));
            }
      
      /// <summary>
      /// Combine keeps duplicates, so adding the same delegate twice makes it run twice on each
      /// invocation.
      /// </summary>
      public static void AddUSAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                USAfterEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(USAfterEdit, value)));
            }
      
      /// <summary>
      /// Same append pattern; the second type argument matches the field's own delegate type, and
      /// Combine throws if the two delegates differ in type, which the typed parameter rules out.
      /// </summary>
      public static void AddIdentPodatkowyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika> value) {
                IdentPodatkowyBeforeEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika>)(System.Delegate.Combine(IdentPodatkowyBeforeEdit, value)));
            }
      
      public static void AddIdentPodatkowyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                IdentPodatkowyAfterEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(IdentPodatkowyAfterEdit, value)));
            }
      
      /// <summary>
      /// The cast back to the field type is needed because Delegate.Combine returns the base
      /// Delegate type; with both arguments of the same type the cast always succeeds.
      /// </summary>
      public static void AddEuVATBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> value) {
                EuVATBeforeEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow, string>)(System.Delegate.Combine(EuVATBeforeEdit, value)));
            }
      
      public static void AddEuVATAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                EuVATAfterEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(EuVATAfterEdit, value)));
            }
      
      /// <summary>
      /// Appends to the NiePosiadaPESEL before-edit list; the bool type argument matches that
      /// field's delegate type.
      /// </summary>
      public static void AddNiePosiadaPESELBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> value) {
                NiePosiadaPESELBeforeEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool>)(System.Delegate.Combine(NiePosiadaPESELBeforeEdit, value)));
            }
      
      public static void AddNiePosiadaPESELAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                NiePosiadaPESELAfterEdit = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(NiePosiadaPESELAfterEdit, value)));
            }
      
      /// <summary>
      /// Lifecycle handlers such as OnLoaded each have their own static field, so a handler only
      /// runs for the event it was added to.
      /// </summary>
      public static void AddOnLoaded(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnLoaded = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
      
      public static void AddOnAdded(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnAdded = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnAdded, value)));
            }
      
      public static void AddOnEditing(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnEditing = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnEditing, value)));
            }
      
      public static void AddOnDeleting(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnDeleting = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
      
      public static void AddOnDeleted(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnDeleted = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
      
      public static void AddOnRepacked(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value) {
                OnRepacked = ((Soneta.Business.RowDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
      
      /// <summary>
      /// Access-rights handlers use RowAccessRightsDelegate instead of RowDelegate, so they are
      /// combined into a field typed for that signature and cannot be mixed with the plain row
      /// handlers above.
      /// </summary>
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<OswiadczenieZlecRow> value) {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
      
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<OswiadczenieZlecRow> value) {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
      
      /// <summary>
      /// Read-only handlers use their own RowReadOnlyDelegate type and follow the same
      /// append-in-order rule.
      /// </summary>
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<OswiadczenieZlecRow> value) {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<OswiadczenieZlecRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
    }

    /// <summary>
    /// Kolekcja rekordów reprezentowanych przez <see cref="DeklaracjaOpieki"/>.
    /// </summary>
    public abstract class DeklaracjaOpiekiTable : Soneta.Business.GuidedTable
    {
        /// <exclude/>
        protected DeklaracjaOpiekiTable() { }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.DefinicjaRelation WgDefinicja {
            // Key objects are stored in the session, not in the table, and are fetched through the
            // static keyInfo field; the cast succeeds only if the object registered under that
            // info is this nested relation type.
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.DefinicjaRelation)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiDefinicja]; }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.PracownikRelation WgPracownik {
            // Same session lookup for the Pracownik relation; each property call reads
            // Session.Keys again rather than caching the key in the table.
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.PracownikRelation)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiPracownik]; }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.WFWorkflowRelation WgWFWorkflow {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.WFWorkflowRelation)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWFWorkflow]; }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.PrzyczynaAktRelation WgPrzyczynaAkt {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.PrzyczynaAktRelation)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiPrzyczynaAkt]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgNumerKey WgNumer {
            // Index keys such as WgNumer are fetched the same way as relation keys; the difference
            // lies only in the nested class that GetData and the indexers define.
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgNumerKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgNumer]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikWfWorkflowKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgPracownikWfWorkflow]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikDefinicjaKey WgPracownikDefinicja {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikDefinicjaKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgPracownikDefinicja]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.WgPracownikDefinicjaWfWorkflowKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgPracownikDefinicjaWfWorkflow]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.NumerWgSymboluDokumentuKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiNumerWgSymboluDokumentu]; }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public KwestionariuszModuleModule.DeklaracjaOpiekiTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
            get { return (KwestionariuszModuleModule.DeklaracjaOpiekiTable.NumerWgNumeruDokumentuKey)Session.Keys[KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiNumerWgNumeruDokumentu]; }
        }

        /// <exclude/>
        public new KwestionariuszModuleModule Module {
            // Hides the base Module with a typed version; the cast throws if the table is attached
            // to a module of another type.
            get { return (KwestionariuszModuleModule)base.Module; }
        }

        /// <exclude/>
        public new System.Linq.IQueryable<DeklaracjaOpieki> AsQuery() {
            // Typed LINQ entry point that forwards to the generic base AsQuery for
            // DeklaracjaOpieki.
            return base.AsQuery<DeklaracjaOpieki>();
        }

        /// <exclude/>
        public new DeklaracjaOpieki this[int id] {
            // The base indexer returns a general row, so the cast assumes every row in this table
            // is a DeklaracjaOpieki.
            get { return (DeklaracjaOpieki)base[id]; }
        }

        /// <exclude/>
        public new DeklaracjaOpieki[] this[int[] ids] {
            // The array cast needs the base indexer to return an array whose runtime element type
            // is DeklaracjaOpieki, not just one whose elements are.
            get { return (DeklaracjaOpieki[])base[ids]; }
        }

        /// <exclude/>
        public new DeklaracjaOpieki this[System.Guid guid] {
            // Guid lookup, available because the table derives from GuidedTable.
            get { return (DeklaracjaOpieki)base[guid]; }
        }

        /// <exclude/>
        protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
            // Reads the record carried by the creator, casts it to DeklaracjaOpiekiRecord and
            // passes its TypDeklaracjiOpieki as an int with the creator to the base CreateRow
            // overload, so the value already stored in the record decides what the base receives.
            return base.CreateRow((int)(((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(creator.Record)).TypDeklaracjiOpieki), creator);
        }

        [Soneta.Langs.TranslateIgnoreAttribute()]
        /// <exclude/>
        protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
            // Every column name is written as the divider followed by the name, so with divider
            // "," the output starts ",Guid,TypDeklaracjiOpieki".
            names.Append(divider);
            names.Append("Guid");
            names.Append(divider);
            names.Append("TypDeklaracjiOpieki");
            // The Numer sub-record writes its own column names and is given divider plus "Numer"
            // as its divider, so its names come out between TypDeklaracjiOpieki and Symbol.
            Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
            // The remaining names follow in a fixed order ending with DataUrDziecka; adding,
            // removing or reordering a record field means editing this sequence to match.
            names.Append(divider);
            names.Append("Symbol");
            names.Append(divider);
            names.Append("Data");
            names.Append(divider);
            names.Append("Definicja");
            names.Append(divider);
            names.Append("Pracownik");
            names.Append(divider);
            names.Append("WFWorkflow");
            names.Append(divider);
            names.Append("StatusKwestionariusza");
            names.Append(divider);
            names.Append("PrzyczynaAkt");
            names.Append(divider);
            names.Append("TypOpieki");
            names.Append(divider);
            names.Append("IloscDni");
            names.Append(divider);
            names.Append("IloscGodzin");
            names.Append(divider);
            names.Append("IloscDniInt");
            names.Append(divider);
            names.Append("IloscGodzinInt");
            names.Append(divider);
            names.Append("DataUrDziecka");
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public class DefinicjaRelation : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal DefinicjaRelation(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Definicja comes first and row.ID last, so rows sharing one definition still get
                // distinct key entries and the indexer can return all of them together.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Definicja,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[DefKwestionariusza definicja] {
                get {
                    // Builds a SubTable over this key filtered by the single leading value, giving
                    // every DeklaracjaOpieki with that definition.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, definicja);
                }
            }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public class PracownikRelation : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal PracownikRelation(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Same shape as the Definicja relation: Pracownik then row.ID, so many rows may
                // belong to one employee.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Pracownik,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik] {
                get {
                    // Returns all rows of one employee as a SubTable rather than a single row.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik);
                }
            }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public class WFWorkflowRelation : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal WFWorkflowRelation(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Only WFWorkflow goes into the key, with no row.ID, so the indexer below looks up
                // a single row per workflow instead of a list.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).WFWorkflow};
            }

            /// <exclude/>
            public new DeklaracjaOpieki this[Soneta.Workflow.WFWorkflow wfworkflow] {
                get {
                    // Find returns one DeklaracjaOpieki for the given workflow, unlike the
                    // SubTable indexers of the other relations.
                    return base.Find(wfworkflow);
                }
            }
        }

        /// <summary>
        /// Obiekt relacyjny. Używany do wyszukiwania rekordów.
        /// </summary>
        public class PrzyczynaAktRelation : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal PrzyczynaAktRelation(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // PrzyczynaAkt followed by row.ID, so several rows may share one reason and are
                // returned together.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).PrzyczynaAkt,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
                get {
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, przyczynaakt);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class WgNumerKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal WgNumerKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // The full number is trimmed at the end before it enters the key, so a stored
                // "DO/1   " is indexed as "DO/1"; callers of the string indexer should pass the
                // trimmed form to match. row.ID keeps equal numbers apart.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Numer.Pelny.TrimEnd(),
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[string numer_pelny] {
                get {
                    // Returns every row whose trimmed full number equals numer_pelny, as a
                    // SubTable.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, numer_pelny);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class WgPracownikWfWorkflowKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Key order is Pracownik, WFWorkflow, row.ID; the one-argument indexer filters on
                // the employee only and the two-argument one on employee and workflow together.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Pracownik,
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).WFWorkflow,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik] {
                get {
                    // Filters on the first key value only, giving all of an employee's rows
                    // regardless of workflow.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik);
                }
            }

            /// <exclude/>
            public Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
                get {
                    // Filters on both leading values; row.ID still separates rows that share
                    // employee and workflow.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik, wfworkflow);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class WgPracownikDefinicjaKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Key order is Pracownik, Definicja, row.ID, so lookups can narrow by employee
                // first and then by definition.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Pracownik,
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Definicja,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik] {
                get {
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik);
                }
            }

            /// <exclude/>
            public Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                get {
                    // Two-value filter returning all rows of one employee under one definition.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik, definicja);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Three-level key Pracownik, Definicja, WFWorkflow, then row.ID; each indexer
                // below fixes one more leading value, and values can only be supplied from the
                // left.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Pracownik,
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Definicja,
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).WFWorkflow,
                        row.ID};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik] {
                get {
                    // Only the employee is fixed; definition and workflow may be anything.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik);
                }
            }

            /// <exclude/>
            public Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                get {
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik, definicja);
                }
            }

            /// <exclude/>
            public Soneta.Business.SubTable<DeklaracjaOpieki> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
                get {
                    // All three leading values fixed; the result is still a SubTable because
                    // row.ID remains part of the key.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, pracownik, definicja, wfworkflow);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Trimmed Symbol plus the integer Numer.Numer, with no row.ID; for symbol "DO" and
                // number 5 the entry is ("DO", 5), and the symbol indexer passes the symbol as
                // given, so it should already be trimmed.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Numer.Symbol.TrimEnd(),
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Numer.Numer};
            }

            /// <exclude/>
            public new Soneta.Business.SubTable<DeklaracjaOpieki> this[string symbol] {
                get {
                    // With only the symbol given, every row carrying that symbol is returned as a
                    // SubTable.
                    return new Soneta.Business.SubTable<DeklaracjaOpieki>(this, symbol);
                }
            }

            /// <exclude/>
            public DeklaracjaOpieki this[string symbol, int numer] {
                get {
                    // With both symbol and number given, Find returns a single row instead of a
                    // list.
                    return base.Find(symbol, numer);
                }
            }
        }

        /// <summary>
        /// Obiekt indeksowy. Używany do wyszukiwania rekordów.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<DeklaracjaOpieki>
        {
            /// <exclude/>
            internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : 
                    base(table) {
            }

            /// <exclude/>
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                // Only the trimmed full number goes into the key, without row.ID, so unlike
                // WgNumerKey this key's indexer returns one row per full number through Find.
                return new object[] {
                        ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec)).Numer.Pelny.TrimEnd()};
            }

            /// <exclude/>
            public DeklaracjaOpieki this[string pelny] {
                get {
                    // Single-row lookup by full number; pass it trimmed to match the stored value.
                    return base.Find(pelny);
                }
            }
        }
    }

    /// <summary>
    /// Deklaracja opieki nad dzieckiem.
    /// </summary>
    [Soneta.Types.CaptionAttribute("Deklaracja opieki nad dzieckiem")]
    public abstract partial class DeklaracjaOpiekiRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
        /// <exclude/>
        private KwestionariuszModuleModule.DeklaracjaOpiekiRecord record;

        /// <exclude/>
        public const int SymbolLength = 10;

        /// <exclude/>
        protected override void AssignRecord(Soneta.Business.Record rec) {
            // The record is stored first, then the Numer sub-row is handed the record's own Numer
            // sub-record, or null when rec is null, so the number fields read through Numer come
            // from the same record as this row.
            this.record = ((KwestionariuszModuleModule.DeklaracjaOpiekiRecord)(rec));
            ((Soneta.Core.CoreModule.NumerDokumentuRow)(this.Numer)).AssignRecord(((Soneta.Business.Record)(((this.record != null) 
                            ? this.record.Numer : null))));
        }

        /// <exclude/>
        private void initializer() {
            ((Soneta.Business.SubRow)(this.Numer)).AssignParent(this, "Numer");
        }

        /// <exclude/>
        [System.ComponentModel.Description("Informacje o numerze kwestionariusza")]
        [System.ComponentModel.Category("Ogólne")]
        public Soneta.Core.NumerDokumentu Numer {
            get;
        } = new Soneta.Core.NumerDokumentu();

        /// <exclude/>
        protected DeklaracjaOpiekiRow(Soneta.Business.RowCreator creator) : 
                base(false) {
            // Only links Numer to this row; no record is fetched and no argument is checked here,
            // unlike the three-argument constructor.
            this.initializer();
        }

        /// <exclude/>
        protected DeklaracjaOpiekiRow([Soneta.Business.RequiredAttribute()] dorbenor.kwestionariusze.enums.TypDeklaracjiOpieki typdeklaracjiopieki, DefKwestionariusza definicja, [Soneta.Business.RequiredAttribute()] Soneta.Kadry.Pracownik pracownik) : 
                base(true) {
            // Nieustalony is treated as missing, since an enum parameter always holds some value;
            // both checks run before initializer and GetRecord, so a bad argument throws before
            // any record is obtained.
            if ((typdeklaracjiopieki == dorbenor.kwestionariusze.enums.TypDeklaracjiOpieki.Nieustalony)) {
                throw new Soneta.Business.RequiredException(this, "TypDeklaracjiOpieki");
            }
            if ((pracownik == null)) {
                throw new Soneta.Business.RequiredException(this, "Pracownik");
            }
            // Numer is already created by its property initializer, which runs before any
            // constructor body, so AssignParent inside initializer sees a non-null sub-row.
            this.initializer();
            // GetRecord must run before the three assignments, because record is still null until
            // then; Definicja is stored without any check and may be null.
            this.GetRecord();
            this.record.TypDeklaracjiOpieki = typdeklaracjiopieki;
            this.record.Definicja = definicja;
            this.record.Pracownik = pracownik;
        }

        /// <exclude/>
        protected override Soneta.Business.Row PrimaryRow {
            get {
                // Always null for this row type.
                return null;
            }
        }

        /// <summary>
        /// Typ deklaracji opieki
        /// </summary>
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("Typ kwestionariusza deklaracko opieki")]
        [Soneta.Business.RequiredAttribute()]
        public dorbenor.kwestionariusze.enums.TypDeklaracjiOpieki TypDeklaracjiOpieki {
            get {
                // Lazy load: the record is fetched on first read. TypDeklaracjiOpieki has no
                // setter, so the value written by the constructor cannot be changed through this
                // property.
                if ((this.record == null)) {
                    this.GetRecord();
                }
                return this.record.TypDeklaracjiOpieki;
            }
        }

        /// <exclude/>
        [Soneta.Types.MaxLengthAttribute(10)]
        public string Symbol {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                return this.record.Symbol;
            }
            set {
                // The before-edit hook runs first and gets the value by ref, so it can replace it
                // before trimming and the length check. A 12-character value ending in two spaces
                // trims to 10 and is accepted; 11 non-space characters throw ValueToLongException.
                // A null value skips both the trim and the length check.
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.SymbolBeforeEdit?.Invoke(((DeklaracjaOpieki)(this)), ref value);
                if ((value != null)) {
                    value = value.TrimEnd();
                }
                if (((value != null) && (value.Length > SymbolLength))) {
                    throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                }
                // GetEdit is reached only after the value passed every check; its first argument
                // is true when the record has not been loaded yet. The after-edit hook runs only
                // if the write completed without an exception.
                this.GetEdit((this.record == null), false);
                this.record.Symbol = value;
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.SymbolAfterEdit?.Invoke(((DeklaracjaOpieki)(this)));
            }
        }

        /// <summary>
        /// Data dodania
        /// </summary>
        [System.ComponentModel.Description("Określa date dodania")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("Data dodania")]
        [Soneta.Business.RequiredAttribute()]
        public Soneta.Types.Date Data {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                return this.record.Data;
            }
            set {
                // The hook may change the date by ref before the required check, so a hook that
                // returns Date.MinValue causes the RequiredException.
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.DataBeforeEdit?.Invoke(((DeklaracjaOpieki)(this)), ref value);
                // Date.MinValue counts as an empty date for this required field.
                if ((value == Soneta.Types.Date.MinValue)) {
                    throw new Soneta.Business.RequiredException(this, "Data");
                }
                this.GetEdit((this.record == null), false);
                this.record.Data = value;
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.DataAfterEdit?.Invoke(((DeklaracjaOpieki)(this)));
            }
        }

        /// <summary>
        /// Wskazanie na definicję kwestionariusza
        /// </summary>
        [System.ComponentModel.Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
        public DefKwestionariusza Definicja {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                // GetRowReference receives the record field by ref and resolves it to the
                // referenced row; Definicja has no setter, so it is set only by the constructor.
                return ((DefKwestionariusza)(this.GetRowReference(ref this.record.Definicja)));
            }
        }

        /// <summary>
        /// Pracownik
        /// </summary>
        [System.ComponentModel.Description("Określa pracownika który zkłada kwestionariusz")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("Pracownik")]
        [Soneta.Business.RequiredAttribute()]
        public virtual Soneta.Kadry.Pracownik Pracownik {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                // Resolved the same way as Definicja; the constructor requires a non-null
                // employee, and there is no setter to change it afterwards.
                return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
            }
        }

        /// <summary>
        /// Obsługa kwestionariusza w workflow
        /// </summary>
        [System.ComponentModel.Description("Określa proces workflow który obsługuje kwestionariusz")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("WFWorkflow")]
        [Soneta.Business.RequiredAttribute()]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.WFWorkflow)));
            }
            set {
                // Here the row is opened for editing through GetEdit before the null check, unlike
                // Symbol and Data, where all checks come before GetEdit.
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.WFWorkflowBeforeEdit?.Invoke(((DeklaracjaOpieki)(this)), ref value);
                this.GetEdit((this.record == null), false);
                if ((value == null)) {
                    throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                }
                this.record.WFWorkflow = value;
                // WFWorkflow is part of three keys: the relation, Pracownik+WFWorkflow and
                // Pracownik+Definicja+WFWorkflow. Each is resynced so lookups find the row under
                // its new workflow; a Detached row is skipped. Keys without WFWorkflow are left
                // alone because their values did not change.
                if ((this.State != Soneta.Business.RowState.Detached)) {
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWFWorkflow);
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgPracownikWfWorkflow);
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoDeklaracjaOpiekiWgPracownikDefinicjaWfWorkflow);
                }
                // The after-edit hook runs after the key resync, so handlers already see the row
                // under its new workflow in those keys.
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.WFWorkflowAfterEdit?.Invoke(((DeklaracjaOpieki)(this)));
            }
        }

        /// <summary>
        /// Aktualny status kwestionariusza
        /// </summary>
        [System.ComponentModel.Description("Określa aktualny status kwestionariusza")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.CaptionAttribute("Status")]
        public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
            get {
                if ((this.record == null)) {
                    this.GetRecord();
                }
                return this.record.StatusKwestionariusza;
            }
            set {
                // No check follows the hook, so whatever status value the hook leaves in value is
                // written to the record.
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.StatusKwestionariuszaBeforeEdit?.Invoke(((DeklaracjaOpieki)(this)), ref value);
                this.GetEdit((this.record == null), false);
                // StatusKwestionariusza is not part of any key in this table, so no ResyncSet is
                // needed after the write.
                this.record.StatusKwestionariusza = value;
                KwestionariuszModuleModule.DeklaracjaOpiekiSchema.StatusKwestionariuszaAfterEdit?.Invoke(((DeklaracjaOpieki)(this)));
            }
        }
    }
  }
}
