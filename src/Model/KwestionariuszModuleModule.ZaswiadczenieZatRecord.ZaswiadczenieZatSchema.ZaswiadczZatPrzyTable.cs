/*
 * Defines how questionnaire certificate rows of the KwestionariuszModule are stored, validated,
 * indexed and hooked into. ZaswiadczenieZatRecord holds one row's field values and is rebuilt from
 * a RecordReader in a fixed column order. ZaswiadczenieZatSchema collects static per-field edit
 * handlers and row lifecycle handlers that other code registers. ZaswiadczZatPrzyTable returns
 * typed rows by id or guid and exposes keys that filter or look up rows by definition, employee,
 * workflow, reason or document number. Each key instance is fetched from the current session
 * rather than held by the table.
 */
using System;
using System.Linq;

using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {
    public abstract partial class ZaswiadczenieZatRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// Hands only the nested Numer sub-row to the invoker, so the delegate runs once, on Numer;
      /// the row itself is not passed.
      /// </summary>
      void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
      {
        invoker.Invoke(this.Numer);
      }
      
      /// <summary>
      /// Required-field check for Data; the base verifier is given the field name "Data" so a
      /// failure can be tied to that field.
      /// </summary>
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row)
        : 
        base(row, "Data")
        {
        }
        
        protected override bool IsValid()
        {
          // Date.MinValue is the unset default of a Date, so a row whose date was never assigned
          // fails this check while any real date passes.
          return ((ZaswiadczenieZatRow)this.Row).Data != Soneta.Types.Date.MinValue;
        }
      }
      
      /// <summary>
      /// Required-field check for the workflow reference, registered under the field name
      /// "WFWorkflow".
      /// </summary>
      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
        : 
        base(row, "WFWorkflow")
        {
        }
        
        protected override bool IsValid()
        {
          // Only a null reference fails; any assigned workflow row counts as valid.
          return ((ZaswiadczenieZatRow)this.Row).WFWorkflow != null;
        }
      }
    }
    
    /// <summary>
    /// Plain value holder for one row; the table layer reads and copies it, and the row classes
    /// wrap it.
    /// </summary>
    public sealed class ZaswiadczenieZatRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Marked required; an unset Data is Date.MinValue, which DataRequiredVerifier rejects.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date Data;
      
      /// <summary>
      /// Links to a DefKwestionariusza-type parent but, unlike Pracownik and WFWorkflow, carries no
      /// RequiredAttribute, so it may stay null.
      /// </summary>
      [Soneta.Business.ParentTableAttribute("DefKwestionariusza")]
      public Soneta.Business.IRow Definicja;
      
      /// <summary>
      /// Required link to the employee row; the employee keys of the table index on this value.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      
      /// <summary>
      /// Required link to the workflow row; WFWorkflowRelation finds a single row by this value.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      
      /// <summary>
      /// Stored as an int and cast back on Load, so any integer read lands here even if it matches
      /// no named enum member.
      /// </summary>
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      
      [Soneta.Business.ParentTableAttribute("PrzyczynaAkt")]
      public Soneta.Business.IRow PrzyczynaAkt;
      
      /// <summary>
      /// Created eagerly so Load can call Numer.Load and Clone can call Numer.Clone without a null
      /// check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      
      /// <summary>
      /// Limited to 10 characters and defaulted to an empty string rather than null.
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol = "";
      
      public Soneta.Business.MemoText Komentarz;
      
      public Soneta.Business.MemoText HistoriaKomentarzy;
      
      /// <summary>
      /// Copies the record so that the copy can be changed without touching the original's nested
      /// objects.
      /// </summary>
      public override Soneta.Business.Record Clone()
      {
        // MemberwiseClone copies every field shallowly, so the IRow references and the Numer
        // reference at first point at the same objects as the original.
        ZaswiadczenieZatRecord tmp = ((ZaswiadczenieZatRecord)(base.MemberwiseClone()));
        // Replaces the shared Numer with its own clone; without this, editing the copy's number
        // would also change the original.
        tmp.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
        // Memo fields may be null, so each is cloned only when present; a null memo simply stays
        // null in the copy.
        if ((this.Komentarz != null))
        {
          tmp.Komentarz = this.Komentarz.Clone();
        }
        if ((this.HistoriaKomentarzy != null))
        {
          tmp.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        }
        return tmp;
      }
      
      /// <summary>
      /// Rebuilds the record from consecutive reader calls, each consuming the next stored value,
      /// so the sequence here fixes the column order and reordering any line would shift every
      /// later field.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        // The nested number record reads its own columns in place, right after the guid and before
        // Symbol.
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // Each reference is read with the name of the table it points to, for example
        // "DefKwestionary" for Definicja and "Pracownicy" for Pracownik.
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // Read as a plain int and cast, e.g. a stored 2 becomes the enum member with value 2, or
        // an unnamed value if none exists.
        this.StatusKwestionariusza = ((dorbenor.kwestionariusze.enums.StatusKwestionariusza)(creator.Read_int()));
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
      }
    }
    
    /// <summary>
    /// Static hook registry for this row type; fields are shared by the whole process, not by one
    /// session or row.
    /// </summary>
    public static class ZaswiadczenieZatSchema
    {
      /// <summary>
      /// Each BeforeEdit delegate takes the row plus a value of the field's type (string for
      /// Symbol, Date for Data and so on); each AfterEdit delegate takes only the row.
      /// </summary>
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, string> SymbolBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> SymbolAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Types.Date> DataBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> DataAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> WFWorkflowAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> StatusKwestionariuszaAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> PrzyczynaAktAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> KomentarzAfterEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> HistoriaKomentarzyAfterEdit;
      /// <summary>
      /// Lifecycle hooks for loading, adding, editing, deleting, deletion and repacking of a row.
      /// </summary>
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnLoaded;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnAdded;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnEditing;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnDeleting;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnDeleted;
      internal static Soneta.Business.RowDelegate<ZaswiadczenieZatRow> OnRepacked;
      /// <summary>
      /// Access-right hooks use a separate delegate type from the edit hooks; one handles the row's
      /// own right, the other the rights derived from its parents.
      /// </summary>
      internal static Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow> OnCalcObjectRight;
      internal static Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow> OnCalcParentsObjectRight;
      /// <summary>
      /// Hook deciding whether a row is read-only, with its own delegate type.
      /// </summary>
      internal static Soneta.Business.RowReadOnlyDelegate<ZaswiadczenieZatRow> OnCalcReadOnly;
      
      /// <summary>
      /// Every Add method follows this pattern: Delegate.Combine appends the handler to the
      /// existing invocation list, works when the list is still null, keeps registration order for
      /// invocation, and adds a handler passed twice as two entries that both run.
      /// </summary>
      public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, string> value)
      {
        SymbolBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, string>)(System.Delegate.Combine(SymbolBeforeEdit, value)));
      }
      
      public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        SymbolAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(SymbolAfterEdit, value)));
      }
      
      public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Types.Date> value)
      {
        DataBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Types.Date>)(System.Delegate.Combine(DataBeforeEdit, value)));
      }
      
      public static void AddDataAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        DataAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(DataAfterEdit, value)));
      }
      
      public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Workflow.WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value)));
      }
      
      public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value)));
      }

      public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value)
      {
        StatusKwestionariuszaBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)(System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value)));
      }
      
      public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        StatusKwestionariuszaAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value)));
      }
      
      public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
      {
        PrzyczynaAktBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)(System.Delegate.Combine(PrzyczynaAktBeforeEdit, value)));
      }
      
      public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        PrzyczynaAktAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(PrzyczynaAktAfterEdit, value)));
      }
      
      public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText> value)
      {
        KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText>)(System.Delegate.Combine(KomentarzBeforeEdit, value)));
      }
      
      public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        KomentarzAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(KomentarzAfterEdit, value)));
      }
      
      public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText> value)
      {
        HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow, Soneta.Business.MemoText>)(System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value)));
      }
      
      public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value)));
      }
      
      /// <summary>
      /// Handlers registered here are appended to the OnLoaded list in the same way; no matching
      /// remove method exists in this class.
      /// </summary>
      public static void AddOnLoaded(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnLoaded = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnLoaded, value)));
      }
      
      public static void AddOnAdded(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnAdded = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnAdded, value)));
      }
      
      public static void AddOnEditing(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnEditing = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnEditing, value)));
      }
      
      public static void AddOnDeleting(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnDeleting = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnDeleting, value)));
      }
      
      public static void AddOnDeleted(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnDeleted = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnDeleted, value)));
      }
      
      public static void AddOnRepacked(Soneta.Business.RowDelegate<ZaswiadczenieZatRow> value)
      {
        OnRepacked = ((Soneta.Business.RowDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnRepacked, value)));
      }
      
      /// <summary>
      /// Appends an access-right handler; the cast back is needed because Delegate.Combine returns
      /// a plain Delegate.
      /// </summary>
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow> value)
      {
        OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
      }
      
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow> value)
      {
        OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
      }
      
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<ZaswiadczenieZatRow> value)
      {
        OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<ZaswiadczenieZatRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
      }
    }

    public abstract partial class ZaswiadczZatPrzyTable : Soneta.Business.GuidedTable
    {
      /// <summary>
      /// Protected constructor on an abstract class, so only derived table classes create
      /// instances.
      /// </summary>
      protected ZaswiadczZatPrzyTable()
      {
      }
      
      /// <summary>
      /// Each key property looks up its key object in the session's key collection by a key-info
      /// field and casts it, so the same property can return a different instance in another
      /// session.
      /// </summary>
      public DefinicjaRelation WgDefinicja
      {
        get
        {
          return ((DefinicjaRelation)(this.Session.Keys[keyInfoZaswiadczZatPrzyDefinicja]));
        }
      }
      
      public PracownikRelation WgPracownik
      {
        get
        {
          return ((PracownikRelation)(this.Session.Keys[keyInfoZaswiadczZatPrzyPracownik]));
        }
      }
      
      public WFWorkflowRelation WgWFWorkflow
      {
        get
        {
          return ((WFWorkflowRelation)(this.Session.Keys[keyInfoZaswiadczZatPrzyWFWorkflow]));
        }
      }
      
      public PrzyczynaAktRelation WgPrzyczynaAkt
      {
        get
        {
          return ((PrzyczynaAktRelation)(this.Session.Keys[keyInfoZaswiadczZatPrzyPrzyczynaAkt]));
        }
      }
      
      /// <summary>
      /// Key over the trimmed full document number followed by row ID.
      /// </summary>
      public WgNumerKey WgNumer
      {
        get
        {
          return ((WgNumerKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyWgNumer]));
        }
      }
      
      public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
      {
        get
        {
          return ((WgPracownikWfWorkflowKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyWgPracownikWfWorkflow]));
        }
      }
      
      public WgPracownikDefinicjaKey WgPracownikDefinicja
      {
        get
        {
          return ((WgPracownikDefinicjaKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyWgPracownikDefinicja]));
        }
      }
      
      public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
      {
        get
        {
          return ((WgPracownikDefinicjaWfWorkflowKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyWgPracownikDefinicjaWfWorkflow]));
        }
      }
      
      public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
      {
        get
        {
          return ((NumerWgSymboluDokumentuKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyNumerWgSymboluDokumentu]));
        }
      }
      
      public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
      {
        get
        {
          return ((NumerWgNumeruDokumentuKey)(this.Session.Keys[keyInfoZaswiadczZatPrzyNumerWgNumeruDokumentu]));
        }
      }
      
      /// <summary>
      /// Hides the base Module with the same object cast to the concrete module type, so callers
      /// reach module members without casting.
      /// </summary>
      public new KwestionariuszModuleModule Module
      {
        get
        {
          return ((KwestionariuszModuleModule)(base.Module));
        }
      }
      
      /// <summary>
      /// Typed LINQ entry point that forwards to the generic AsQuery of the base table.
      /// </summary>
      public System.Linq.IQueryable<ZaswiadczZatPrzy> AsQuery()
      {
        return this.AsQuery<ZaswiadczZatPrzy>();
      }
      
      /// <summary>
      /// Typed wrappers over the base indexers; each casts the base result to ZaswiadczZatPrzy or
      /// its array.
      /// </summary>
      public new ZaswiadczZatPrzy this[int id]
      {
        get
        {
          return ((ZaswiadczZatPrzy)(base[id]));
        }
      }
      
      public new ZaswiadczZatPrzy[] this[int[] ids]
      {
        get
        {
          return ((ZaswiadczZatPrzy[])(base[ids]));
        }
      }
      
      public new ZaswiadczZatPrzy this[System.Guid guid]
      {
        get
        {
          return ((ZaswiadczZatPrzy)(base[guid]));
        }
      }
      
      /// <summary>
      /// Row factory used by the base table: each row it materialises is a ZaswiadczZatPrzy built
      /// from the given creator.
      /// </summary>
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
      {
        return new ZaswiadczZatPrzy(creator);
      }
      
      /// <summary>
      /// Appends the divider before every column name; the sequence Guid, Numer, Symbol, Data,
      /// Definicja, Pracownik, WFWorkflow, StatusKwestionariusza, PrzyczynaAkt matches the order in
      /// which ZaswiadczenieZatRecord.Load reads its values.
      /// </summary>
      [Soneta.Langs.TranslateIgnoreAttribute()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        // The nested number record appends its own names and receives the divider extended with
        // "Numer", so those names come out under that prefix.
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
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

      /// <summary>
      /// Key on the definition reference; appending row.ID keeps entries distinct, so many rows may
      /// share a definition and sort by ID within it.
      /// </summary>
      public class DefinicjaRelation : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal DefinicjaRelation(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        /// <summary>
        /// Returns the key values for a row; for a definition D and row ID 7 the entry is {D, 7}.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Definicja,
                      row.ID};
        }
        
        /// <summary>
        /// Returns a sub-table of rows whose first key part equals the given definition.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[DefKwestionariusza definicja]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, definicja);
          }
        }
      }
      
      /// <summary>
      /// Same shape as DefinicjaRelation but on the employee reference, giving all rows of one
      /// employee ordered by ID.
      /// </summary>
      public class PracownikRelation : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal PracownikRelation(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Pracownik,
                      row.ID};
        }
        
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, pracownik);
          }
        }
      }
      
      /// <summary>
      /// Unlike the other relations, the entry is only the workflow reference with no row ID, so
      /// the indexer uses Find and returns a single row rather than a sub-table.
      /// </summary>
      public class WFWorkflowRelation : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal WFWorkflowRelation(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        /// <summary>
        /// Key entry is a one-element array holding just the workflow.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).WFWorkflow};
        }
        
        /// <summary>
        /// Looks up the one row whose workflow equals the argument.
        /// </summary>
        public ZaswiadczZatPrzy this[Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return this.Find(wfworkflow);
          }
        }
      }
      
      /// <summary>
      /// Same shape as DefinicjaRelation, keyed on the PrzyczynaAkt reference plus row ID.
      /// </summary>
      public class PrzyczynaAktRelation : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal PrzyczynaAktRelation(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).PrzyczynaAkt,
                      row.ID};
        }
        
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, przyczynaakt);
          }
        }
      }
      
      /// <summary>
      /// Indexes rows by their full number text.
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal WgNumerKey(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        /// <summary>
        /// TrimEnd drops trailing spaces, so "ZAS/1  " and "ZAS/1" produce the same key part;
        /// row.ID then separates rows that share a number.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Numer.Pelny.TrimEnd(),
                      row.ID};
        }
        
        /// <summary>
        /// Passing a full number returns the sub-table of rows with that trimmed number; an
        /// argument with trailing spaces would not equal the trimmed key part.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[string numer_pelny]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, numer_pelny);
          }
        }
      }
      
      /// <summary>
      /// Two-level key on employee then workflow, with row ID last for uniqueness.
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal WgPracownikWfWorkflowKey(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Pracownik,
                      ((ZaswiadczZatPrzyRecord)(rec)).WFWorkflow,
                      row.ID};
        }
        
        /// <summary>
        /// Prefix lookup on the employee alone returns that employee's rows ordered by workflow,
        /// then ID.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, pracownik);
          }
        }
        
        /// <summary>
        /// Passing both parts as an object array narrows to rows matching employee and workflow
        /// together.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, new object[] {
                        pracownik,
                        wfworkflow});
          }
        }
      }
      
      /// <summary>
      /// Two-level key on employee then definition, ordered by ID within each pair.
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal WgPracownikDefinicjaKey(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Pracownik,
                      ((ZaswiadczZatPrzyRecord)(rec)).Definicja,
                      row.ID};
        }
        
        /// <summary>
        /// Employee-only prefix, giving rows sorted by definition.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, new object[] {
                        pracownik,
                        definicja});
          }
        }
      }
      
      /// <summary>
      /// Three-level key on employee, definition and workflow, followed by row ID.
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Pracownik,
                      ((ZaswiadczZatPrzyRecord)(rec)).Definicja,
                      ((ZaswiadczZatPrzyRecord)(rec)).WFWorkflow,
                      row.ID};
        }
        
        /// <summary>
        /// The three indexers take a prefix of one, two or three parts; each extra argument narrows
        /// the sub-table further.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, new object[] {
                        pracownik,
                        definicja});
          }
        }
        
        /// <summary>
        /// Full three-part prefix; rows still differ by the trailing row ID, so more than one may
        /// match.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, new object[] {
                        pracownik,
                        definicja,
                        wfworkflow});
          }
        }
      }
      
      /// <summary>
      /// Key on the trimmed number symbol and the integer number, with no row ID, which lets a
      /// symbol and number pair identify a single row through Find.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<ZaswiadczZatPrzy>
      {
        internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table)
          : 
          base(table)
        {
        }
        
        /// <summary>
        /// For a number with symbol "ZAS " and number 5 the entry is {"ZAS", 5}; trimming makes
        /// symbols that differ only by trailing spaces compare equal.
        /// </summary>
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          return new object[] {
                      ((ZaswiadczZatPrzyRecord)(rec)).Numer.Symbol.TrimEnd(),
                      ((ZaswiadczZatPrzyRecord)(rec)).Numer.Numer};
        }
        
        /// <summary>
        /// Symbol-only prefix returns every row with that trimmed symbol, ordered by number.
        /// </summary>
        public Soneta.Business.SubTable<ZaswiadczZatPrzy> this[string symbol]
        {
          get
          {
            return new Soneta.Business.SubTable<ZaswiadczZatPrzy>(this, symbol);
          }
        }
        
        /// <summary>
        /// Finds the single row for a symbol and number pair, e.g. ("ZAS", 5).
        /// </summary>
        public ZaswiadczZatPrzy this[string symbol, int numer]
        {
          get
          {
            return this.Find(symbol, numer);
          }
        }
      }
    }
  }
}
