/*
 * Defines how rows captioned "Zaświadczenie o zatrudnieniu" are stored, looked up and edited in a
 * Soneta business module, plus helpers that register event handlers for TypRozliczenie rows. The
 * table class hands out lookup keys held by the session; each key's GetData turns a row's record
 * into an ordered tuple that the key sorts and searches by. The row class wraps one record:
 * getters load it on demand, and setters open an edit, write the record and then resync the keys
 * whose data changed. Setters, rights checks and lifecycle events call the static
 * ZaswiadczenieZatSchema delegates, so handlers can change values, rights and read-only state.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Core;
using Soneta.Kasa;
using Soneta.Zadania;
using Soneta.Langs;
using Soneta.Calendars;
using Soneta.Tasks;
using Soneta.Handel;
using Soneta.CRM;
using Soneta.KadryPlace.PracaZdalna;

#pragma warning disable AliasQualifiedName

namespace dorbenor.kwestionariusze.Model {
  public partial class KwestionariuszModuleModule : Module {
    public static partial class TypRozliczenieSchema {
      /// <summary>
      /// Appends the handler to the OnEditing multicast chain with Delegate.Combine, so handlers
      /// run in the order they were added. When the field is still null the result is just the new
      /// handler, and passing null leaves the chain unchanged. The other Add methods below follow
      /// the same pattern.
      /// </summary>
      public static void AddOnEditing(RowDelegate<TypRozliczenieRow> value) {
        OnEditing = (RowDelegate<TypRozliczenieRow>)Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(RowDelegate<TypRozliczenieRow> value) {
        OnDeleting = (RowDelegate<TypRozliczenieRow>)Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(RowDelegate<TypRozliczenieRow> value) {
        OnDeleted = (RowDelegate<TypRozliczenieRow>)Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(RowDelegate<TypRozliczenieRow> value) {
        OnRepacked = (RowDelegate<TypRozliczenieRow>)Delegate.Combine(OnRepacked, value);
      }
      /// <summary>
      /// Rights handlers take the rights value by ref, so each handler in the chain sees the value
      /// left by the one before it.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TypRozliczenieRow> value) {
        OnCalcObjectRight = (RowAccessRightsDelegate<TypRozliczenieRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TypRozliczenieRow> value) {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<TypRozliczenieRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TypRozliczenieRow> value) {
        OnCalcReadOnly = (RowReadOnlyDelegate<TypRozliczenieRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
    }

    /// <summary>
    /// Row storage for ZaswiadczenieZat with GUID identity; concrete row objects come from
    /// CreateRow and typed access goes through the keys and indexers below.
    /// </summary>
    public abstract class ZaswiadczenieZatTable : GuidedTable {
      protected ZaswiadczenieZatTable() : base() { }

      /// <summary>
      /// Key objects are not built here: each property looks up the instance the session holds for
      /// the matching key-info field and casts it, so every call within one session returns that
      /// session's key.
      /// </summary>
      public DefinicjaRelation WgDefinicja {
        get { return (DefinicjaRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatDefinicja]; }
      }
      public PracownikRelation WgPracownik {
        get { return (PracownikRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatPracownik]; }
      }
      public WFWorkflowRelation WgWFWorkflow {
        get { return (WFWorkflowRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatWFWorkflow]; }
      }
      public PrzyczynaAktRelation WgPrzyczynaAkt {
        get { return (PrzyczynaAktRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatPrzyczynaAkt]; }
      }
      public WgNumerKey WgNumer {
        get { return (WgNumerKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgNumer]; }
      }
      public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
        get { return (WgPracownikWfWorkflowKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgPracownikWfWorkflow]; }
      }
      public WgPracownikDefinicjaKey WgPracownikDefinicja {
        get { return (WgPracownikDefinicjaKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgPracownikDefinicja]; }
      }
      public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
        get { return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgPracownikDefinicjaWfWorkflow]; }
      }
      public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
        get { return (NumerWgSymboluDokumentuKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatNumerWgSymboluDokumentu]; }
      }
      public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
        get { return (NumerWgNumeruDokumentuKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoZaswiadczenieZatNumerWgNumeruDokumentu]; }
      }
      public KwestionariuszModuleModule Module {
        get { return (KwestionariuszModuleModule)base.Module; }
      }
      /// <summary>
      /// Returns a typed LINQ query over the table by delegating to the generic base AsQuery.
      /// </summary>
      public System.Linq.IQueryable<ZaswiadczenieZat> AsQuery() {
        return base.AsQuery<ZaswiadczenieZat>();
      }
      /// <summary>
      /// The indexers hide the base ones only to cast the returned Row or Row array to
      /// ZaswiadczenieZat.
      /// </summary>
      public new ZaswiadczenieZat this[int id] {
        get { return (ZaswiadczenieZat)base[id]; }
      }
      public new ZaswiadczenieZat[] this[int[] ids] {
        get { return (ZaswiadczenieZat[])base[ids]; }
      }
      public new ZaswiadczenieZat this[System.Guid guid] {
        get { return (ZaswiadczenieZat)base[guid]; }
      }
      /// <summary>
      /// Factory the base table calls whenever it needs a row object, so every row in this table is
      /// a ZaswiadczenieZat built through the loading constructor.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) {
        return new ZaswiadczenieZat(creator);
      }

      [TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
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
      }
      public class DefinicjaRelation : Key<ZaswiadczenieZat> {
        internal DefinicjaRelation(Table table) : base(table) { }
        
        /// <summary>
        /// Row.ID is appended after the definition so rows sharing one definition still get
        /// distinct key entries, ordered by ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Definicja, row.ID };
        }
        /// <summary>
        /// Returns a sub-table holding every row whose record points to the given definition.
        /// </summary>
        public SubTable<ZaswiadczenieZat> this[DefKwestionariusza definicja] {
          get { return new SubTable<ZaswiadczenieZat>(this, definicja); }
        }
      }
      public class PracownikRelation : Key<ZaswiadczenieZat> {
        internal PracownikRelation(Table table) : base(table) { }
        
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Pracownik, row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik); }
        }
      }
      public class WFWorkflowRelation : Key<ZaswiadczenieZat> {
        internal WFWorkflowRelation(Table table) : base(table) { }
        
        /// <summary>
        /// Unlike the other relations, the key data holds only the workflow, without row.ID, and
        /// the indexer below uses Find to return a single row instead of a sub-table.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).WFWorkflow };
        }
        public new ZaswiadczenieZat this[WFWorkflow wfworkflow] {
          get { return base.Find(wfworkflow); }
        }
      }
      public class PrzyczynaAktRelation : Key<ZaswiadczenieZat> {
        internal PrzyczynaAktRelation(Table table) : base(table) { }
        
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).PrzyczynaAkt, row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
          get { return new SubTable<ZaswiadczenieZat>(this, przyczynaakt); }
        }
      }
      public class WgNumerKey : Key<ZaswiadczenieZat> {
        internal WgNumerKey(Table table) : base(table) { }
        
        /// <summary>
        /// The full number is trimmed with TrimEnd, so a stored "ZZ/1  " is keyed as "ZZ/1"; a
        /// lookup string with trailing spaces will not match that entry.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[string numer_pelny] {
          get { return new SubTable<ZaswiadczenieZat>(this, numer_pelny); }
        }
      }
      public class WgPracownikWfWorkflowKey : Key<ZaswiadczenieZat> {
        internal WgPracownikWfWorkflowKey(Table table) : base(table) { }
        
        /// <summary>
        /// Tuple order is employee, workflow, ID, so the one-argument indexer filters by the
        /// leading employee part only and returns rows of any workflow, sorted by workflow and then
        /// ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Pracownik, ((ZaswiadczenieZatRecord)rec).WFWorkflow, row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik); }
        }
        /// <summary>
        /// Narrows to rows matching both the employee and the workflow.
        /// </summary>
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik, WFWorkflow wfworkflow] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik, wfworkflow); }
        }
      }
      public class WgPracownikDefinicjaKey : Key<ZaswiadczenieZat> {
        internal WgPracownikDefinicjaKey(Table table) : base(table) { }
        
        /// <summary>
        /// Same prefix rules as the employee-workflow key: filtering by employee alone returns all
        /// definitions for that employee, ordered by definition.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Pracownik, ((ZaswiadczenieZatRecord)rec).Definicja, row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik); }
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik, DefKwestionariusza definicja] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik, definicja); }
        }
      }
      public class WgPracownikDefinicjaWfWorkflowKey : Key<ZaswiadczenieZat> {
        internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) { }
        
        /// <summary>
        /// Three-part tuple; each indexer fixes one more leading part, from employee only down to
        /// employee, definition and workflow.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) {
          return new object[] { ((ZaswiadczenieZatRecord)rec).Pracownik, ((ZaswiadczenieZatRecord)rec).Definicja, ((ZaswiadczenieZatRecord)rec).WFWorkflow, row.ID };
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik); }
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik, DefKwestionariusza definicja] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik, definicja); }
        }
        public SubTable<ZaswiadczenieZat> this[Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow] {
          get { return new SubTable<ZaswiadczenieZat>(this, pracownik, definicja, wfworkflow); }
        }
      }
      public class NumerWgSymboluDokumentuKey : Key<ZaswiadczenieZat> {
        internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
        
        protected override object[] GetData(Row row, Record rec) {
          // Key is the trimmed symbol plus the integer number, with no row.ID, so the two-argument
          // indexer can Find a single row for a symbol and number pair.
          return new object[] { ((ZaswiadczenieZatRecord)rec).Numer.Symbol.TrimEnd(), ((ZaswiadczenieZatRecord)rec).Numer.Numer };
        }
        /// <summary>
        /// Passing only the symbol gives a sub-table of every row under that symbol, ordered by
        /// number.
        /// </summary>
        public SubTable<ZaswiadczenieZat> this[string symbol] {
          get { return new SubTable<ZaswiadczenieZat>(this, symbol); }
        }
        public new ZaswiadczenieZat this[string symbol, int numer] {
          get { return base.Find(symbol, numer); }
        }
      }
      public class NumerWgNumeruDokumentuKey : Key<ZaswiadczenieZat> {
        internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
        
        protected override object[] GetData(Row row, Record rec) {
          // Keys only on the trimmed full number, so Find returns one row for a given full number
          // string.
          return new object[] { ((ZaswiadczenieZatRecord)rec).Numer.Pelny.TrimEnd() };
        }
        public new ZaswiadczenieZat this[string pelny] {
          get { return base.Find(pelny); }
        }
      }
    }

    [Caption("Zaświadczenie o zatrudnieniu")]
    public abstract partial class ZaswiadczenieZatRow : GuidedRow, IRowInvoker {
      /// <summary>
      /// Backing record for every property; null until the framework assigns one or GetRecord loads
      /// it.
      /// </summary>
      private ZaswiadczenieZatRecord record;
      /// <summary>
      /// Maximum Symbol length, checked after trailing spaces are removed.
      /// </summary>
      public const int SymbolLength = 10;
      /// <summary>
      /// Besides storing the record, passes the nested Numer record to the Numer sub-row, or null
      /// when this row's record is cleared, so both stay on the same data.
      /// </summary>
      protected override void AssignRecord(Record rec) {
        @record = (ZaswiadczenieZatRecord)rec;
        ((CoreModule.NumerDokumentuRow)this.Numer).AssignRecord(@record == null ? null : @record.Numer);
      }
      /// <summary>
      /// Attaches the Numer sub-row to this row under the name "Numer"; both constructors call it
      /// before any record access.
      /// </summary>
      private void initializer() {
        ((SubRow)Numer).AssignParent(this, "Numer");
      }
      [Description("Informacje o numerze kwestionariusza ")]
      [Category("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();
      /// <summary>
      /// Constructor for rows the table builds through CreateRow; base(false) marks a row that is
      /// not being newly created.
      /// </summary>
      protected ZaswiadczenieZatRow(RowCreator creator) : base(false) {
        this.initializer();
      }
      /// <summary>
      /// Constructor for a new row. The employee is checked before anything else, so a null
      /// employee throws RequiredException and no record is touched.
      /// </summary>
      protected ZaswiadczenieZatRow(DefKwestionariusza definicja, [Required] Pracownik pracownik)
        : base(true) {
        if ((object)pracownik == null) {
          throw new RequiredException(this, "Pracownik");
        }
        this.initializer();
        // Makes sure a record exists before the two references are written directly into it.
        base.GetRecord();
        // The fields are written straight into the record, so no Before/After edit hooks run and
        // no keys are resynced. A null definition is accepted here, and since Definicja and
        // Pracownik have no setters this constructor is the only place they are set.
        @record.Definicja = definicja;
        @record.Pracownik = pracownik;
      }
      /// <summary>
      /// Returning null means this row is not treated as a child of another primary row.
      /// </summary>
      protected override Row PrimaryRow { get { return null; } }
      [MaxLength(10)]
      public string Symbol {
        // Loads the record on first read so that getters work before any edit has begun.
        get { if (@record == null) base.GetRecord(); return @record.Symbol; }
        set {
          // The BeforeEdit hook receives the value by ref and can replace it before any check, so
          // the trimming and length check apply to the value the hook leaves.
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.SymbolBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          // Trailing spaces are removed before the length check: "ABCDEFGHIJ   " becomes 10
          // characters and passes, while an 11-character symbol throws ValueToLongException. Null
          // skips both steps and is stored as is.
          if (value != null) value = value.TrimEnd();
          if (value != null && value.Length > SymbolLength) throw new ValueToLongException(this, "Symbol", SymbolLength);
          // Opens the edit only after validation, so a rejected value never puts the row into
          // edit.
          base.GetEdit(@record == null, false);
          @record.Symbol = value;
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.SymbolAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Description("Określa date dodania")]
      [Category("Ogólne")]
      [Caption("Data dodania")]
      [Required()]
      public Date Data {
        get { if (@record == null) base.GetRecord(); return @record.Data; }
        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.DataBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          // Date.MinValue counts as an empty date and throws RequiredException; the check follows
          // the hook, so a hook can supply a date in place of an empty one.
          if (value == Date.MinValue) throw new RequiredException(this, "Data");
          base.GetEdit(@record == null, false);
          @record.Data = value;
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.DataAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
      [Category("Ogólne")]
      [Caption("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja {
        // GetRowReference resolves the reference stored in the record field into the row object it
        // points to.
        get { if (@record == null) base.GetRecord(); return (DefKwestionariusza)GetRowReference(ref @record.Definicja); }
      }
      [Description("Określa pracownika który zkłada kwestionariusz")]
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Required()]
      public virtual Pracownik Pracownik {
        get { if (@record == null) base.GetRecord(); return (Pracownik)GetRowReference(ref @record.Pracownik); }
      }
      [Description("Określa proces workflow który obsługuje kwestionariusz")]
      [Category("Ogólne")]
      [Caption("WFWorkflow")]
      [Required()]
      public virtual WFWorkflow WFWorkflow {
        // The edit is opened before the null check, so a null value throws RequiredException after
        // GetEdit has already run.
        get { if (@record == null) base.GetRecord(); return (WFWorkflow)GetRowReference(ref @record.WFWorkflow); }        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.WFWorkflowBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          base.GetEdit(@record == null, false);
          if ((object)value == null) throw new RequiredException(this, "WFWorkflow");
          @record.WFWorkflow = value;
          // Resync runs only once the row has a state other than None, and covers the three keys
          // whose tuples contain the workflow: the workflow relation, employee-workflow and
          // employee-definition-workflow. The employee-definition key holds no workflow and is
          // left alone.
          if ((State != RowState.None)) {
            base.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczenieZatWFWorkflow);
            base.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgPracownikWfWorkflow);
            base.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczenieZatWgPracownikDefinicjaWfWorkflow);
          }
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.WFWorkflowAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Description("Określa aktualny status kwestionariusza")]
      [Category("Ogólne")]
      [Caption("Status")]
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
        get { if (@record == null) base.GetRecord(); return @record.StatusKwestionariusza; }
        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.StatusKwestionariuszaBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          base.GetEdit(@record == null, false);
          @record.StatusKwestionariusza = value;
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.StatusKwestionariuszaAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Description("Określa przyczynę aktualizacji danych")]
      [Category("Ogólne")]
      [Caption("Przyczyna aktualizacji danych")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
        // Null is accepted here; unlike WFWorkflow there is no required check.
        get { if (@record == null) base.GetRecord(); return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref @record.PrzyczynaAkt); }        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.PrzyczynaAktBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          base.GetEdit(@record == null, false);
          @record.PrzyczynaAkt = value;
          // Only the PrzyczynaAkt relation includes this field, so it is the only key resynced.
          if ((State != RowState.None)) base.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczenieZatPrzyczynaAkt);
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.PrzyczynaAktAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      public MemoText Komentarz {
        // On first read the getter creates and stores an empty MemoText named "Komentarz" in the
        // record, so it never returns null; this write does not go through GetEdit.
        get { if (@record == null) base.GetRecord(); if (@record.Komentarz == null) @record.Komentarz = base.CreateMemoText("Komentarz"); return @record.Komentarz; }
        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.KomentarzBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          base.GetEdit(@record == null, false);
          @record.Komentarz = value;
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.KomentarzAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        // Works like Komentarz: it creates a MemoText named "HistoriaKomentarzy" on first read.
        get { if (@record == null) base.GetRecord(); if (@record.HistoriaKomentarzy == null) @record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy"); return @record.HistoriaKomentarzy; }
        set { 
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZaswiadczenieZat)this, ref value);
          base.GetEdit(@record == null, false);
          @record.HistoriaKomentarzy = value;
          KwestionariuszModuleModule.ZaswiadczenieZatSchema.HistoriaKomentarzyAfterEdit?.Invoke((ZaswiadczenieZat)this);
        }
      }
      [Browsable(false)]
      public new ZaswiadczeniaZat Table { get { return (ZaswiadczeniaZat)base.Table; } }
      [Browsable(false)]
      public new KwestionariuszModuleModule Module { get { return Table.Module; } }
      protected override Soneta.Business.App.TableInfo TableInfo {
        get { return KwestionariuszModuleModule.ZaswiadczeniaZatTableInfo; }
      }
      /// <summary>
      /// Starts from the base CalcObjectRight result and then lets OnCalcObjectRight handlers
      /// adjust it by ref; the value left by the last handler is returned.
      /// </summary>
      public sealed override AccessRights GetObjectRight() {
        AccessRights i = CalcObjectRight();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnCalcObjectRight?.Invoke((ZaswiadczenieZat)this, ref i);
        return i;
      }
      /// <summary>
      /// Same pattern for rights coming from parent objects, starting from CalcParentsObjectRight.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() {
        AccessRights i = CalcParentsObjectRight();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnCalcParentsObjectRight?.Invoke((ZaswiadczenieZat)this, ref i);
        return i;
      }
      /// <summary>
      /// Defaults to editable; a handler can set the flag to true. Since the flag is shared by ref
      /// along the chain, a later handler can set it back to false.
      /// </summary>
      protected override bool CalcReadOnly() {
        bool i = false;
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnCalcReadOnly?.Invoke((ZaswiadczenieZat)this, ref i);
        return i;
      }
      /// <summary>
      /// Base processing runs first, and then the row registers session verifiers for the required
      /// Data and WFWorkflow fields. The creating constructor sets neither field, so these
      /// verifiers cover rows added without them. The schema OnAdded handlers run last.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();
        base.Session.Verifiers.Add(new DataRequiredVerifier(this));
        base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnAdded?.Invoke((ZaswiadczenieZat)this);
      }
      /// <summary>
      /// Each lifecycle override below calls the base behaviour first and then the matching schema
      /// delegate, if any handlers are registered.
      /// </summary>
      protected override void OnLoaded() {
        base.OnLoaded();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnLoaded?.Invoke((ZaswiadczenieZat)this);
      }
      protected override void OnEditing() {
        base.OnEditing();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnEditing?.Invoke((ZaswiadczenieZat)this);
      }
      protected override void OnDeleting() {
        base.OnDeleting();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnDeleting?.Invoke((ZaswiadczenieZat)this);
      }
      protected override void OnDeleted() {
        base.OnDeleted();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnDeleted?.Invoke((ZaswiadczenieZat)this);
      }
      protected override void OnRepacked() {
        base.OnRepacked();
        KwestionariuszModuleModule.ZaswiadczenieZatSchema.OnRepacked?.Invoke((ZaswiadczenieZat)this);
      }
    }
  }
}
#pragma warning restore AliasQualifiedName
