/*
 * Provides the typed table, its lookup keys and the base row class for WyrejestrRodziny entries on
 * the Soneta.Business framework, plus three helpers that register handlers for ZaswiadczZatPrzy
 * rows. The table does not build its keys: each Wg… property fetches a key object from the
 * session's Keys registry through a module-level key info. Each key's GetData turns a row's record
 * into the values it orders rows by, and its indexers open a SubTable or Find a single row from a
 * leading part of those values. The row class loads its WyrejestrRodzinyRecord on demand. Each
 * setter runs the schema's BeforeEdit hook first and its AfterEdit hook last, with checks, GetEdit
 * and the record write in between, and setters of fields that appear in keys also resync those
 * keys.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.core;

namespace dorbenor.kwestionariusze.Model {
  
  public partial class KwestionariuszModuleModule : Soneta.Business.Module {
    public static partial class ZaswiadczZatPrzySchema {
      
      /// <summary>
      /// Appends value to the multicast OnCalcObjectRight chain. Delegate.Combine returns the other
      /// operand when one side is null, so the first registration becomes the whole chain and a
      /// null value leaves the chain as it was. The cast is needed because Combine returns the
      /// untyped Delegate.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZaswiadczZatPrzyRow> value) {
        OnCalcObjectRight = ((RowAccessRightsDelegate<ZaswiadczZatPrzyRow>)(Delegate.Combine(OnCalcObjectRight, value)));
      }
      
      /// <summary>
      /// Same pattern for OnCalcParentsObjectRight; Combine adds to the end of the invocation list,
      /// so handlers run in the order they were registered.
      /// </summary>
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZaswiadczZatPrzyRow> value) {
        OnCalcParentsObjectRight = ((RowAccessRightsDelegate<ZaswiadczZatPrzyRow>)(Delegate.Combine(OnCalcParentsObjectRight, value)));
      }
      
      /// <summary>
      /// Same pattern for OnCalcReadOnly; registering one handler twice puts it in the chain twice,
      /// and it then runs twice.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZaswiadczZatPrzyRow> value) {
        OnCalcReadOnly = ((RowReadOnlyDelegate<ZaswiadczZatPrzyRow>)(Delegate.Combine(OnCalcReadOnly, value)));
      }
    }
    
    /// <summary>
    /// Typed table for WyrejestrRodziny rows. Its members only cast or forward to GuidedTable and
    /// the session, so the base class does the storage and lookup work.
    /// </summary>
    public abstract class WyrejestrRodzinyTable : Soneta.Business.GuidedTable {
      
      protected WyrejestrRodzinyTable() : 
          base() {
      }
      
      /// <summary>
      /// Reads the key from the session's Keys registry by its module-level key info instead of
      /// constructing it. The cast throws InvalidCastException if the registry holds some other
      /// type under that info.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.DefinicjaRelation WgDefinicja {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.DefinicjaRelation)(this.Session.Keys[keyInfoWyrejestrRodzinyDefinicja]));
        }
      }
      
      /// <summary>
      /// Relation over Pracownik with the row ID appended, so it lists every request of one
      /// employee.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.PracownikRelation WgPracownik {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.PracownikRelation)(this.Session.Keys[keyInfoWyrejestrRodzinyPracownik]));
        }
      }
      
      /// <summary>
      /// Relation over WFWorkflow alone; its indexer returns one row instead of a sub-table.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.WFWorkflowRelation WgWFWorkflow {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.WFWorkflowRelation)(this.Session.Keys[keyInfoWyrejestrRodzinyWFWorkflow]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.PrzyczynaAktRelation WgPrzyczynaAkt {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.PrzyczynaAktRelation)(this.Session.Keys[keyInfoWyrejestrRodzinyPrzyczynaAkt]));
        }
      }
      
      /// <summary>
      /// The five Czlonek relations are separate keys, one per member slot, so finding every
      /// request that names a given family member means querying all five.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek1Relation WgCzlonek1 {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek1Relation)(this.Session.Keys[keyInfoWyrejestrRodzinyCzlonek1]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek2Relation WgCzlonek2 {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek2Relation)(this.Session.Keys[keyInfoWyrejestrRodzinyCzlonek2]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek3Relation WgCzlonek3 {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek3Relation)(this.Session.Keys[keyInfoWyrejestrRodzinyCzlonek3]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek4Relation WgCzlonek4 {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek4Relation)(this.Session.Keys[keyInfoWyrejestrRodzinyCzlonek4]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek5Relation WgCzlonek5 {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.Czlonek5Relation)(this.Session.Keys[keyInfoWyrejestrRodzinyCzlonek5]));
        }
      }
      
      /// <summary>
      /// Key over the trimmed full document number followed by the row ID.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.WgNumerKey WgNumer {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.WgNumerKey)(this.Session.Keys[keyInfoWyrejestrRodzinyWgNumer]));
        }
      }
      
      /// <summary>
      /// Composite keys over Pracownik plus WFWorkflow and/or Definicja; their indexers accept a
      /// leading prefix of the key values.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikWfWorkflowKey)(this.Session.Keys[keyInfoWyrejestrRodzinyWgPracownikWfWorkflow]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikDefinicjaKey WgPracownikDefinicja {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikDefinicjaKey)(this.Session.Keys[keyInfoWyrejestrRodzinyWgPracownikDefinicja]));
        }
      }
      
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.WgPracownikDefinicjaWfWorkflowKey)(this.Session.Keys[keyInfoWyrejestrRodzinyWgPracownikDefinicjaWfWorkflow]));
        }
      }
      
      /// <summary>
      /// Key over the trimmed number symbol and the numeric part, with no row ID, looked up with
      /// Find.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.NumerWgSymboluDokumentuKey)(this.Session.Keys[keyInfoWyrejestrRodzinyNumerWgSymboluDokumentu]));
        }
      }
      
      /// <summary>
      /// Key over the trimmed full number alone, looked up with Find.
      /// </summary>
      public KwestionariuszModuleModule.WyrejestrRodzinyTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
        get {
          return ((KwestionariuszModuleModule.WyrejestrRodzinyTable.NumerWgNumeruDokumentuKey)(this.Session.Keys[keyInfoWyrejestrRodzinyNumerWgNumeruDokumentu]));
        }
      }
      
      /// <summary>
      /// Hides the base Module with the concrete module type; the cast relies on the table
      /// belonging to KwestionariuszModuleModule.
      /// </summary>
      public new KwestionariuszModuleModule Module {
        get {
          return ((KwestionariuszModuleModule)(base.Module));
        }
      }
      
      /// <summary>
      /// Typed LINQ entry point that forwards to the generic base AsQuery for WyrejestrRodziny.
      /// </summary>
      public new System.Linq.IQueryable<WyrejestrRodziny> AsQuery() {
        return base.AsQuery<WyrejestrRodziny>();
      }
      
      /// <summary>
      /// The typed indexers cast what the base indexers return; rows come from CreateRow below,
      /// which builds WyrejestrRodziny, so the casts match.
      /// </summary>
      public new WyrejestrRodziny this[int id] {
        get {
          return ((WyrejestrRodziny)(base[id]));
        }
      }
      
      /// <summary>
      /// Batch lookup by IDs; the result array is cast as a whole to WyrejestrRodziny[].
      /// </summary>
      public new WyrejestrRodziny[] this[int[] ids] {
        get {
          return ((WyrejestrRodziny[])(base[ids]));
        }
      }
      
      public new WyrejestrRodziny this[System.Guid guid] {
        get {
          return ((WyrejestrRodziny)(base[guid]));
        }
      }
      
      /// <summary>
      /// Row factory used by the base table: each row it creates is the concrete WyrejestrRodziny,
      /// built from the framework-supplied creator.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return new WyrejestrRodziny(creator);
      }
      
      [Soneta.Langs.TranslateIgnore()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        // The nested record receives divider + "Numer" as its divider, so its names come in after
        // that combined string rather than after the plain divider.
        CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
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
        names.Append("Czlonek1");
        names.Append(divider);
        names.Append("DataWyrejestrowania1");
        names.Append(divider);
        names.Append("Czlonek2");
        names.Append(divider);
        names.Append("DataWyrejestrowania2");
        names.Append(divider);
        names.Append("Czlonek3");
        names.Append(divider);
        names.Append("DataWyrejestrowania3");
        names.Append(divider);
        names.Append("Czlonek4");
        names.Append(divider);
        names.Append("DataWyrejestrowania4");
        names.Append(divider);
        names.Append("Czlonek5");
        names.Append(divider);
        names.Append("DataWyrejestrowania5");
      }
      
      /// <summary>
      /// Relation from definition to requests. The row ID that follows the definition in the key
      /// data orders requests that share one definition.
      /// </summary>
      public class DefinicjaRelation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal DefinicjaRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Example: rows 7 and 9 with the same definition D yield (D, 7) and (D, 9), so both sit
        /// under D and are ordered 7 before 9.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Definicja,
                    row.ID};
        }
        
        /// <summary>
        /// Passing only the definition, the leading key value, gives the sub-table of all requests
        /// with that definition.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[DefKwestionariusza definicja] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, definicja);
          }
        }
      }
      
      public class PracownikRelation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal PracownikRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Same layout as DefinicjaRelation: employee first, row ID as tie-breaker.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Pracownik,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik);
          }
        }
      }
      
      public class WFWorkflowRelation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal WFWorkflowRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Unlike the relations above, the data holds only the workflow with no row ID tail. The
        /// indexer below therefore returns a single row through Find.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).WFWorkflow};
        }
        
        /// <summary>
        /// Returns the row whose WFWorkflow matches the argument, via the key's Find.
        /// </summary>
        public WyrejestrRodziny this[Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return this.Find(wfworkflow);
          }
        }
      }
      
      public class PrzyczynaAktRelation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal PrzyczynaAktRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Reason for updating data, then the row ID; the PrzyczynaAkt setter resyncs this key.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).PrzyczynaAkt,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, przyczynaakt);
          }
        }
      }
      
      public class Czlonek1Relation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal Czlonek1Relation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Each Czlonek relation indexes one member slot: that member, then the row ID.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Czlonek1,
                    row.ID};
        }
        
        /// <summary>
        /// Rows that name the given member in slot 1; a member stored in slots 2–5 is not returned
        /// here.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.CzlonekRodziny czlonek1] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, czlonek1);
          }
        }
      }
      
      public class Czlonek2Relation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal Czlonek2Relation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Czlonek2,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.CzlonekRodziny czlonek2] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, czlonek2);
          }
        }
      }
      
      public class Czlonek3Relation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal Czlonek3Relation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Czlonek3,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.CzlonekRodziny czlonek3] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, czlonek3);
          }
        }
      }
      
      public class Czlonek4Relation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal Czlonek4Relation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Czlonek4,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.CzlonekRodziny czlonek4] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, czlonek4);
          }
        }
      }
      
      public class Czlonek5Relation : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal Czlonek5Relation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Czlonek5,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.CzlonekRodziny czlonek5] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, czlonek5);
          }
        }
      }
      
      public class WgNumerKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal WgNumerKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// TrimEnd drops trailing spaces, so a stored full number "AB/1   " is held in the key as
        /// "AB/1".
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Numer.Pelny.TrimEnd(),
                    row.ID};
        }
        
        /// <summary>
        /// Opens the sub-table of rows whose trimmed full number equals numer_pelny; the row ID
        /// keeps duplicates in ID order.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[string numer_pelny] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, numer_pelny);
          }
        }
      }
      
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Order is employee, workflow, row ID, so rows group by employee first.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Pracownik,
                    ((WyrejestrRodzinyRecord)(rec)).WFWorkflow,
                    row.ID};
        }
        
        /// <summary>
        /// The employee alone, the leading value, selects all of that employee's requests in this
        /// key's order.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik);
          }
        }
        
        /// <summary>
        /// Employee plus workflow narrows to requests with both values.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik, wfworkflow);
          }
        }
      }
      
      public class WgPracownikDefinicjaKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Order is employee, definition, row ID.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Pracownik,
                    ((WyrejestrRodzinyRecord)(rec)).Definicja,
                    row.ID};
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik);
          }
        }
        
        /// <summary>
        /// Employee plus definition narrows to requests with both values.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik, definicja);
          }
        }
      }
      
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Order is employee, definition, workflow, row ID. The three indexers below take one, two
        /// or all three leading values.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Pracownik,
                    ((WyrejestrRodzinyRecord)(rec)).Definicja,
                    ((WyrejestrRodzinyRecord)(rec)).WFWorkflow,
                    row.ID};
        }
        
        /// <summary>
        /// One leading value: all requests of the employee.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik, definicja);
          }
        }
        
        /// <summary>
        /// All three values; the row ID is still left, so the result is a sub-table rather than a
        /// single row.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, pracownik, definicja, wfworkflow);
          }
        }
      }
      
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Trimmed symbol, then the numeric part, and no row ID; Find in the two-argument indexer
        /// resolves both to one row.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Numer.Symbol.TrimEnd(),
                    ((WyrejestrRodzinyRecord)(rec)).Numer.Numer};
        }
        
        /// <summary>
        /// The symbol alone, the leading value, lists every request numbered under that symbol.
        /// </summary>
        public Soneta.Business.SubTable<WyrejestrRodziny> this[string symbol] {
          get {
            return new Soneta.Business.SubTable<WyrejestrRodziny>(this, symbol);
          }
        }
        
        /// <summary>
        /// Symbol plus number, both key values, is resolved with Find to a single row.
        /// </summary>
        public WyrejestrRodziny this[string symbol, int numer] {
          get {
            return this.Find(symbol, numer);
          }
        }
      }
      
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<WyrejestrRodziny> {
        
        internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        /// <summary>
        /// Only the trimmed full number, so the indexer below resolves a full number to one row via
        /// Find.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {
                    ((WyrejestrRodzinyRecord)(rec)).Numer.Pelny.TrimEnd()};
        }
        
        public WyrejestrRodziny this[string pelny] {
          get {
            return this.Find(pelny);
          }
        }
      }
    }
    
    [Soneta.Types.CaptionAttribute("Wniosek o wyrejestrowanie członka rodziny")]
    public abstract partial class WyrejestrRodzinyRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
      
      /// <summary>
      /// Backing record for every property; it starts null and is filled by AssignRecord, which
      /// GetRecord and GetEdit lead to.
      /// </summary>
      private WyrejestrRodzinyRecord record;
      
      /// <summary>
      /// Besides storing the record, forwards its nested Numer record to the Numer object so both
      /// read the same data. The ?. passes null on instead of throwing when rec is null.
      /// </summary>
      protected override void AssignRecord(Soneta.Business.Record rec) {
        this.record = ((WyrejestrRodzinyRecord)(rec));
        this.Numer.AssignRecord(this.record?.Numer);
      }
      
      /// <summary>
      /// Attaches Numer to this row under the name "Numer"; both constructors call it so Numer has
      /// its parent whichever path builds the row.
      /// </summary>
      private void initializer() {
        this.Numer.AssignParent(this, "Numer");
      }
      
      /// <summary>
      /// Created once per row instance and never replaced; only its record is swapped, by
      /// AssignRecord.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Informacje o numerze kwestionariusza")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();
      
      /// <summary>
      /// Limit checked by the Symbol setter after trimming; it matches the MaxLength(10) attribute
      /// on Symbol.
      /// </summary>
      public const int SymbolLength = 10;
      
      /// <summary>
      /// Constructor taken with the creator that CreateRow passes on; it passes false to the base
      /// and sets no fields.
      /// </summary>
      protected WyrejestrRodzinyRow(RowCreator creator) : 
          base(false) {
        this.initializer();
      }
      
      /// <summary>
      /// Constructor that builds a row from a definition and an employee; it passes true to the
      /// base and writes both references straight into the record.
      /// </summary>
      protected WyrejestrRodzinyRow(DefKwestionariusza definicja, [Soneta.Business.RequiredAttribute()] Soneta.Kadry.Pracownik pracownik) : 
          base(true) {
        // The employee is checked before initializer or GetRecord run, so a null employee throws
        // RequiredException before the row touches anything.
        if ((pracownik == null)) {
          throw new Soneta.Business.RequiredException(this, "Pracownik");
        }
        this.initializer();
        // GetRecord must run before the record fields are written; without it
        // record would still be null.
        this.GetRecord();
        // The definition is not checked, so a null definition is stored as given.
        this.record.Definicja = definicja;
        this.record.Pracownik = pracownik;
      }
      
      /// <summary>
      /// Returns null for PrimaryRow.
      /// </summary>
      protected override Row PrimaryRow {
        get {
          return null;
        }
      }
      
      /// <summary>
      /// The getter loads the record on first read when it is still null. Later reads use the
      /// cached record.
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.Symbol;
        }
        set {
          // The hook gets value by ref and runs before trimming and the length check, so whatever
          // it sets is what gets checked and stored.
          KwestionariuszModuleModule.WyrejestrRodzinySchema.SymbolBeforeEdit?.Invoke(this, ref value);
          if ((value != null)) {
            value = value.TrimEnd();
          }
          // A null value skips both the trim and the length check; the limit is SymbolLength (10),
          // matching the MaxLength attribute above.
          if (((value != null) && (value.Length > SymbolLength))) {
            throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
          }
          // GetEdit runs only after the length check passes, so an over-long value throws before
          // GetEdit is reached.
          this.GetEdit((this.record == null), false);
          this.record.Symbol = value;
          KwestionariuszModuleModule.WyrejestrRodzinySchema.SymbolAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Required date. The setter treats Date.MinValue as "no date".
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Określa date dodania")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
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
          KwestionariuszModuleModule.WyrejestrRodzinySchema.DataBeforeEdit?.Invoke(this, ref value);
          // Example: setting Date.MinValue throws RequiredException, unless the BeforeEdit hook
          // has already replaced it with a real date, since the hook runs first.
          if ((value == Soneta.Types.Date.MinValue)) {
            throw new Soneta.Business.RequiredException(this, "Data");
          }
          this.GetEdit((this.record == null), false);
          this.record.Data = value;
          KwestionariuszModuleModule.WyrejestrRodzinySchema.DataAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Read-only here; in this class only the constructor writes Definicja. GetRowReference takes
      /// the stored reference by ref and returns it as a row.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Definicja kwestionariusza powiązana z kwestionariuszem")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((DefKwestionariusza)(this.GetRowReference(ref this.record.Definicja)));
        }
      }
      
      /// <summary>
      /// No setter in this class: only the constructor writes Pracownik, and it rejects null there.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Określa pracownika który zkłada kwestionariusz")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      [Soneta.Types.CaptionAttribute("Pracownik")]
      [Soneta.Business.RequiredAttribute()]
      public virtual Soneta.Kadry.Pracownik Pracownik {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
        }
      }
      
      /// <summary>
      /// Required workflow; it feeds three keys, so changing it requires a resync.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Określa proces workflow który obsługuje kwestionariusz")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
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
          KwestionariuszModuleModule.WyrejestrRodzinySchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
          // Here GetEdit runs before the null check, so a null value reaches GetEdit and then
          // throws RequiredException before the record is written.
          this.GetEdit((this.record == null), false);
          if ((value == null)) {
            throw new Soneta.Business.RequiredException(this, "WFWorkflow");
          }
          this.record.WFWorkflow = value;
          // Only when the row is not Detached are the three keys containing WFWorkflow resynced
          // (WgWFWorkflow, WgPracownikWfWorkflow, WgPracownikDefinicjaWfWorkflow), keeping their
          // entries matched to the new value.
          if ((this.State != RowState.Detached)) {
            this.ResyncSet(KwestionariuszModuleModule.keyInfoWyrejestrRodzinyWFWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoWyrejestrRodzinyWgPracownikWfWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoWyrejestrRodzinyWgPracownikDefinicjaWfWorkflow);
          }
          KwestionariuszModuleModule.WyrejestrRodzinySchema.WFWorkflowAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Status enum; it is in no key, so the setter neither validates nor resyncs.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Określa aktualny status kwestionariusza")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      [Soneta.Types.CaptionAttribute("Status")]
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.StatusKwestionariusza;
        }
        set {
          KwestionariuszModuleModule.WyrejestrRodzinySchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.record == null), false);
          this.record.StatusKwestionariusza = value;
          KwestionariuszModuleModule.WyrejestrRodzinySchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Optional reference; null is accepted and stored.
      /// </summary>
      [System.ComponentModel.DescriptionAttribute("Określa przyczynę aktualizacji danych")]
      [System.ComponentModel.CategoryAttribute("Ogólne")]
      [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return ((dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)(this.GetRowReference(ref this.record.PrzyczynaAkt)));
        }
        set {
          KwestionariuszModuleModule.WyrejestrRodzinySchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
          this.GetEdit((this.record == null), false);
          this.record.PrzyczynaAkt = value;
          // Only WgPrzyczynaAkt contains this field, so only that key is resynced, and only while
          // the row is not Detached.
          if ((this.State != RowState.Detached)) {
            this.ResyncSet(KwestionariuszModuleModule.keyInfoWyrejestrRodzinyPrzyczynaAkt);
          }
          KwestionariuszModuleModule.WyrejestrRodzinySchema.PrzyczynaAktAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Long comment text, in no key.
      /// </summary>
      public Soneta.Business.MemoText Komentarz {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          // The first read creates the MemoText and caches it in the record, so later reads return
          // the same object; this happens without GetEdit.
          if ((this.record.Komentarz == null)) {
            this.record.Komentarz = this.CreateMemoText("Komentarz");
          }
          return this.record.Komentarz;
        }
        set {
          KwestionariuszModuleModule.WyrejestrRodzinySchema.KomentarzBeforeEdit?.Invoke(this, ref value);
          // Unlike the getter, the setter stores whatever value the hook leaves, null included.
          this.GetEdit((this.record == null), false);
          this.record.Komentarz = value;
          KwestionariuszModuleModule.WyrejestrRodzinySchema.KomentarzAfterEdit?.Invoke(this);
        }
      }
    }
  }
}
