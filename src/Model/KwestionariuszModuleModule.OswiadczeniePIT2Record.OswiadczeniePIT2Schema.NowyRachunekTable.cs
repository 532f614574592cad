/*
 * Defines part of a questionnaire module's data model: a row base class whose lifecycle overrides
 * forward to static hook lists, a record that holds the stored field values, a static schema class
 * where callers register those hooks, and a table whose lookup keys index rows by definition,
 * employee, workflow, reason and document number. Hooks added through the schema's Add methods are
 * combined into multicast delegates, and the row overrides call them after the base behaviour has
 * run. The record's Load reads columns by position from a RecordReader, and Clone builds a copy
 * whose nested number record and memo texts are separate objects. Each key class turns a record
 * into an object array that is used for ordering and lookup, and its indexers return either a
 * filtered subtable or a single row.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Kadry;
using Soneta.CRM;
using Soneta.Core;
using Soneta.Workflow;
using Soneta.Langs;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.core;
using dorbenor.kwestionariusze.enums;
using Soneta.Handel.Dokumenty;
using Soneta.Handel;

namespace dorbenor.kwestionariusze.Model
{
#pragma warning disable 0109
  public partial class KwestionariuszModuleModule : Module
  {
    public abstract partial class OswiadczeniePIT2Row : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// Runs the base edit handling first and then any handlers registered through AddOnEditing;
      /// when none are registered the delegate is null and the null-conditional call does nothing.
      /// </summary>
      protected override void OnEditing() {
        base.OnEditing();
        OswiadczeniePIT2Schema.OnEditing?.Invoke(this);
      }
      /// <summary>
      /// Same pattern for deletion: the base logic runs, then the hooks from AddOnDeleting run in
      /// the order they were added.
      /// </summary>
      protected override void OnDeleting() {
        base.OnDeleting();
        OswiadczeniePIT2Schema.OnDeleting?.Invoke(this);
      }
      /// <summary>
      /// Runs after deletion completes and forwards to the OnDeleted hooks, but only once the base
      /// processing has finished.
      /// </summary>
      protected override void OnDeleted() {
        base.OnDeleted();
        OswiadczeniePIT2Schema.OnDeleted?.Invoke(this);
      }
      /// <summary>
      /// Forwards the repack notification to the hooks registered with AddOnRepacked, after the
      /// base handler.
      /// </summary>
      protected override void OnRepacked() {
        base.OnRepacked();
        OswiadczeniePIT2Schema.OnRepacked?.Invoke(this);
      }
      /// <summary>
      /// Explicit interface implementation that passes the Numer member to the callback, so code
      /// walking a row's nested parts through IRowInvoker reaches this row's document-number part.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker) {
        invoker(this.Numer);
      }

      /// <summary>
      /// Required-field check for Data: the default Date.MinValue counts as unset, so a row whose
      /// date was never assigned fails verification.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        protected override bool IsValid() {
          var row = (OswiadczeniePIT2Row)this.Row;
          {
            // Reads the date through the row's property, so the check sees the current value and
            // not a cached copy taken when the verifier was built.
            Date value = row.Data;
            return (value != Date.MinValue);
          }
        }
        /// <summary>
        /// The string "Data" names the checked property for the base RequiredVerifier, which
        /// identifies the field by that name.
        /// </summary>
        internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
      }
      /// <summary>
      /// Required-field check for WFWorkflow: it passes only when a workflow row is referenced, and
      /// a null reference fails.
      /// </summary>
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        protected override bool IsValid() {
          var row = (OswiadczeniePIT2Row)this.Row;
          {
            WFWorkflow value = row.WFWorkflow;
            return (value != (WFWorkflow)null);
          }
        }
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
      }
    }
    /// <summary>
    /// Holds the stored column values of one declaration row; reference columns are kept as IRow
    /// handles to parent tables rather than typed objects.
    /// </summary>
    public sealed class OswiadczeniePIT2Record : GuidedRecord
    {
      /// <summary>
      /// The nested document-number record is created up front, so Load and Clone can call into it
      /// without a null check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();

      /// <summary>
      /// Symbol starts as the empty string and is limited to 10 characters.
      /// </summary>
      [global::Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol = "";

      [global::Soneta.Business.RequiredAttribute]
      public Date Data;

      /// <summary>
      /// Definicja has no Required attribute, unlike Pracownik and WFWorkflow, so a row may carry
      /// no questionnaire definition.
      /// </summary>
      [global::Soneta.Business.ParentTableAttribute("DefKwestionariusza")]
      public IRow Definicja;

      [global::Soneta.Business.RequiredAttribute]
      [global::Soneta.Business.ParentTableAttribute("Pracownik")]
      public IRow Pracownik;

      [global::Soneta.Business.RequiredAttribute]
      [global::Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public IRow WFWorkflow;
      /// <summary>
      /// The status is stored as an integer and cast back to the enum in Load.
      /// </summary>
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;

      [global::Soneta.Business.ParentTableAttribute("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      /// <summary>
      /// The memo fields may be null; Clone copies them only when they are present.
      /// </summary>
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      /// <summary>
      /// MemberwiseClone copies every field shallowly, so the nested Numer record and the memo
      /// texts are cloned explicitly; without that, editing the copy would also change the
      /// original's number and comments. IRow references stay shared between the copy and the
      /// original.
      /// </summary>
      public override Record Clone() {
        OswiadczeniePIT2Record result = (OswiadczeniePIT2Record)this.MemberwiseClone();
        result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
        if (this.Komentarz != null) {
          result.Komentarz = this.Komentarz.Clone();
        }
        if (this.HistoriaKomentarzy != null) {
          result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        }
        return result;
      }
      /// <summary>
      /// The RecordReader calls take no column names and read values in sequence, so the order
      /// Guid, Numer, Symbol, Data, Definicja, Pracownik, WFWorkflow, status, PrzyczynaAkt decides
      /// which stored value lands in which field; swapping two calls would load values into the
      /// wrong fields.
      /// </summary>
      public override void Load(RecordReader creator) {
        this.Guid = creator.Read_guid();
        // Numer reads its own sub-columns from the same reader, continuing straight after the
        // Guid, so its internal read order also shifts every later field.
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // Read_Row takes the name of the table that holds the referenced row and returns a row
        // handle.
        this.Definicja = creator.Read_Row(@"DefKwestionary");
        this.Pracownik = creator.Read_Row(@"Pracownicy");
        this.WFWorkflow = creator.Read_Row(@"WFWorkflows");
        // The status arrives as a raw int; an integer with no matching enum member still casts
        // without error, because C# enum casts do not check range.
        this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row(@"PrzyczynyAkt");
      }
    }
    /// <summary>
    /// Static registry of per-field before-edit and after-edit handlers, lifecycle handlers, and
    /// access-right and read-only calculators for declaration rows; because every member is static,
    /// one registration applies to every row of this type.
    /// </summary>
    public static class OswiadczeniePIT2Schema
    {
      /// <summary>
      /// Before-edit delegates receive the row and a typed value as a second argument, while
      /// after-edit delegates receive only the row.
      /// </summary>
      internal static RowDelegate<OswiadczeniePIT2Row, string> SymbolBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> SymbolAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, Date> DataBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> DataAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> WFWorkflowAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> StatusKwestionariuszaAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> PrzyczynaAktAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, MemoText> KomentarzBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> KomentarzAfterEdit;

      internal static RowDelegate<OswiadczeniePIT2Row, MemoText> HistoriaKomentarzyBeforeEdit;

      internal static RowDelegate<OswiadczeniePIT2Row> HistoriaKomentarzyAfterEdit;

      /// <summary>
      /// Lifecycle handler lists; the row overrides above call OnEditing, OnDeleting, OnDeleted and
      /// OnRepacked after their base calls.
      /// </summary>
      internal static RowDelegate<OswiadczeniePIT2Row> OnLoaded;

      internal static RowDelegate<OswiadczeniePIT2Row> OnAdded;

      internal static RowDelegate<OswiadczeniePIT2Row> OnEditing;

      internal static RowDelegate<OswiadczeniePIT2Row> OnDeleting;

      internal static RowDelegate<OswiadczeniePIT2Row> OnDeleted;

      internal static RowDelegate<OswiadczeniePIT2Row> OnRepacked;

      /// <summary>
      /// The access-right and read-only calculators use their own delegate types instead of
      /// RowDelegate, so they are combined through separate Add methods.
      /// </summary>
      internal static RowAccessRightsDelegate<OswiadczeniePIT2Row> OnCalcObjectRight;

      internal static RowAccessRightsDelegate<OswiadczeniePIT2Row> OnCalcParentsObjectRight;

      internal static RowReadOnlyDelegate<OswiadczeniePIT2Row> OnCalcReadOnly;

      /// <summary>SymbolBeforeEdit</summary>
      public static void AddSymbolBeforeEdit(RowDelegate<OswiadczeniePIT2Row, string> value) {
        // Delegate.Combine appends value to the current list: with no earlier handler it returns
        // value itself, and a null value leaves the list unchanged. Combined handlers run in the
        // order they were added, so adding A and then B calls A before B.
        SymbolBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, string>)global::System.Delegate.Combine(SymbolBeforeEdit, value);
      }

      /// <summary>SymbolAfterEdit</summary>
      public static void AddSymbolAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        // Registering the same delegate twice puts it into the invocation list twice, so it then
        // runs twice on each after-edit event.
        SymbolAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(SymbolAfterEdit, value);
      }

      /// <summary>DataBeforeEdit</summary>
      public static void AddDataBeforeEdit(RowDelegate<OswiadczeniePIT2Row, Date> value) {
        // Same append pattern, typed with Date so handlers receive a date value along with the
        // row.
        DataBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, Date>)global::System.Delegate.Combine(DataBeforeEdit, value);
      }

      /// <summary>DataAfterEdit</summary>
      public static void AddDataAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        DataAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(DataAfterEdit, value);
      }

      /// <summary>WFWorkflowBeforeEdit</summary>
      public static void AddWFWorkflowBeforeEdit(RowDelegate<OswiadczeniePIT2Row, Soneta.Workflow.WFWorkflow> value) {
        // The typed value here is a WFWorkflow object rather than the IRow handle that the record
        // stores.
        WFWorkflowBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, Soneta.Workflow.WFWorkflow>)global::System.Delegate.Combine(WFWorkflowBeforeEdit, value);
      }

      /// <summary>WFWorkflowAfterEdit</summary>
      public static void AddWFWorkflowAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        WFWorkflowAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(WFWorkflowAfterEdit, value);
      }

      /// <summary>StatusKwestionariuszaBeforeEdit</summary>
      public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) {
        // Handlers receive the enum value, not the raw integer kept in the record.
        StatusKwestionariuszaBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)global::System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
      }

      /// <summary>StatusKwestionariuszaAfterEdit</summary>
      public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        StatusKwestionariuszaAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
      }

      /// <summary>PrzyczynaAktBeforeEdit</summary>
      public static void AddPrzyczynaAktBeforeEdit(RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) {
        // Typed with the PrzyczynaAkt model row from the core namespace.
        PrzyczynaAktBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)global::System.Delegate.Combine(PrzyczynaAktBeforeEdit, value);
      }

      /// <summary>PrzyczynaAktAfterEdit</summary>
      public static void AddPrzyczynaAktAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        PrzyczynaAktAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(PrzyczynaAktAfterEdit, value);
      }

      /// <summary>KomentarzBeforeEdit</summary>
      public static void AddKomentarzBeforeEdit(RowDelegate<OswiadczeniePIT2Row, MemoText> value) {
        KomentarzBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, MemoText>)global::System.Delegate.Combine(KomentarzBeforeEdit, value);
      }

      /// <summary>KomentarzAfterEdit</summary>
      public static void AddKomentarzAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        KomentarzAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(KomentarzAfterEdit, value);
      }

      /// <summary>HistoriaKomentarzyBeforeEdit</summary>
      public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<OswiadczeniePIT2Row, MemoText> value) {
        HistoriaKomentarzyBeforeEdit = (RowDelegate<OswiadczeniePIT2Row, MemoText>)global::System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
      }

      /// <summary>HistoriaKomentarzyAfterEdit</summary>
      public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<OswiadczeniePIT2Row> value) {
        HistoriaKomentarzyAfterEdit = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
      }

      /// <summary>OnLoaded</summary>
      public static void AddOnLoaded(RowDelegate<OswiadczeniePIT2Row> value) {
        // Appends to the list of handlers for a row being loaded.
        OnLoaded = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnLoaded, value);
      }

      /// <summary>OnAdded</summary>
      public static void AddOnAdded(RowDelegate<OswiadczeniePIT2Row> value) {
        OnAdded = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnAdded, value);
      }

      /// <summary>OnEditing</summary>
      public static void AddOnEditing(RowDelegate<OswiadczeniePIT2Row> value) {
        // Handlers added here are the ones OswiadczeniePIT2Row.OnEditing calls.
        OnEditing = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnEditing, value);
      }

      /// <summary>OnDeleting</summary>
      public static void AddOnDeleting(RowDelegate<OswiadczeniePIT2Row> value) {
        OnDeleting = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnDeleting, value);
      }

      /// <summary>OnDeleted</summary>
      public static void AddOnDeleted(RowDelegate<OswiadczeniePIT2Row> value) {
        OnDeleted = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnDeleted, value);
      }

      /// <summary>OnRepacked</summary>
      public static void AddOnRepacked(RowDelegate<OswiadczeniePIT2Row> value) {
        OnRepacked = (RowDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnRepacked, value);
      }

      /// <summary>OnCalcObjectRight</summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<OswiadczeniePIT2Row> value) {
        // RowAccessRightsDelegate handlers are combined in the same way; when several are
        // registered, a multicast delegate with a return value returns the last handler's result.
        OnCalcObjectRight = (RowAccessRightsDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnCalcObjectRight, value);
      }

      /// <summary>OnCalcParentsObjectRight</summary>
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<OswiadczeniePIT2Row> value) {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnCalcParentsObjectRight, value);
      }

      /// <summary>OnCalcReadOnly</summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<OswiadczeniePIT2Row> value) {
        // Likewise for read-only calculators: with several registered, the result of the last one
        // added is the one returned.
        OnCalcReadOnly = (RowReadOnlyDelegate<OswiadczeniePIT2Row>)global::System.Delegate.Combine(OnCalcReadOnly, value);
      }
    }
    #region NowyRachunek

    public abstract partial class NowyRachunekTable : GuidedTable
    {
      /// <summary>
      /// Protected constructor: the table is abstract, so a derived class creates the instances.
      /// </summary>
      protected NowyRachunekTable() { }
      /// <summary>
      /// Each key property looks up the key object the session holds for its key info and casts it
      /// to the concrete key class, so repeated reads within one session return the session's
      /// registered key.
      /// </summary>
      public DefinicjaRelation WgDefinicja => (DefinicjaRelation)Session.Keys[keyInfoNowyRachunekDefinicja];
      public PracownikRelation WgPracownik => (PracownikRelation)Session.Keys[keyInfoNowyRachunekPracownik];
      public WFWorkflowRelation WgWFWorkflow => (WFWorkflowRelation)Session.Keys[keyInfoNowyRachunekWFWorkflow];
      public PrzyczynaAktRelation WgPrzyczynaAkt => (PrzyczynaAktRelation)Session.Keys[keyInfoNowyRachunekPrzyczynaAkt];
      /// <summary>
      /// WgNumer orders rows by full document number; the two NumerWg keys index by symbol and
      /// number instead.
      /// </summary>
      public WgNumerKey WgNumer => (WgNumerKey)Session.Keys[keyInfoNowyRachunekWgNumer];
      public WgPracownikWfWorkflowKey WgPracownikWfWorkflow => (WgPracownikWfWorkflowKey)Session.Keys[keyInfoNowyRachunekWgPracownikWfWorkflow];
      public WgPracownikDefinicjaKey WgPracownikDefinicja => (WgPracownikDefinicjaKey)Session.Keys[keyInfoNowyRachunekWgPracownikDefinicja];
      public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow => (WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoNowyRachunekWgPracownikDefinicjaWfWorkflow];
      public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu => (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoNowyRachunekNumerWgSymboluDokumentu];
      public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu => (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoNowyRachunekNumerWgNumeruDokumentu];
      /// <summary>Moduł zawierający tabelę.</summary>
      public new KwestionariuszModuleModule Module => (KwestionariuszModuleModule)base.Module;
      /// <summary>Konstruuje zapytanie na podstawie bieżącej tabeli.</summary>
      public IQueryable<NowyRachunek> AsQuery() {
        // Calls the generic base query typed to NowyRachunek, so LINQ operators work on the
        // concrete row type.
        return base.AsQuery<NowyRachunek>();
      }
      /// <summary>Zwraca wiersz o podanym identyfikatorze.</summary>
      public new NowyRachunek this[int id] => (NowyRachunek)base[id];
      /// <summary>Zwraca wiersze o podanych identyfikatorach.</summary>
      public new NowyRachunek[] this[int[] ids] => (NowyRachunek[])base[ids];
      /// <summary>Zwraca wiersz o podanym globalnym identyfikatorze.</summary>
      public new NowyRachunek this[Guid guid] => (NowyRachunek)base[guid];
      /// <summary>
      /// Factory the base table calls to build each row from a RowCreator; every row this table
      /// creates is a NowyRachunek.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) {
        return new NowyRachunek(creator);
      }

      [TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider) {
        // Builds the list of column names by writing the divider before each name; with divider
        // "," the output starts ",Guid".
        names.Append(divider);
        names.Append("Guid");
        // The nested number record writes its own column names and receives the divider with
        // "Numer" appended, so whatever separator it writes carries that prefix.
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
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
        // The names from TypZatrudnienia onward belong to this table's row type and have no field
        // in OswiadczeniePIT2Record.
        names.Append("TypZatrudnienia");
        names.Append(divider);
        names.Append("PierwszyRach");
        names.Append(divider);
        names.Append("DrugiRach");
        names.Append(divider);
        names.Append("RozliczenieDrugi");
      }

      /// <summary>Wiersze tabeli NowyRachunek związane z podanym wierszem tabeli DefKwestionariusza. Typ klucza: WgDefinicja.</summary>
      public class DefinicjaRelation : Key<NowyRachunek>
      {
        /// <summary>
        /// Key classes take the owning table and have internal constructors; callers reach them
        /// through the table's Wg properties.
        /// </summary>
        internal DefinicjaRelation(Soneta.Business.Table table) : base(table) { }
        /// <summary>Tworzy tablicę danych dla klucza.</summary>
        protected override object[] GetData(Row row, Record rec) {
          // Key data is the definition reference followed by the row ID, so rows that share a
          // definition are grouped together, kept distinct, and ordered by ID within the group.
          return new object[] {((NowyRachunekRecord)rec).Definicja, row.ID};
        }
        public SubTable<NowyRachunek> this[DefKwestionariusza definicja] {
          get {
            // Returns a subtable holding the rows whose Definicja equals the argument.
            return new SubTable<NowyRachunek>(this, definicja);
          }
        }
      }
      /// <summary>Wiersze tabeli NowyRachunek związane z podanym wierszem tabeli Pracownik. Typ klucza: WgPracownik.</summary>
      public class PracownikRelation : Key<NowyRachunek>
      {
        internal PracownikRelation(Soneta.Business.Table table) : base(table) { }
        /// <summary>Tworzy tablicę danych dla klucza.</summary>
        protected override object[] GetData(Row row, Record rec) {
          // Same shape as the definition relation, keyed by employee and then by row ID.
          return new object[] {((NowyRachunekRecord)rec).Pracownik, row.ID};
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new SubTable<NowyRachunek>(this, pracownik);
          }
        }
      }
      /// <summary>Wiersze tabeli NowyRachunek związane z podanym wierszem tabeli WFWorkflow. Typ klucza: WgWFWorkflow.</summary>
      public class WFWorkflowRelation : Key<NowyRachunek>
      {
        internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) { }
        /// <summary>Tworzy tablicę danych dla klucza.</summary>
        protected override object[] GetData(Row row, Record rec) {
          // Only the workflow reference, with no row ID, so within this key a row is identified by
          // its workflow alone.
          return new object[] {((NowyRachunekRecord)rec).WFWorkflow};
        }
        public NowyRachunek this[WFWorkflow wfworkflow] {
          get {
            // Find returns a single row instead of a subtable, so this lookup assumes at most one
            // row per workflow.
            return base.Find(wfworkflow);
          }
        }
      }
      /// <summary>Wiersze tabeli NowyRachunek związane z podanym wierszem tabeli PrzyczynaAkt. Typ klucza: WgPrzyczynaAkt.</summary>
      public class PrzyczynaAktRelation : Key<NowyRachunek>
      {
        internal PrzyczynaAktRelation(Soneta.Business.Table table) : base(table) { }
        /// <summary>Tworzy tablicę danych dla klucza.</summary>
        protected override object[] GetData(Row row, Record rec) {
          // Reason reference and then row ID, so rows that share a reason are grouped and stay
          // distinct.
          return new object[] {((NowyRachunekRecord)rec).PrzyczynaAkt, row.ID};
        }
        public SubTable<NowyRachunek> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
          get {
            return new SubTable<NowyRachunek>(this, przyczynaakt);
          }
        }
      }
      /// <summary>Klucz WgNumer tabeli NowyRachunek. WgNumer_Numer_Pelny.</summary>
      public class WgNumerKey : Key<NowyRachunek>
      {
        internal WgNumerKey(Soneta.Business.Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) {
          // TrimEnd drops trailing whitespace from the full number before it goes into the key, so
          // "PIT/1   " is indexed as "PIT/1" and a lookup string with trailing spaces will not
          // match it.
          return new object[] {((NowyRachunekRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
        }
        public SubTable<NowyRachunek> this[string numer_pelny] {
          get {
            return new SubTable<NowyRachunek>(this, numer_pelny);
          }
        }
      }
      /// <summary>Klucz WgPracownikWfWorkflow tabeli NowyRachunek. WgPracownikWfWorkflow_Pracownik_WFWorkflow.</summary>
      public class WgPracownikWfWorkflowKey : Key<NowyRachunek>
      {
        internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) {
          // Employee, workflow, then ID: the two-argument indexer narrows to one employee-workflow
          // pair, and the one-argument indexer filters on the leading employee value only.
          return new object[] {((NowyRachunekRecord)rec).Pracownik, ((NowyRachunekRecord)rec).WFWorkflow, row.ID};
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new SubTable<NowyRachunek>(this, pracownik);
          }
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik, WFWorkflow wfworkflow] {
          get {
            // Several leading key values are passed as an object array and matched against the key
            // components from the left.
            return new SubTable<NowyRachunek>(this, new object[] {pracownik, wfworkflow});
          }
        }
      }
      /// <summary>Klucz WgPracownikDefinicja tabeli NowyRachunek. WgPracownikDefinicja_Pracownik_Definicja.</summary>
      public class WgPracownikDefinicjaKey : Key<NowyRachunek>
      {
        internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) {
          // Employee, definition, then ID, so one employee's rows are grouped by definition.
          return new object[] {((NowyRachunekRecord)rec).Pracownik, ((NowyRachunekRecord)rec).Definicja, row.ID};
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new SubTable<NowyRachunek>(this, pracownik);
          }
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
          get {
            return new SubTable<NowyRachunek>(this, new object[] {pracownik, definicja});
          }
        }
      }
      /// <summary>Klucz WgPracownikDefinicjaWfWorkflow tabeli NowyRachunek. WgPracownikDefinicjaWfWorkflow_Pracownik_Definicja_WFWorkflow.</summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Key<NowyRachunek>
      {
        internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) {
          // Four components: with one, two or three leading values supplied, the indexers below
          // narrow the rows step by step, from employee to definition to workflow.
          return new object[] {((NowyRachunekRecord)rec).Pracownik, ((NowyRachunekRecord)rec).Definicja, ((NowyRachunekRecord)rec).WFWorkflow, row.ID};
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new SubTable<NowyRachunek>(this, pracownik);
          }
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
          get {
            return new SubTable<NowyRachunek>(this, new object[] {pracownik, definicja});
          }
        }
        public SubTable<NowyRachunek> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow] {
          get {
            // Even with all three reference values supplied the result is a subtable, because row
            // ID is still a key component and several rows may share the same triple.
            return new SubTable<NowyRachunek>(this, new object[] {pracownik, definicja, wfworkflow});
          }
        }
      }
      /// <summary>Klucz indeksujący NumerWgSymboluDokumentu tabeli NowyRachunek.NumerWgSymboluDokumentu</summary>
      public class NumerWgSymboluDokumentuKey : Key<NowyRachunek>
      {
        internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) {
          // The symbol is trimmed of trailing whitespace and followed by the numeric part, with no
          // row ID, so a symbol and number together identify a single row.
          return new object[] {((NowyRachunekRecord)rec).Numer.Symbol.TrimEnd(), ((NowyRachunekRecord)rec).Numer.Numer};
        }
        public SubTable<NowyRachunek> this[string symbol] {
          get {
            // Filters on the symbol only and returns every row numbered under it.
            return new SubTable<NowyRachunek>(this, symbol);
          }
        }
        public NowyRachunek this[string symbol, int numer] {
          get {
            // Find on both parts returns one row, for example symbol "AB" with number 7; the
            // symbol is matched against the trimmed form stored in the key.
            return base.Find(symbol, numer);
          }
        }
      }
    }
    #endregion
  }
#pragma warning restore 0109
}
