/*
 * These types hold one income-declaration questionnaire row in the Soneta business framework: an
 * abstract row class, the record that stores its column values, and a static schema of hook
 * delegates. Every property getter loads the record lazily through GetRecord. Each setter follows
 * the same order: the schema's BeforeEdit hook may replace the value by ref, then the value is
 * validated, GetEdit is called, the record field is written, affected keys are resynced when the
 * row is not being added, and the AfterEdit hook runs. The record reads its columns in a fixed
 * order in Load and deep-copies its nested parts in Clone. Code elsewhere fills the static hooks
 * through the schema's Add methods, and the row invokes them on edits, lifecycle events and rights
 * checks.
 */
namespace dorbenor.kwestionariusze.Model {
  #region ModuleType
  using dorbenor.kwestionariusze;
  using dorbenor.kwestionariusze.core.Model;
  using dorbenor.kwestionariusze.enums;
  using Soneta.Business;
  using Soneta.Business.App;
  using Soneta.Business.Db;
  using Soneta.CRM;
  using Soneta.Core;
  using Soneta.Deklaracje;
  using Soneta.Handel;
  using Soneta.Kadry;
  using Soneta.Kasa;
  using Soneta.Types;
  using Soneta.Workflow;
  using Soneta.Zadania;
  using System;
  using System.ComponentModel;
  using System.CodeDom.Compiler;
  using System.Linq.Expressions;
  using System.Runtime.CompilerServices;


  /// <summary />
  public partial class KwestionariuszModuleModule : Soneta.Business.Module {

  #region public class OswiadczePrzychodRow

  /// <summary />
    [Caption("Oświadczenie o osiągnietym przychodzie")]
    public abstract class OswiadczePrzychodRow : GuidedRow, IRowInvoker {

      #region Protected methods

      /// <summary>
      /// Casts the framework record to the concrete record type, so a record of any other type
      /// throws InvalidCastException here. The null-conditional hands null on to Numer when rec is
      /// null, so the nested number part stays in step with the row.
      /// </summary>
      protected override void AssignRecord(Record rec) {
        @record = (OswiadczePrzychodRecord)rec;
        Numer.AssignRecord(@record?.Numer);
      }

      #endregion

      /// <summary />
      protected OswiadczePrzychodRow(RowCreator creator): base(false) {
        // Only attaches the nested Numer part. No record is fetched here; getters and setters
        // fetch it later when @record is still null.
        initializer();
      }

      /// <summary />
      protected OswiadczePrzychodRow(DefKwestionariusza definicja, [Required]Soneta.Kadry.Pracownik pracownik): base(true) {
        // Pracownik is checked before any other work, so a null worker fails with
        // RequiredException naming "Pracownik" before the row gets a record.
        if (pracownik == null)
          throw new RequiredException(this, "Pracownik");
        initializer();
        // The record is fetched first so Definicja and Pracownik can be written straight into its
        // fields. Those two properties have no setters, so no BeforeEdit or AfterEdit hooks and no
        // key resync run for them here.
        GetRecord();
        @record.Definicja = definicja;
        @record.Pracownik = pracownik;
      }

      /// <summary>
      /// Returns null, so this row reports no primary row to the framework.
      /// </summary>
      protected override Row PrimaryRow { 
        get {
          return null;
        }
      }

      #region private code

      /// <summary>
      /// Numer is the only nested row the invoker receives.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker) {
        invoker(Numer);
      }

      /// <summary>
      /// Created once per row instance and never replaced; AssignRecord only swaps the record
      /// behind it.
      /// </summary>
      [Description("Informacje o numerze kwestionariusza"), Category("Ogólne")]
      public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

      /// <summary>
      /// Registers this row as Numer's parent under the name "Numer". Both constructors call this
      /// first, before any record work.
      /// </summary>
      void initializer() {
        Numer.AssignParent(this, "Numer");
      }

    #endregion // private code

  #region Public Property

      /// <summary />
      public const int SymbolLength = 10;
      /// <summary />
      [MaxLength(10)]
      public String Symbol {
        // Every getter below uses the same lazy pattern: if no record is assigned yet, GetRecord
        // supplies one before the field is read.
        get {
          if (@record == null)
            GetRecord();
          return @record.Symbol;
        }
        // The BeforeEdit hook runs first and may rewrite the value by ref, so validation applies
        // to the hook's result and not to the caller's input.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.SymbolBeforeEdit?.Invoke(this, ref value);

          // Trailing whitespace is removed before the length check. For example, "ABCDEFGHIJ  "
          // trims to 10 characters and passes, while 11 non-blank characters throw. Null skips
          // both checks and is stored as null.
          if (value != null)
            value = value.TrimEnd();
          if (value != null && value.Length > SymbolLength)
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          // Validation comes before GetEdit, so a rejected value throws without putting the row
          // into edit mode.
          GetEdit(@record == null, false);
          @record.Symbol = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.SymbolAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Określa date dodania"), Category("Ogólne"), Caption("Data dodania"), Required()]
      public Soneta.Types.Date Data {
        get {
          if (@record == null)
            GetRecord();
          return @record.Data;
        }
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.DataBeforeEdit?.Invoke(this, ref value);

          // Date.MinValue stands for an empty date and is rejected. This matches the check in
          // DataRequiredVerifier, which catches new rows whose Data was never set.
          if (value == Date.MinValue)
            throw new RequiredException(this, "Data");
          GetEdit(@record == null, false);
          @record.Data = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.DataAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Definicja kwestionariusza powiązana z kwestionariuszem"), Category("Ogólne"), Caption("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja {
        get {
          if (@record == null)
            GetRecord();
          // The record keeps the reference as an IRow. The getter passes that field by ref to
          // GetRowReference and casts the result to the questionnaire definition type. The
          // property is read-only after construction.
          return (DefKwestionariusza)GetRowReference(ref @record.Definicja);
        }
      }
      /// <summary />
      [Description("Określa pracownika który zkłada kwestionariusz"), Category("Ogólne"), Caption("Pracownik"), Required()]
      public virtual Soneta.Kadry.Pracownik Pracownik {
        get {
          if (@record == null)
            GetRecord();
          return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.Pracownik);
        }
      }
      /// <summary />
      [Description("Określa proces workflow który obsługuje kwestionariusz"), Category("Ogólne"), Caption("WFWorkflow"), Required()]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
        get {
          if (@record == null)
            GetRecord();
          return (Soneta.Workflow.WFWorkflow)GetRowReference(ref @record.WFWorkflow);
        }
        // Unlike Symbol and Data, this setter calls GetEdit before the null check, so a null value
        // throws RequiredException after edit mode has been requested.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          if (value == null)
            throw new RequiredException(this, "WFWorkflow");
          @record.WFWorkflow = value;
          // While the row is still in the Adding state, no resync is done. After that, changing
          // the workflow resyncs the three keys whose names include this column, so lookups by
          // those keys see the new value.
          if (State != RowState.Adding) {
            ResyncSet(keyInfoOswiadczePrzychodWFWorkflow);
            ResyncSet(keyInfoOswiadczePrzychodWgPracownikWfWorkflow);
            ResyncSet(keyInfoOswiadczePrzychodWgPracownikDefinicjaWfWorkflow);
          }

          // definicja zdarzenia
          OswiadczePrzychodSchema.WFWorkflowAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Określa aktualny status kwestionariusza"), Category("Ogólne"), Caption("Status")]
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
        get {
          if (@record == null)
            GetRecord();
          return @record.StatusKwestionariusza;
        }
        // There is no validation here, so any value of the enum type, including an undefined
        // integer cast to it, is stored unless a BeforeEdit hook changes it.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          @record.StatusKwestionariusza = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Określa przyczynę aktualizacji danych"), Category("Ogólne"), Caption("Przyczyna aktualizacji danych")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
        get {
          if (@record == null)
            GetRecord();
          return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref @record.PrzyczynaAkt);
        }
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);

          // Null is accepted, since there is no required check. Only the one key named after this
          // column is resynced, and only outside the Adding state.
          GetEdit(@record == null, false);
          @record.PrzyczynaAkt = value;
          if (State != RowState.Adding) {
            ResyncSet(keyInfoOswiadczePrzychodPrzyczynaAkt);
          }

          // definicja zdarzenia
          OswiadczePrzychodSchema.PrzyczynaAktAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      public MemoText Komentarz {
        get {
          if (@record == null)
            GetRecord();
          // The memo is created on first read and kept in the record. A row loaded through Load,
          // or one whose memo was set to null, gets a new memo named "Komentarz" the next time it
          // is read.
          if (@record.Komentarz == null)
            @record.Komentarz = CreateMemoText("Komentarz");
          return @record.Komentarz;
        }
        // Stores whatever the hook leaves, including null. The getter then recreates a memo on the
        // next read.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.KomentarzBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          @record.Komentarz = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.KomentarzAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        get {
          if (@record == null)
            GetRecord();
          // Same lazy creation as Komentarz, but the memo is named "HistoriaKomentarzy".
          if (@record.HistoriaKomentarzy == null)
            @record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return @record.HistoriaKomentarzy;
        }
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          @record.HistoriaKomentarzy = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Rok przychodu"), Category("Ogólne"), Caption("Rok deklorowanego przychodu")]
      public virtual int RokPrzychodu {
        get {
          if (@record == null)
            GetRecord();
          return @record.RokPrzychodu;
        }
        // Any int is stored with no range check. Limits on the year can only come from a
        // BeforeEdit hook.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.RokPrzychoduBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          @record.RokPrzychodu = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.RokPrzychoduAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Description("Rok przychodu"), Category("Ogólne"), Caption("Kwota deklorowanego przychodu"), TypeConverter(typeof(Soneta.Business.Design.CurrencyConverter))]
      public virtual decimal KwotaPrzychodu {
        get {
          if (@record == null)
            GetRecord();
          return @record.KwotaPrzychodu;
        }
        // Any decimal, including zero or a negative amount, is stored with no check. The attribute
        // only affects how the value is shown and converted as currency.
        set {
          // definicja zdarzenia
          OswiadczePrzychodSchema.KwotaPrzychoduBeforeEdit?.Invoke(this, ref value);

          GetEdit(@record == null, false);
          @record.KwotaPrzychodu = value;

          // definicja zdarzenia
          OswiadczePrzychodSchema.KwotaPrzychoduAfterEdit?.Invoke(this);
        }
      }
      /// <summary />
      [Browsable(false)]
      public OswiadPrzychod Table {
        // Narrows the framework table to this module's table type, which Module below relies on.
        get {
          return (OswiadPrzychod)base.Table;
        }
      }
      /// <summary />
      [Browsable(false)]
      public KwestionariuszModuleModule Module {
        // Reaches the owning module through the table, so it needs the row to belong to a table.
        get {
          return this.Table.Module;
        }
      }

    /// <summary>
    /// Stays null until AssignRecord or GetRecord sets it. Every property accessor checks for null
    /// before using it.
    /// </summary>
    private OswiadczePrzychodRecord @record;

    protected override TableInfo TableInfo {
      get {
        // Points the framework at the table description that the module partial class declares.
        return OswiadPrzychodTableInfo;
      }
    }

    /// <summary>
    /// The framework's computed right is passed by ref to the OnCalcObjectRight hook, which may
    /// lower or raise it. Because the method is sealed, derived rows can change rights only through
    /// that hook.
    /// </summary>
    public sealed override AccessRights GetObjectRight() {
      AccessRights result = CalcObjectRight();
      // definicja zdarzenia
      OswiadczePrzychodSchema.OnCalcObjectRight?.Invoke(this, ref result);
      return result;
    }

    protected sealed override AccessRights GetParentsObjectRight() {
      // Same pattern as GetObjectRight, applied to the rights derived from parent rows.
      AccessRights result = CalcParentsObjectRight();
      // definicja zdarzenia
      OswiadczePrzychodSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
      return result;
    }

    protected override bool CalcReadOnly()
    {
      // Starts from false and does not consult the base class. The row becomes read-only only if
      // an OnCalcReadOnly hook sets the result to true.
      bool result = false;
      // definicja zdarzenia
      OswiadczePrzychodSchema.OnCalcReadOnly?.Invoke(this, ref result);
      return result;
    }

    /// <summary>
    /// Base handling runs first. Then two session verifiers are added, because a new row starts
    /// with Data equal to Date.MinValue and no workflow, and these verifiers flag the required
    /// columns until they are filled. The OnAdded hook runs last.
    /// </summary>
    protected override void OnAdded() {
      base.OnAdded();
      Session.Verifiers.Add(new DataRequiredVerifier(this));
      Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));

      OswiadczePrzychodSchema.OnAdded?.Invoke(this);

    }
    /// <summary>
    /// This lifecycle handler and the ones below run the base behaviour first and then the matching
    /// schema hook, so hooks see the row after the framework has finished its own step.
    /// </summary>
    protected override void OnLoaded() {
      base.OnLoaded();

      OswiadczePrzychodSchema.OnLoaded?.Invoke(this);

    }
    /// <summary />
    protected override void OnEditing()
    {
      base.OnEditing();
      OswiadczePrzychodSchema.OnEditing?.Invoke(this);
    }

    protected override void OnDeleting() {
      base.OnDeleting();
      OswiadczePrzychodSchema.OnDeleting?.Invoke(this);
    }
    /// <summary />
    protected override void OnDeleted() {
      base.OnDeleted();
      OswiadczePrzychodSchema.OnDeleted?.Invoke(this);
    }
    /// <summary />
    protected override void OnRepacked() {
      base.OnRepacked();
      OswiadczePrzychodSchema.OnRepacked?.Invoke(this);
    }

  #endregion // Public Property

  #region DataRequiredVerifier / WFWorkflowRequiredVerifier 

      #region DataRequiredVerifier
      class DataRequiredVerifier : RequiredVerifier {
        internal DataRequiredVerifier(IRow row): base(row, "Data") {
        }
        protected override bool IsValid() {
          // Reads through the Data property, so it checks the current record and uses the same
          // Date.MinValue rule as the setter.
          return ((OswiadczePrzychodRow)this.Row).Data != Date.MinValue;
        }
      }
      #endregion DataRequiredVerifier

      #region WFWorkflowRequiredVerifier
      class WFWorkflowRequiredVerifier : RequiredVerifier {
        internal WFWorkflowRequiredVerifier(IRow row): base(row, "WFWorkflow") {
        }
        protected override bool IsValid() {
          // Valid once the workflow reference resolves to a non-null row.
          return ((OswiadczePrzychodRow)this.Row).WFWorkflow != null;
        }
      }
      #endregion WFWorkflowRequiredVerifier
  #endregion // DataRequiredVerifier / WFWorkflowRequiredVerifier 
    }
  #endregion

  #region public class OswiadczePrzychodRecord

  /// <summary />
    public sealed class OswiadczePrzychodRecord : GuidedRecord {
      /// <summary />
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      /// <summary />
      [MaxLength(10)]
      public String Symbol = "";
      /// <summary />
      [Required()]
      public Soneta.Types.Date Data;
      /// <summary />
      [ParentTable("DefKwestionariusza")]
      public IRow Definicja;
      /// <summary />
      [Required()][ParentTable("Pracownik")]
      public IRow Pracownik;
      /// <summary />
      [Required()][ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      /// <summary />
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      /// <summary />
      [ParentTable("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      /// <summary />
      public MemoText Komentarz;
      /// <summary />
      public MemoText HistoriaKomentarzy;
      /// <summary />
      public int RokPrzychodu;
      /// <summary />
      public decimal KwotaPrzychodu;
      public override Record Clone() {
        // MemberwiseClone copies value fields and shares the IRow references. Numer and both memo
        // texts are then replaced with their own clones, so edits to the copy's nested parts do
        // not touch the original record.
        var r = (OswiadczePrzychodRecord)MemberwiseClone();
        r.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
        // The memos are null until first read or assigned, so they are cloned only when present.
        if (Komentarz != null)
          r.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null)
          r.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        return r;
      }
      #region Load/Save


      /// <summary>
      /// Fields are read one after another from the reader, so this order must match the stored
      /// column order: the guid first, then Numer's own columns, then Symbol through
      /// KwotaPrzychodu. The strings passed to Read_Row name the parent table of each reference.
      /// The status is read as an int and cast with no range check. The two memo fields are not
      /// read here and stay null until a getter creates them.
      /// </summary>
      public override void Load(RecordReader creator) {
        Guid = creator.Read_guid();
        Numer.Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        Definicja = creator.Read_Row("DefKwestionary");
        Pracownik = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        RokPrzychodu = creator.Read_int();
        KwotaPrzychodu = creator.Read_decimal();
      }
      #endregion // Load/Save
    }
  #endregion

  #region public static class OswiadczePrzychodSchema

  /// <summary />
  public static partial class OswiadczePrzychodSchema
  {

    #region Fields

    /// <summary>
    /// These fields are static, so every handler added here applies to all rows of this type. A
    /// null field means no handler, which is why the row calls them with ?.Invoke. BeforeEdit
    /// handlers receive the value by ref; AfterEdit handlers receive only the row.
    /// </summary>
    internal static RowDelegate<OswiadczePrzychodRow, String> SymbolBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> SymbolAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, Soneta.Types.Date> DataBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> DataAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> WFWorkflowAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> StatusKwestionariuszaAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> PrzyczynaAktAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> KomentarzAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> HistoriaKomentarzyAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, int> RokPrzychoduBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> RokPrzychoduAfterEdit;

    internal static RowDelegate<OswiadczePrzychodRow, decimal> KwotaPrzychoduBeforeEdit;
    internal static RowDelegate<OswiadczePrzychodRow> KwotaPrzychoduAfterEdit;

    /// <summary>
    /// Lifecycle hooks invoked by the row's On* overrides, each after the base implementation.
    /// </summary>
    internal static RowDelegate<OswiadczePrzychodRow> OnLoaded;
    internal static RowDelegate<OswiadczePrzychodRow> OnAdded;
    internal static RowDelegate<OswiadczePrzychodRow> OnEditing;
    internal static RowDelegate<OswiadczePrzychodRow> OnDeleting;
    internal static RowDelegate<OswiadczePrzychodRow> OnDeleted;
    internal static RowDelegate<OswiadczePrzychodRow> OnRepacked;
    /// <summary>
    /// Rights hooks get the computed AccessRights by ref and may replace it.
    /// </summary>
    internal static RowAccessRightsDelegate<OswiadczePrzychodRow> OnCalcObjectRight;
    internal static RowAccessRightsDelegate<OswiadczePrzychodRow> OnCalcParentsObjectRight;
    /// <summary>
    /// Receives the read-only flag by ref, starting from false.
    /// </summary>
    internal static RowReadOnlyDelegate<OswiadczePrzychodRow> OnCalcReadOnly;

    #endregion // Fields

    #region Public members

    /// <summary>
    /// Symbol::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Symbol
    /// </summary>
    public static void AddSymbolBeforeEdit(RowDelegate<OswiadczePrzychodRow, String> value) {
      // Delegate.Combine appends the handler to the existing chain, so handlers run in the order
      // they were added. Combining with a null field yields just the new handler, and adding the
      // same handler twice makes it run twice.
      SymbolBeforeEdit = (RowDelegate<OswiadczePrzychodRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
    }
    /// <summary>
    /// Symbol::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Symbol
    /// </summary>
    public static void AddSymbolAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      // AfterEdit handlers run only when the setter finishes. They do not run when validation
      // throws, and they run after the record field has been written.
      SymbolAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(SymbolAfterEdit, value);
    }

    /// <summary>
    /// Data::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Data
    /// </summary>
    public static void AddDataBeforeEdit(RowDelegate<OswiadczePrzychodRow, Soneta.Types.Date> value) {
      // Handlers added here run before the Date.MinValue check, so a handler can replace an empty
      // date before it is rejected.
      DataBeforeEdit = (RowDelegate<OswiadczePrzychodRow, Soneta.Types.Date>)Delegate.Combine(DataBeforeEdit, value);
    }
    /// <summary>
    /// Data::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Data
    /// </summary>
    public static void AddDataAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      DataAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(DataAfterEdit, value);
    }

    /// <summary>
    /// WFWorkflow::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.WFWorkflow
    /// </summary>
    public static void AddWFWorkflowBeforeEdit(RowDelegate<OswiadczePrzychodRow, Soneta.Workflow.WFWorkflow> value) {
      // These handlers run before GetEdit and the null check, so a handler can supply a workflow
      // in place of a null one.
      WFWorkflowBeforeEdit = (RowDelegate<OswiadczePrzychodRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
    }
    /// <summary>
    /// WFWorkflow::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.WFWorkflow
    /// </summary>
    public static void AddWFWorkflowAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      WFWorkflowAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
    }

    /// <summary>
    /// StatusKwestionariusza::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.StatusKwestionariusza
    /// </summary>
    public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) {
      // Because the status setter validates nothing, handlers registered here are the only point
      // where a status change can be checked or adjusted.
      StatusKwestionariuszaBeforeEdit = (RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
    }
    /// <summary>
    /// StatusKwestionariusza::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.StatusKwestionariusza
    /// </summary>
    public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      StatusKwestionariuszaAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
    }

    /// <summary>
    /// PrzyczynaAkt::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.PrzyczynaAkt
    /// </summary>
    public static void AddPrzyczynaAktBeforeEdit(RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) {
      // Whatever value these handlers leave, including null, is stored and then triggers the key
      // resync outside the Adding state.
      PrzyczynaAktBeforeEdit = (RowDelegate<OswiadczePrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);
    }
    /// <summary>
    /// PrzyczynaAkt::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.PrzyczynaAkt
    /// </summary>
    public static void AddPrzyczynaAktAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      PrzyczynaAktAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);
    }

    /// <summary>
    /// Komentarz::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Komentarz
    /// </summary>
    public static void AddKomentarzBeforeEdit(RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText> value) {
      // Handlers get the MemoText by ref. The setter does not call CreateMemoText, so a handler
      // that leaves null stores null.
      KomentarzBeforeEdit = (RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
    }
    /// <summary>
    /// Komentarz::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.Komentarz
    /// </summary>
    public static void AddKomentarzAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      KomentarzAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(KomentarzAfterEdit, value);
    }

    /// <summary>
    /// HistoriaKomentarzy::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.HistoriaKomentarzy
    /// </summary>
    public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText> value) {
      HistoriaKomentarzyBeforeEdit = (RowDelegate<OswiadczePrzychodRow, Soneta.Business.MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
    }
    /// <summary>
    /// HistoriaKomentarzy::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.HistoriaKomentarzy
    /// </summary>
    public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      HistoriaKomentarzyAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
    }

    /// <summary>
    /// RokPrzychodu::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.RokPrzychodu
    /// </summary>
    public static void AddRokPrzychoduBeforeEdit(RowDelegate<OswiadczePrzychodRow, int> value) {
      // The year setter has no range check, so any year limit must be applied by a handler
      // registered here.
      RokPrzychoduBeforeEdit = (RowDelegate<OswiadczePrzychodRow, int>)Delegate.Combine(RokPrzychoduBeforeEdit, value);
    }
    /// <summary>
    /// RokPrzychodu::AfterEdit - definicja zdarzenia usychamiana po wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.RokPrzychodu
    /// </summary>
    public static void AddRokPrzychoduAfterEdit(RowDelegate<OswiadczePrzychodRow> value) {
      RokPrzychoduAfterEdit = (RowDelegate<OswiadczePrzychodRow>)Delegate.Combine(RokPrzychoduAfterEdit, value);
    }

    /// <summary>
    /// KwotaPrzychodu::BeforeEdit - definicja zdarzenia usychamiana przed wykonaniem edycji value w kolumnie OswiadczeniePrzychodu.KwotaPrzychodu
    /// </summary>
    public static void AddKwotaPrzychoduBeforeEdit(RowDelegate<OswiadczePrzychodRow, decimal> value) {
      // Handlers can round, clamp or reject the declared amount before it reaches the record,
      // since the setter stores it unchanged.
      KwotaPrzychoduBeforeEdit = (RowDelegate<OswiadczePrzychodRow, decimal>)Delegate.Combine(KwotaPrzychoduBeforeEdit, value);
    }

    #endregion
  }
  #endregion

  }
  #endregion
}
